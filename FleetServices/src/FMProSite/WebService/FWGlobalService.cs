/*
 * Exposes web operations that register a user, verify a registration code, and fetch service and
 * advertise info. Each one logs its input, starts with a failure reply, asks FWGServiceUtility for
 * data, and sets succ to 1 only when that data passes a check. Exceptions inside the try are
 * logged and the failure reply is returned. DBUtility chooses a connection string by dbitem, runs
 * raw SQL, and returns either a reader that closes its connection when closed or a filled DataSet.
 * getXDBConnectionString looks up a per-company connection string in the XDB table of the
 * FWResource database.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using System.Globalization;
using System.Threading;

/// <summary>
/// FW Global Web Service
/// </summary>
[WebService(Namespace = "http://tracking-service.example/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.ServiceModel.ServiceContract(Namespace = "http://tracking-service.example/")]
[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Required)]
public class FWGlobalService
{
    private DBUtility g_dbu;
    private FWGServiceUtility g_su;
    private LogUtility g_logu;
    public FWGlobalService () {
        // Pins the thread culture to en-US so culture-sensitive formatting and parsing during the
        // request do not follow the server's regional settings.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        g_logu = new LogUtility(); 
        g_su = new FWGServiceUtility();
        g_dbu = new DBUtility();
    }

    [System.ServiceModel.OperationContract]
    [WebMethod]
    public JSONObject2 doFMUserRegister(string globalid, string fwsite, string username, string product)
    {
        string agentlogstr = "doFMUserRegister|";
        agentlogstr += globalid + "," + fwsite + "," + username + "," + product;
        g_logu.log(agentlogstr);
        // Only an empty string gets the "FMAndroid" default; a null product is passed on
        // unchanged.
        if (product == "") product = "FMAndroid";
        JSONObject2 retJsonObject = new JSONObject2();
        // The reply starts as a failure and is changed only when every check below succeeds.
        retJsonObject.succ = 0;
        retJsonObject.info = "FleetEZ User Register Fail";
        string regcode = "";
        try
        {
            // An empty registration code from the helper means registration failed, and the
            // failure reply is kept.
            regcode = g_su.doFMUserRegister(globalid, fwsite, username, product);
            if (regcode != "")
            {
                FMRegisterInfo reginfo = g_su.getFMUserReginfo(regcode);
                // The new code is read back and must match the stored record, so success is
                // reported only when the registration can actually be retrieved.
                if (reginfo.userregcode == regcode)
                {
                    retJsonObject.FMRegInfo = reginfo;
                    retJsonObject.RecordCount = 1;
                    retJsonObject.succ = 1;
                    retJsonObject.info = "FleetEZ User Register Succeed";
                }
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "doFMUserRegister|";
            errlogstr += ex.ToString();
            g_logu.err(errlogstr);
        }
        return retJsonObject;
    }

    [WebMethod]
    [System.ServiceModel.OperationContract]
    public JSONObject2 doFMUserVerification(string regcode)
    {
        string agentlogstr = "doFMUserVerification|";
        agentlogstr += regcode;
        g_logu.log(agentlogstr);
        JSONObject2 retJsonObject = new JSONObject2();
        retJsonObject.succ = 0;
        retJsonObject.info = "FleetEZ User Verification Fail";
        retJsonObject.RecordCount = 0;
        try
        {
            FMRegisterInfo reginfo = g_su.getFMUserReginfo(regcode);
            // A null or empty globalid means no registration was found for this code.
            if (reginfo.globalid != null && reginfo.globalid != "")
            {
                retJsonObject.succ = 1;
                retJsonObject.info = "FleetEZ User Verification Succeed";
                retJsonObject.FMRegInfo = reginfo;
                // globalid is blanked before the reply is returned, so it is not sent back to the
                // caller.
                retJsonObject.FMRegInfo.globalid = "";
                retJsonObject.RecordCount = 1;
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "doFMUserVerification|";
            errlogstr += ex.ToString();
            g_logu.err(errlogstr);
        }
        return retJsonObject;
    }

    [System.ServiceModel.OperationContract]
    [WebMethod(EnableSession = false)]
    public JSONObject2 getFMServiceInfo(string regcode)
    {
        string agentlogstr = "getFMServiceInfo|";
        agentlogstr += regcode;
        g_logu.log(agentlogstr);
        JSONObject2 retJsonObject = new JSONObject2();
        retJsonObject.succ = 0;
        retJsonObject.info = "get FleetEZ Service Info. Fail";
        // An empty FMServiceInfo is preset so that a reply failing before the lookup still carries
        // a service object with an empty serviceurl.
        retJsonObject.FMServiceInfo = new FMServiceInfo();
        retJsonObject.FMServiceInfo.serviceurl = "";
        try
        {
            SqlDataReader servicereader = g_su.getFMServiceInfo(regcode);
            // The reader is packed before it is closed, because a closed reader can no longer be
            // read.
            FMServiceInfo sobj = g_su.packFMServiceInfo(servicereader);
            if (servicereader != null) servicereader.Close();
            // The packed object is attached even when the check below fails, so a failure reply
            // may still carry the looked-up fields.
            retJsonObject.FMServiceInfo = sobj;
            // A globalid of "0" or an empty servicekey is treated as "no service found".
            if (sobj.globalid != "0" && sobj.servicekey != "")
            {
                retJsonObject.succ = 1;
                retJsonObject.info = "get FleetEZ Service Info. Succeed";
                retJsonObject.RecordCount = 1;
                retJsonObject.TotalRecords = 1;
                // On success, globalid is blanked and advinfo is set to an empty array.
                retJsonObject.FMServiceInfo.globalid = "";
                retJsonObject.advinfo = new AdvertiseInfo[0];
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "getFMServiceInfo|";
            errlogstr += ex.ToString();
            g_logu.err(errlogstr);
        }
        return retJsonObject;
    }

    [System.ServiceModel.OperationContract]
    [WebMethod]
    public JSONObject2 getFMAdvertiseInfo(string regcode)
    {
        string agentlogstr = "getFMAdvertiseInfo|";
        agentlogstr += regcode;
        g_logu.log(agentlogstr);
        JSONObject2 retJsonObject = new JSONObject2();
        retJsonObject.succ = 0;
        retJsonObject.info = "get FleetEZ Advertise Info. Fail";
        retJsonObject.RecordCount = 0;
        try
        {
            SqlDataReader advertisereader = g_su.getFMAdvertiseInfo(regcode);
            AdvertiseInfo[] advobj = g_su.packFMAdvertiseInfo(advertisereader);
            if (advertisereader != null) advertisereader.Close();
            // An empty array keeps the failure reply; otherwise RecordCount equals the number of
            // entries.
            if (advobj.Length > 0)
            {
                retJsonObject.succ = 1;
                retJsonObject.info = "get FleetEZ Advertise Info. Succeed";
                retJsonObject.advinfo = advobj;
                retJsonObject.RecordCount = advobj.Length;
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "getFMAdvertiseInfo|";
            errlogstr += ex.ToString();
            g_logu.err(errlogstr);
        }
        return retJsonObject;
    }
}

/// <summary>
/// Opens connections per dbitem and runs SQL strings; failures are logged and reported as null (or
/// "" for connection strings) instead of being thrown.
/// </summary>
public class DBUtility
{
    public LogUtility g_logu;
    /// <summary>
    /// When non-empty, this overrides the XDBConnectionString app setting for every non-FWResource
    /// connection; the constructor leaves it empty.
    /// </summary>
    public string g_xdbconstr;
    public DBUtility()
    {
        g_logu = new LogUtility();
        g_xdbconstr = "";
    }

    /// <summary>
    /// Uses connection slot "1", the ConnectionString_SQL column.
    /// </summary>
    public string getXDBConnectionString(string servicekey)
    {
        return getXDBConnectionString(servicekey, "1");
    }
    /// <summary>
    /// 获取服务器数据库连接
    /// </summary>
    public string getXDBConnectionString(string servicekey, string connectionid)
    {
        string xdbconstr = "";
        string sqlstr = "";
        try
        {
            string company;
            // The company is the text before the first dot, e.g. "acme.fleet" gives "acme". A key
            // with no dot, or one starting with a dot, is used whole, because the check requires a
            // position greater than 0.
            if (servicekey.IndexOf(".") > 0)
            {
                company = servicekey.Substring(0, servicekey.IndexOf("."));
            }
            else
            {
                company = servicekey;
            }
            string connname = "";
            // Slot "1" selects column ConnectionString_SQL and slot "2" selects
            // ConnectionString_SQL_2.
            switch (connectionid)
            {
                case "1":
                    connname = "ConnectionString_SQL";
                    break;
                case "2":
                    connname = "ConnectionString_SQL_2";
                    break;
            }

            // CASE falls back to ConnectionString_SQL when the chosen column is NULL. The result
            // is aliased to that same name so the reader below can use one key. Single quotes in
            // the company are doubled before the value is embedded.
            sqlstr += "Select CASE WHEN " + connname + " is Null THEN " +
            " ConnectionString_SQL ELSE " +
            " " + connname + " END AS ConnectionString_SQL " +

            " From XDB Where company='" + company.Replace("'", "''") + "'";
            // The query runs against FWResource with dolog false, so a successful query is not
            // logged, but on error the SQL is added to the error log.
            SqlDataReader xdbreader = getDataReader(sqlstr, null, dbitem.FWResource, false);
            if (xdbreader != null)
            {
                // If several rows match, the last row's value wins. A database NULL is DBNull
                // rather than null, so it passes the check and becomes "" through ToString.
                while (xdbreader.Read())
                {
                    if (xdbreader["ConnectionString_SQL"] != null)
                    {
                        xdbconstr = xdbreader["ConnectionString_SQL"].ToString();
                    }
                }
                xdbreader.Close();
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "getXDBConnectionString|";
            errlogstr += ex.ToString() + ":" + sqlstr;
            g_logu.err(errlogstr);
            // Any exception yields an empty string, the same result as "no matching company".
            xdbconstr = "";
        }
        return xdbconstr;
    }
    public SqlConnection getDBConnection()
    {
        // With no argument, connects to the XDB target.
        return getDBConnection(dbitem.XDB);
    }
    public SqlConnection getDBConnection(dbitem dbitem)
    {
        SqlConnection sqlcon;
        string constr = "";
        try
        {
            // FWResource always comes from app settings; every other dbitem uses g_xdbconstr, or
            // the XDBConnectionString setting when that is empty.
            if (dbitem == dbitem.FWResource)
            {
                constr = System.Configuration.ConfigurationManager.AppSettings["FWResource"];
            }
            else
            {
                constr = g_xdbconstr;
                if (constr == "")
                {
                    constr = System.Configuration.ConfigurationManager.AppSettings["XDBConnectionString"];
                }
            }
            // A missing (null) or empty setting yields a null connection instead of an exception,
            // so callers must check for null.
            if (constr != "" && constr != null)
            {
                sqlcon = new SqlConnection(constr);
            }
            else
            {
                sqlcon = null;
            }
        }
        catch (Exception ex)
        {
            string errlogstr = "getDBConnection|";
            errlogstr += ex.ToString();
            g_logu.err(errlogstr);
            sqlcon = null;
        }
        return sqlcon;
    }
    public void closeDBConnection(SqlConnection sqlcon)
    {
        try
        {
            // Closes only a non-null connection that is not already closed; it does not dispose
            // it.
            if (sqlcon != null && sqlcon.State != ConnectionState.Closed)
            {
                sqlcon.Close();
            }
        }
        finally
        {
            sqlcon = null;
        }
    }
    public SqlDataReader getDataReader(string sqlstr, SqlConnection sqlcon)
    {
        return getDataReader(sqlstr, sqlcon, dbitem.XDB);
    }
    public SqlDataReader getDataReader(string sqlstr, SqlConnection sqlcon, dbitem dbitem)
    {
        return getDataReader(sqlstr, sqlcon, dbitem, true);
    }
    public SqlDataReader getDataReader(string sqlstr, SqlConnection sqlcon, dbitem dbitem, bool dolog)
    {
        try
        {
            // A connection passed in is never used for the query: it is closed and replaced by a
            // fresh connection for dbitem.
            if (sqlcon == null)
            {
                sqlcon = getDBConnection(dbitem);
            }
            else
            {
                closeDBConnection(sqlcon);
                sqlcon = null;
                sqlcon = getDBConnection(dbitem);
            }
            if (sqlcon == null)
            {
                return null;
            }
            if (dolog)
            {
                // The log line records the SQL together with the server and database it runs
                // against.
                g_logu.log("sqlstr=" + sqlstr + ";db=" + sqlcon.DataSource + ":" + sqlcon.Database);
            }
            if(sqlcon.State != ConnectionState.Open){
                sqlcon.Open();
            }
            SqlCommand sqlcom = new SqlCommand(sqlstr, sqlcon);
            // CloseConnection ties the connection's lifetime to the reader, so the caller must
            // close the returned reader to release the connection.
            SqlDataReader sqldr = sqlcom.ExecuteReader(CommandBehavior.CloseConnection);
            return sqldr;
        }
        catch (Exception ex)
        {
            // On failure the connection is closed and null is returned. The SQL is appended to the
            // error only when it was not already logged above.
            closeDBConnection(sqlcon);
            string errlogstr = "getDataReader|";
            errlogstr += ex.ToString();
            if (!dolog)
            {
                errlogstr += ";sql=" + sqlstr;
            }
            g_logu.err(errlogstr);
            return null;
        }
    }
    /// <summary>
    /// Logs the SQL by default.
    /// </summary>
    public DataSet getDataSet(string sqlstr, SqlConnection sqlcon, dbitem dbitem)
    {
        return getDataSet(sqlstr, sqlcon, dbitem, true);
    }
    public DataSet getDataSet(string sqlstr, SqlConnection sqlcon, dbitem dbitem, bool dolog)
    {
        DataSet rtnds = new DataSet();
        try
        {
            // Unlike getDataReader, a connection passed in is used as is; a new one is opened only
            // when none is given.
            if (sqlcon == null)
            {
                sqlcon = getDBConnection(dbitem);
            }
            if (sqlcon == null)
            {
                return null;
            }
            if (dolog)
            {
                g_logu.log("sqlstr=" + sqlstr + ";db=" + sqlcon.DataSource + ":" + sqlcon.Database);
            }
            if (sqlcon.State != ConnectionState.Open)
            {
                sqlcon.Open();
            }
            SqlCommand sqlcom = new SqlCommand(sqlstr, sqlcon);
            SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
            sqlda.Fill(rtnds);
            // The connection is closed after the fill, including a connection supplied by the
            // caller.
            sqlcon.Close();
        }
        catch (Exception ex)
        {
            closeDBConnection(sqlcon);
            string errlogstr = "getDataSet|";
            errlogstr += ex.ToString();
            if (!dolog)
            {
                errlogstr += ";sql=" + sqlstr;
            }
            g_logu.err(errlogstr);
            // On failure null is returned, not an empty DataSet.
            rtnds = null;
        }
        return rtnds;
    }
    public DataSet getDataSet(string sqlstr, SqlConnection sqlcon)
    {
        return getDataSet(sqlstr, sqlcon, dbitem.XDB);
    }
    /// <summary>
    /// Runs against XDB on a fresh connection.
    /// </summary>
    public DataSet getDataSet(string sqlstr)
    {
        return getDataSet(sqlstr, null, dbitem.XDB);
    }
}
