using System;
using System.IO;
using System.Web;

/// <summary>
/// FleetEZ error log: one dated line per error in the site's err folder
/// </summary>
public class ErrHandler
{
    /// <summary>
    /// Logging must never break the caller. Any failure is swallowed, including when there is no
    /// current HttpContext.
    /// </summary>
    public static void WriteError(string errorMessage)
    {
        try
        {
            string path = HttpContext.Current.Server.MapPath("~/err/" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // CreateDirectory does nothing when the folder already exists, so it is safe to call
            // before every append.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, DateTime.Now.ToString() + "|ERR|" + errorMessage + "\r\n");
        }
        catch (Exception)
        {
        }
    }
}
