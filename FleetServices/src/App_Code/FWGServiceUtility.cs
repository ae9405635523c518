/*
 * Wraps calls to stored procedures for fleet mobile user registration, service settings and
 * advertisements, all over one database connection opened in the constructor and shared by every
 * method. Input strings are quote-escaped by sqlstr and joined into exec commands; each query runs
 * through DBUtility.getDataReader. The reader-returning methods pair with the pack methods:
 * getFMServiceInfo feeds packFMServiceInfo and getFMAdvertiseInfo feeds packFMAdvertiseInfo.
 * packFMAdvertiseInfo also passes the shared connection to closeDBConnection, so it belongs at the
 * end of a call sequence. Errors in the advertisement step are written through LogUtility.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Data.Odbc;


public class FWGServiceUtility
{

    public SqlConnection g_sqlcon;
    public DBUtility g_dbu;
    public LogUtility g_logu;

    /// <summary>
    /// Opens the FWResource connection at once, so every instance holds a connection from
    /// construction until closeDBConnection is reached.
    /// </summary>
    public FWGServiceUtility()
    {
        this.g_dbu = new DBUtility();
        this.g_logu = new LogUtility();
        this.g_sqlcon = g_dbu.getDBConnection(dbitem.FWResource);
    }

    /// <summary>
    /// Runs only when the garbage collector finalizes the instance, so the connection stays with
    /// the instance until then unless packFMAdvertiseInfo has already passed it on.
    /// </summary>
    ~FWGServiceUtility()
    {
        try
        {
            this.g_dbu.closeDBConnection(this.g_sqlcon);
        }
        finally
        {
            this.g_sqlcon = null; 
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted T-SQL literal: it's becomes it''s.
    /// Null becomes an empty literal.
    /// </summary>
    private static string sqlstr(string value)
    {
        return (value == null) ? "" : value.Replace("'", "''");
    }

    public string doFMUserRegister(string globalid, string fwsite, string username, string product)
    {
        string sqlcmd = "exec FWG_doFMUserRegister '" + sqlstr(globalid) + "','"
            + sqlstr(fwsite) + "','"
            + sqlstr(username) + "','"
            + sqlstr(product) + "'";
        
        SqlDataReader sqldr = this.g_dbu.getDataReader(sqlcmd, this.g_sqlcon, dbitem.FWResource);

        string rstr = "";

        // The loop keeps overwriting, so the trimmed first column of the last non-null row is
        // returned. No rows, a null reader or only null values give an empty string.
        if ((null != sqldr) && (sqldr.HasRows))
        {
            while (sqldr.Read())
            {
                if (sqldr[0] != DBNull.Value)
                {
                    rstr = sqldr[0].ToString().Trim();
                }
            }
        }
        if (null != sqldr) sqldr.Close();

        return rstr;
    }

    
    public FMRegisterInfo getFMUserReginfo(string regcode)
    {
        string sqlcmd = "exec FWG_getUserRegisterInfo'" + sqlstr(regcode) + "'";
        SqlDataReader sqldr = this.g_dbu.getDataReader(sqlcmd, this.g_sqlcon, dbitem.FWResource);
        FMRegisterInfo frg = new FMRegisterInfo();

        // Both branches of the Active check break, so only the first row is read.
        if ((null != sqldr) && (sqldr.HasRows))
        {
            while (sqldr.Read())
            {
                frg.globalid = sqldr["FK_GlobalID"].ToString();
                frg.product = sqldr["ProductCode"].ToString();
                frg.username = sqldr["RegisterUser"].ToString();
                frg.userregcode = sqldr["UserRegCode"].ToString();
                frg.fwsite = sqldr["FWSite"].ToString();
                if (sqldr["Date_Expired"] != DBNull.Value)
                {
                    System.DateTime expired = System.DateTime.Parse(sqldr["Date_Expired"].ToString());
                    // A strictly earlier date counts as expired, so a date equal to today still
                    // leaves expired false.
                    if (expired < System.DateTime.Today)
                    {
                        frg.expired = true;
                    }
                    
                }
                else
                {
                    frg.expired = false;
                }
                if (sqldr["Date_LastOnline"] != DBNull.Value)
                {
                    frg.lastonline = sqldr["Date_LastOnline"].ToString();
                }
                if (sqldr["Active"] != DBNull.Value)
                {
                    frg.active = sqldr["Active"].ToString();
                    break;
                }
                else
                {
                    frg.active = "0";
                    break;
                }
            }
        }
        if (null != sqldr) sqldr.Close();

        return frg;
    }


    public SqlDataReader getFMServiceInfo(string regcode)
    {

        FMRegisterInfo frg;

        string sqlcmd;

        SqlDataReader sqldr = null;

        frg = getFMUserReginfo(regcode);

        // Int32.Parse throws if globalid is empty or not numeric. A value of zero or less gives a
        // null reader, and a returned reader is left for the caller to close.
        if (Int32.Parse(frg.globalid) > 0)
        {

            sqlcmd = "exec FWG_getFMServiceInfo '" + frg.globalid + "'";

            sqldr = this.g_dbu.getDataReader(sqlcmd,this.g_sqlcon,dbitem.FWResource);

        }

        return sqldr;
    }

    public SqlDataReader getFMAdvertiseInfo(string regcode)
    {
        string sqlcmd;

        SqlDataReader sqldr = null;

        // Only the empty string is refused; a null regcode passes and sqlstr turns it into an
        // empty literal.
        if (regcode != "")
        {

            sqlcmd = "exec FWG_getAdvertiseInfo '" + sqlstr(regcode) + "'";

            sqldr = this.g_dbu.getDataReader(sqlcmd, this.g_sqlcon, dbitem.FWResource); 

        }

        return sqldr;
    }

    public FMServiceInfo packFMServiceInfo(SqlDataReader dr)
    {
        FMServiceInfo fmsinfo = new FMServiceInfo();
        if((null != dr) && (dr.HasRows))
        {
        
            // Each row overwrites the fields, so the last row's values are returned. The reader is
            // not closed here.
            while (dr.Read())
            {
                fmsinfo.active = dr["Active"].ToString();
                fmsinfo.serviceurl = dr["FMServiceURL"].ToString();
                fmsinfo.servicelogo = dr["FMServiceLogo"].ToString();
                fmsinfo.serviceicon = dr["FMServiceIcon"].ToString();
                fmsinfo.servicetitle = dr["FMServiceTitle"].ToString();
                fmsinfo.servicekey = dr["FMServiceKey"].ToString();
                fmsinfo.homeimgurl = dr["FMHomeImgURL"].ToString();
                fmsinfo.mainimgurl = dr["FMMainImgURL"].ToString();
                fmsinfo.mainlinkurl = dr["FMMainLinkURL"].ToString();
                fmsinfo.webappurl = dr["FMWebAppURL"].ToString();
                fmsinfo.vstatestyle = "";
                // A result set without a VehicleStateStyle column throws on lookup; the exception
                // is swallowed and the style stays empty.
                try
                {
                    fmsinfo.vstatestyle = dr["VehicleStateStyle"].ToString();
                }catch(Exception){}
            }
            
        }

        return fmsinfo;
    }


    public AdvertiseInfo[] packFMAdvertiseInfo(SqlDataReader dr)
    {
        //default advertiseinfo
        AdvertiseInfo[] advertiseinfo = new AdvertiseInfo[1];
        // Fallback single entry returned when the reader is null, has no rows or the packing
        // fails.
        advertiseinfo[0] = new AdvertiseInfo();
        advertiseinfo[0].imgurl = "http://global.fleet-portal.example/FleetMobileService/img/home.jpg";
        advertiseinfo[0].linkurl = "http://www.vendor-site.example";

        try
        {
            if (null != dr)
            {

                int pinx = 0;
                if (dr.HasRows)
                {

                    //pack to adv info

                    AdvertiseInfo[] advtemp = new AdvertiseInfo[6];

                    // Only six slots exist, so a seventh row throws. The catch logs it, and the
                    // default entry is still returned because advertiseinfo is replaced only after
                    // the loop.
                    while (dr.Read())
                    {
                        advtemp[pinx] = new AdvertiseInfo();
                        advtemp[pinx].imgurl = dr["AdvImg"].ToString();
                        advtemp[pinx].linkurl = dr["AdvURL"].ToString();

                        pinx++;

                    }

                    // Trims to the rows actually read: three rows give a three-element array.
                    advertiseinfo = new AdvertiseInfo[pinx];
                    for (int i = 0; i < pinx; i++)
                    {
                        advertiseinfo[i] = advtemp[i];
                    }
                }
            }


            // Runs only when no exception occurred earlier in the try block.
            this.g_dbu.closeDBConnection(this.g_sqlcon);
        }
        catch (Exception e)
        {
            string errstr = "packAdvertiseInfo|";
            errstr += e.ToString();
            this.g_logu.err(errstr);
        }

       
        return advertiseinfo;

    }


    
}
