/// <summary>
/// Database choices passed to DBUtility, stored as short values.
/// </summary>
public enum dbitem : short
{
    FWResource = 1,
    XDB = 2,
}
