/*
 * Serves fleet-tracking data over the web: logins, user rights, fleets, watched vehicles, vehicle
 * state, alerts, history series, trip summaries, news and a version string, mostly returned inside
 * a JSONObject2 envelope. Most methods follow one path: log the call, point the shared DBUtility
 * at a connection string chosen from the service key (plus, for history queries, a history
 * database derived from the start time), set the service key on FMServiceUtility, run one query
 * there, and copy the rows into the envelope's arrays. The envelope starts with succ 0 and a
 * failure text and becomes succ 1 only after the query and packing finish. Exceptions inside each
 * try block are logged and the failure envelope is returned. Overloads and PerPage variants only
 * normalise arguments and funnel into getFleetVehicles or the nine-argument getAlertsPerPage.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using System.Web.Configuration;
using System.Data.SqlClient;

using System.Security.Cryptography;

using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;

/// <summary>
/// Published both as an ASMX web service and as a WCF service contract under one namespace. The WCF
/// side requires ASP.NET compatibility mode, so hosting it without that mode enabled makes
/// activation throw. The instance fields carry the connection string and service key from the setup
/// lines of a call to its query, so every method writes them itself before querying rather than
/// relying on values left by an earlier call.
/// </summary>
[WebService(Namespace = "http://tracking.example/")] 
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[ServiceContract(Namespace = "http://tracking.example/"), AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
public class FMService : System.Web.Services.WebService
{
    // common variables
    DBUtility        g_dbu = null;
    /// <summary>
    /// Built in the constructor around g_dbu, so the connection string each method writes into
    /// g_dbu.g_xdbconstr sits on the same DBUtility instance this utility was given.
    /// </summary>
    FMServiceUtility g_su  = null;
    LogUtility       g_logu = null;

    /// <summary>
    /// Runs once per service instance and creates the three utilities that all methods share.
    /// </summary>
    public FMService()
    {
        // Forcing en-US on the request thread fixes how int.Parse, short.Parse and
        // DateTime.ToString behave in this class. For example, the '/' in "yyyy/MM/dd HH:mm:ss" is
        // the culture's date separator, and en-US renders it as a slash.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

        // FMServiceUtility must be created after DBUtility, because its constructor receives the
        // DBUtility instance.
        g_logu = new LogUtility();
        g_dbu = new DBUtility();
        g_su  = new FMServiceUtility(g_dbu);
    }

    /// <summary>
    /// The finalizer only drops the three references.
    /// </summary>
    ~FMService()
    {
        g_logu = null;
        g_su   = null;
        g_dbu  = null;
    }

    /// <summary>
    /// Checks credentials through g_su.getUserLogin against whatever connection string g_dbu holds
    /// at that moment, since this method sets no g_xdbconstr from a service key. Only the user name
    /// goes to the log. Any returned row counts as success, and the envelope's servicekey is then
    /// that row's user id.
    /// </summary>
    [WebMethod]
    [OperationContract] 
    public JSONObject2 userLogin(string username, string password)
    {
        string str_log = "userLogin|";
        str_log += username;
        g_logu.log(str_log);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "Login Fail";
        rtn_obj.servicekey = "";

        try
        {
            SqlDataReader dr = g_su.getUserLogin(username, password);

            // A null reader and an empty reader both leave the failure envelope untouched.
            // UserInfo and PrimaryFleet are then never assigned here.
            if (dr != null && dr.HasRows)
            {
                // The break ends the loop after its first pass, so when the query returns several
                // rows the first one decides the user and primary fleet.
                while (dr.Read())
                {
                    rtn_obj.UserInfo = new UserInfo2();
                    rtn_obj.UserInfo.userid   = dr["PK_UserID"].ToString();
                    rtn_obj.UserInfo.username = dr["UserName"].ToString();

                    rtn_obj.PrimaryFleet = new FleetInfo2();
                    rtn_obj.PrimaryFleet.fleetid   = dr["FK_PrimaryFleetID"].ToString();
                    rtn_obj.PrimaryFleet.fleetname = dr["FleetName"].ToString();

                    break;
                }

                // This is reached only when HasRows is true, which guarantees that the loop above
                // ran once and filled UserInfo before its userid is read here.
                rtn_obj.succ = 1;
                rtn_obj.info = "Login Succeed";
                rtn_obj.servicekey = rtn_obj.UserInfo.userid;
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "userLogin|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Performs the same login as userLogin, except the connection string is first chosen from the
    /// caller's servicekey. On success that servicekey is echoed back unchanged instead of the user
    /// id. The log line records the user name and key but not the password.
    /// </summary>
    [WebMethod]
    [OperationContract] 
    public JSONObject2 userLogin2(string username, string password, string servicekey)
    {
        string str_log = "userLogin2|";
        str_log = str_log + username + ";" + servicekey;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "Login Fail";
        rtn_obj.servicekey = "";

        try
        {
            SqlDataReader dr = g_su.getUserLogin(username, password);

            if (dr != null && dr.HasRows)
            {
                while (dr.Read())
                {
                    rtn_obj.UserInfo = new UserInfo2();
                    rtn_obj.UserInfo.userid = dr["PK_UserID"].ToString();
                    rtn_obj.UserInfo.username = dr["UserName"].ToString();

                    rtn_obj.PrimaryFleet = new FleetInfo2();
                    rtn_obj.PrimaryFleet.fleetid = dr["FK_PrimaryFleetID"].ToString();
                    rtn_obj.PrimaryFleet.fleetname = dr["FleetName"].ToString();

                    break;
                }

                rtn_obj.succ = 1;
                rtn_obj.info = "Login Succeed";
                rtn_obj.servicekey = servicekey;
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "userLogin|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Lists the functions a user may use. The service key is applied twice, first to pick the
    /// connection string and then on g_su before the query. Rows go into a fixed 500-slot buffer,
    /// which is then copied into an array sized to the row count, so AuthFunctions carries no null
    /// tail entries.
    /// </summary>
    [WebMethod]
    [OperationContract] 
    public JSONObject2 getUserAuthFunctions(string servicekey, string userid)
    {
        string str_log = "getUserAuthFunctions|";
        str_log = str_log + servicekey + ";" + userid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "Fail";

        try
        {
            g_su.g_servicekey = servicekey;
            SqlDataReader dr = g_su.getUserAuthFunctions(userid);

            if (dr != null && dr.HasRows)
            {
                int auth_func_cnt = 0;
                // The buffer is a cap, not a page. Rows past the 500th are dropped without any
                // marker.
                FunctionInfo2[] AuthFunctionList = new FunctionInfo2[500];

                while (dr.Read())
                {
                    AuthFunctionList[auth_func_cnt] = new FunctionInfo2();
                    AuthFunctionList[auth_func_cnt].funcode = dr["PK_FunctionCode"].ToString();
                    AuthFunctionList[auth_func_cnt].funname = dr["FunctionName"].ToString();   

                    auth_func_cnt = auth_func_cnt + 1;
                    // GetUpperBound(0) is 499, so the check trips right after the 500th row is
                    // stored and the count becomes 500. Reading then stops, and RecordCount and
                    // TotalRecords both report 500 rather than the real number of rows.
                    if (auth_func_cnt > AuthFunctionList.GetUpperBound(0)) break;
                }

                // Success is set only when the reader had rows. A user with no functions therefore
                // gets succ 0 and AuthFunctions left unset, the same as a failed query.
                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = auth_func_cnt;
                rtn_obj.TotalRecords = rtn_obj.RecordCount;
                rtn_obj.AuthFunctions = new FunctionInfo2[auth_func_cnt];

                for (int kk = 0; kk < auth_func_cnt; kk++)
                {
                    rtn_obj.AuthFunctions[kk] = AuthFunctionList[kk];
                }
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "getUserAuthFunctions|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Lists the fleets visible to a user and uses the same 500-row buffer and exact-size copy as
    /// getUserAuthFunctions. Every column is turned into a string with ToString, so a DBNull parent
    /// fleet id or unit count arrives as an empty string.
    /// </summary>
    [WebMethod]
    [OperationContract] 
    public JSONObject2 getUserFleets(string servicekey, string userid)
    {
        string str_log = "getUserFleets|";
        str_log = str_log + servicekey + ";" + userid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            SqlDataReader dr = g_su.getUserFleets(userid);

            if (dr != null && dr.HasRows)
            {
                int fleet_cnt = 0;
                FleetInfo2[] FleetList = new FleetInfo2[500];

                while (dr.Read())
                {
                    FleetList[fleet_cnt] = new FleetInfo2();
                    FleetList[fleet_cnt].fleetid       = dr["PK_FleetID"].ToString();
                    FleetList[fleet_cnt].fleetname     = dr["FleetName"].ToString();
                    FleetList[fleet_cnt].parentfleetid = dr["FK_ParentFleetID"].ToString();
                    FleetList[fleet_cnt].unitcount = dr["UnitCount"].ToString();   

                    fleet_cnt = fleet_cnt + 1;
                    // The same cap applies here: after 500 stored rows the loop stops and both
                    // counts report 500.
                    if (fleet_cnt > FleetList.GetUpperBound(0)) break;
                }

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = fleet_cnt;
                rtn_obj.TotalRecords = rtn_obj.RecordCount;
                rtn_obj.UserFleets = new FleetInfo2[fleet_cnt];

                for (int kk = 0; kk < fleet_cnt; kk++)
                {
                    rtn_obj.UserFleets[kk] = FleetList[kk];
                }
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "getUserFleets|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Uses a DataSet instead of a reader. The rows in table 0 are packed by packUnitInfo_2 and
    /// give RecordCount. The first cell of table 1's first row gives TotalRecords, which is read
    /// independently, so the two counts can differ.
    /// </summary>
    [WebMethod]
    [OperationContract] 
    public JSONObject2 getUserWatchs(string servicekey, string userid)
    {
        string str_log = "getUserWatchs|";
        str_log = str_log + servicekey + ";" + userid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "getUserWatchs Fail";

        try
        {
            g_su.g_servicekey = servicekey;
            DataSet ds = g_su.getUserWatchsDataSet(userid);

            DataTableReader dr = null;

            // A DataSet with fewer than two tables leaves dr null, and the method returns the
            // failure envelope. With two tables, success does not depend on table 0 having any
            // rows.
            if (ds != null && ds.Tables.Count >= 2)
            {
                dr = ds.Tables[0].CreateDataReader();

                // An empty table 1 leaves TotalRecords untouched, while a DBNull count sets it to
                // 0. A count whose text is not an integer makes int.Parse throw into the catch
                // before succ is set.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    DataRow dr_count = ds.Tables[1].Rows[0];
                    if (dr_count[0] != DBNull.Value)
                        rtn_obj.TotalRecords = int.Parse(dr_count[0].ToString());
                    else
                        rtn_obj.TotalRecords = 0;
                }
            }

            if (dr != null)
            {
                rtn_obj.VehicleList = g_su.packUnitInfo_2(dr);

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = rtn_obj.VehicleList.Length;
            }
        }
        catch (Exception ex)
        {
            string str_error = "getUserWatchs|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Applies the action to one unit on the user's watch list through g_su.setUserWatchUnit and
    /// reads back a numeric status. RecordCount and TotalRecords start at -1 and stay there unless
    /// a non-negative status arrives.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 setUserWatchs(string servicekey, string userid, string unitid, string action)
    {
        string str_log = "setUserWatchs|";
        str_log = str_log + servicekey + ";" + userid + "," + unitid + "," + action;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();
        rtn_obj.succ = 0;
        rtn_obj.info = "setUserWatchs Fail";
        rtn_obj.RecordCount = -1;
        rtn_obj.TotalRecords = rtn_obj.RecordCount;

        short return_val = 0;

        try
        {
            g_su.g_servicekey = servicekey;
            SqlDataReader dr = g_su.setUserWatchUnit(userid, unitid, action);

            if (dr != null && dr.HasRows)
            {
                while (dr.Read())
                {
                    // Each row's first column is parsed as a short. A value of 0 or more marks
                    // success and becomes both counts: for example, a row holding 3 gives succ 1
                    // with RecordCount 3. A negative value changes nothing and does not undo an
                    // earlier success. Text that is not a 16-bit integer throws into the catch,
                    // and the fields set before that point are kept.
                    return_val = short.Parse(dr[0].ToString());
                    if (return_val >= 0)
                    {
                        rtn_obj.succ = 1;
                        rtn_obj.info = "Succeed";
                        rtn_obj.RecordCount = return_val;
                        rtn_obj.TotalRecords = rtn_obj.RecordCount;
                    }
                }
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "setUserWatchs|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Reads one vehicle through getVehicleInfo and packs it into the single VehicleInfo field,
    /// clearing VehicleList. Success needs at least one row and always reports a count of 1.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getCarInfo(string servicekey, string unitid)
    {
        string str_log = "getCarInfo|";
        str_log = str_log + servicekey + ";" + unitid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();
        rtn_obj.succ = 0;
        rtn_obj.info = "getCarInfo Fail";
        rtn_obj.RecordCount = 0;
        rtn_obj.TotalRecords = rtn_obj.RecordCount;

        try
        {
            g_su.g_servicekey = servicekey;
            SqlDataReader dr = g_su.getVehicleInfo(unitid);

            if (dr != null && dr.HasRows)
            {
                rtn_obj.VehicleInfo = g_su.packCarInfo(dr);
                rtn_obj.VehicleList = null;

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";
                rtn_obj.RecordCount = 1;
                rtn_obj.TotalRecords = rtn_obj.RecordCount;
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "getCarInfo|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Runs the same getVehicleInfo query as getCarInfo but packs the result as a list with
    /// packUnitInfo and clears VehicleInfo. Unlike getCarInfo, it checks only for a non-null
    /// reader, not HasRows, so whether an empty result succeeds is up to packUnitInfo. The counts
    /// come from the packed array's length.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getLastVehicleInfo(string servicekey, string unitid)
    {
        string str_log = "getLastVehicleInfo|";
        str_log = str_log + servicekey + ";" + unitid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();
        rtn_obj.succ = 0;
        rtn_obj.info = "getLastVehicleInfo Fail";

        try
        {
            g_su.g_servicekey = servicekey;
            SqlDataReader dr = g_su.getVehicleInfo(unitid);

            if (dr != null)
            {
                rtn_obj.VehicleList = g_su.packUnitInfo(dr);
                rtn_obj.VehicleInfo = null;

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = rtn_obj.VehicleList.Length;
                rtn_obj.TotalRecords = rtn_obj.RecordCount;
            }
            if (dr != null) dr.Close();
        }
        catch (Exception ex)
        {
            string str_error = "getLastVehicleInfo|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Unpaged web entry for fleet vehicles. A flag of "true" in any letter case, or "1", turns on
    /// the sub-fleet search, and any other value turns it off. The call goes to the eight-argument
    /// getFleetVehicles with user id "0", page number and size 0, and an empty state filter. A null
    /// flag throws from ToLower before any logging, because this line has no try around it.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getFleetVehicles(string servicekey, string fleetid, string searchstring, string seachsubfleets)
    {
        if (seachsubfleets.ToLower() == "true" || seachsubfleets == "1")
        {
            return this.getFleetVehicles(servicekey, "0", fleetid, searchstring, true, 0, 0, "");
        }
        else
        {
            return this.getFleetVehicles(servicekey, "0", fleetid, searchstring, false, 0, 0, "");
        }
    }

    /// <summary>
    /// Forwards to getFleetVehiclesPerPage2 with an empty ifonline value, so no vehicle-state
    /// filter text is passed on.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getFleetVehiclesPerPage(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize)
    {
        return this.getFleetVehiclesPerPage2(servicekey, userid, fleetid, searchstring, seachsubfleets, pgno, pgsize, "");
    }

    /// <summary>
    /// Turns the page strings into integers and passes ifonline on as the vehicle-state filter of
    /// the shared getFleetVehicles worker.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getFleetVehiclesPerPage2(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, string ifonline)
    {
        int nPgNo = 0;
        int nPgSize = 0;

        try
        {
            // An empty string leaves the value at 0. A non-numeric value throws, and the catch
            // only logs it, so anything parsed before the failure is kept. For example, pgno "2"
            // with pgsize "x" yields page 2 with size 0.
            if(pgno != "") nPgNo = int.Parse(pgno);
            if(pgsize != "") nPgSize = int.Parse(pgsize);
        }
        catch(Exception ex)
        {
            string str_error = "getFleetVehiclesPerPage|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        // The sub-fleet flag follows the same rule as the four-argument getFleetVehicles: "true"
        // in any case or "1" means true. A null flag throws here, outside the try above.
        if (seachsubfleets.ToLower() == "true" || seachsubfleets == "1")
        {
            return this.getFleetVehicles(servicekey, userid, fleetid, searchstring, true, nPgNo, nPgSize, ifonline);
        }
        else
        {
            return this.getFleetVehicles(servicekey, userid, fleetid, searchstring, false, nPgNo, nPgSize, ifonline);
        }
    }

    /// <summary>
    /// Shared worker for every fleet-vehicle query. It carries no WebMethod attribute, so clients
    /// reach it only through the wrappers above. It follows the DataSet pattern of getUserWatchs:
    /// table 0, packed by packUnitInfo_2, gives RecordCount, the number of rows returned for this
    /// page, and the first cell of table 1 gives TotalRecords as reported by the query.
    /// </summary>
    public JSONObject2 getFleetVehicles(string servicekey, string userid, string fleetid, string searchstring, bool seachsubfleets, int pgno, int pgsize, string vehiclestatefilter)
    {
        string str_log = "getFleetVehicles|";
        str_log = str_log + servicekey + ";" + userid + "," + fleetid + "," + searchstring + "," + seachsubfleets.ToString() + "," + pgno + "," + pgsize + "," + vehiclestatefilter;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();
        rtn_obj.succ = 0;
        rtn_obj.info = "getFleetVehicles Fail";

        try
        {
            g_su.g_servicekey = servicekey;
            DataSet ds = g_su.getFleetVehiclesDataSet(userid, fleetid, searchstring, seachsubfleets, pgno, pgsize, vehiclestatefilter);

            DataTableReader dr = null;

            // With fewer than two tables the failure envelope is returned. A DBNull count becomes
            // 0, and an empty table 1 leaves TotalRecords unset.
            if (ds != null && ds.Tables.Count >= 2)
            {
                dr = ds.Tables[0].CreateDataReader();

                if (ds.Tables[1].Rows.Count > 0)
                {
                    DataRow dr_count = ds.Tables[1].Rows[0];
                    if (dr_count[0] != DBNull.Value)
                        rtn_obj.TotalRecords = int.Parse(dr_count[0].ToString());
                    else
                        rtn_obj.TotalRecords = 0;
                }
            }

            if (dr != null)
            {
                rtn_obj.VehicleList = g_su.packUnitInfo_2(dr);

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = rtn_obj.VehicleList.Length;
            }
        }
        catch (Exception ex)
        {
            string str_error = "getFleetVehicles|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Fetches the alerts tied to one position log id. It calls the nine-argument getAlertsPerPage
    /// with empty user, unit and time range, page values "0", no event type, and the given
    /// poslogid. That method picks the history database and connection string before its own try,
    /// so failures there land in this catch instead.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getAlertInfo(string servicekey, string poslogid)
    {
        string str_log = "getAlertInfo|";
        str_log = str_log + servicekey + ";" + poslogid + "," + g_logu.log(str_log);

        JSONObject2 rtn_obj = new JSONObject2();
        
        try
        {
            rtn_obj = this.getAlertsPerPage(servicekey, "", "", "", "", "0", "0", "", poslogid);
        }
        catch (Exception ex)
        {
            string str_error = "getAlertInfo|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Chooses the scope of the query. A non-empty unitid wins and goes to
    /// getUnitLastAlertsPerPage. Otherwise a non-empty userid goes to getUserVehicleAlertsPerPage.
    /// When both are empty, a fixed unit id string is queried with page "0", size "0" and no event
    /// type, and the caller's paging is ignored. A null unitid or userid throws from Equals.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getLastAlertsPerPage(string servicekey, string userid, string unitid, string lasthours, string pgno, string pgsize, string eventtype)
    {
        if (!unitid.Equals(""))
        {
            return this.getUnitLastAlertsPerPage(servicekey, unitid, lasthours, pgno, pgsize, eventtype);
        }
        else if (!userid.Equals(""))
        {
            return this.getUserVehicleAlertsPerPage(servicekey, userid, lasthours, pgno, pgsize, eventtype);
        }
        else
        {
            return this.getUnitLastAlertsPerPage(servicekey, "1000000000", lasthours, "0", "0", "");
        }
    }

    /// <summary>
    /// Returns a unit's alerts for the last lasthours hours, measured in UTC. Only the start time
    /// is computed here. This method sets no connection string itself; getAlertsPerPage chooses one
    /// from that start time.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getUnitLastAlertsPerPage(string servicekey, string unitid, string lasthours, string pgno, string pgsize, string eventtype)
    {
        string str_log = "getUnitLastAlertsPerPage|";
        str_log = str_log + servicekey + ";" + unitid + "," + lasthours + "," + pgno + "," + pgsize;
        g_logu.log(str_log);

        JSONObject2 rtn_obj = new JSONObject2();

        try
        {
            string str_endt = DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss");  // current UTC time
            // The formatted current time is overwritten, so this method always passes an empty end
            // time to getAlertsPerPage.
            str_endt = "";
            // lasthours is parsed as a short. For example, "24" puts the start 24 hours before the
            // current UTC time, formatted as yyyy/MM/dd HH:mm:ss. Non-numeric text, or a value
            // outside -32768..32767, throws. The catch then returns the object created above, on
            // which this method never sets succ or info.
            DateTime aTime = DateTime.UtcNow.AddHours(-1 * short.Parse(lasthours));
            string str_startt = aTime.ToString("yyyy/MM/dd HH:mm:ss");

            rtn_obj = this.getAlertsPerPage(servicekey, "", unitid, str_startt, str_endt, pgno, pgsize, eventtype);
        }
        catch (Exception ex)
        {
            string str_error = "getUnitLastAlertsPerPage|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Unpaged form of getUnitAlertsPerPage: page "0", size "0" and no event type.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getUnitAlerts(string servicekey, string unitid, string startdt, string enddt)
    {
        return this.getUnitAlertsPerPage(servicekey, unitid, startdt, enddt, "0", "0", "");
    }

    /// <summary>
    /// Takes start and end times in the unit's local time and converts them to GMT using the unit's
    /// stored timezone. The connection string set before the try comes from the history database
    /// for the local start and is the one in place for the timezone lookup. getAlertsPerPage then
    /// replaces g_xdbconstr with one chosen from the converted GMT start, so the alert query itself
    /// runs against that database.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getUnitAlertsPerPage(string servicekey, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype)
    {
        string str_log = "getUnitAlertsPerPage|";
        str_log = str_log + servicekey + ";" + unitid;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        try
        {
            g_su.g_servicekey = servicekey;
            // The timezone comes from the unit's "timezone" object data and is parsed as a short.
            // A value that is not a 16-bit integer throws into the catch, and the bare envelope
            // created above is returned.
            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);

            rtn_obj = this.getAlertsPerPage(servicekey, "", unitid, startdt_gmt, enddt_gmt, pgno, pgsize, eventtype);
        }
        catch (Exception ex)
        {
            string str_error = "getUnitAlertsPerPage|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Unpaged form of getUserVehicleAlertsPerPage: page "0", size "0" and no event type.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getUserVehicleAlerts(string servicekey, string userid, string lasthours)
    {
        return this.getUserVehicleAlertsPerPage(servicekey, userid, lasthours, "0", "0", "");
    }

    /// <summary>
    /// Works like getUnitLastAlertsPerPage but is scoped to a user's vehicles: the user id is
    /// passed and the unit id is left empty.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getUserVehicleAlertsPerPage(string servicekey, string userid, string lasthours, string pgno, string pgsize, string eventtype)
    {
        string str_log = "getUserVehicleAlertsPerPage|";
        str_log = str_log + servicekey + ";" + userid + "," + lasthours + "," + pgno + "," + pgsize;
        g_logu.log(str_log);

        JSONObject2 rtn_obj = new JSONObject2();

        try
        {
            string str_endt = DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss");  // current GMT time
            str_endt = "";
            // As in the unit variant, the end time sent on is empty, and the start is the current
            // UTC time minus lasthours, parsed as a short. Text that does not parse leaves the
            // bare envelope.
            DateTime aTime = DateTime.UtcNow.AddHours(-1 * short.Parse(lasthours));
            string str_startt = aTime.ToString("yyyy/MM/dd HH:mm:ss");

            rtn_obj = this.getAlertsPerPage(servicekey, userid, "", str_startt, str_endt, pgno, pgsize, eventtype);
        }
        catch (Exception ex)
        {
            string str_error = "getUserVehicleAlertsPerPage|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    public JSONObject2 getAlertsPerPage(string servicekey, string userid, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype)
    {
        // "" as position log id means no position log condition in the event list query
        return this.getAlertsPerPage(servicekey, userid, unitid, startdt, enddt, pgno, pgsize, eventtype, "");
    }

    /// <summary>
    /// Every alert query ends here. The history database is chosen from startdt exactly as
    /// received: a UTC or converted GMT string from the time-window callers, or empty from
    /// getAlertInfo. The connection string is set before the try, so errors in those two lines
    /// propagate to the caller. After that, the same two-table DataSet pattern as the fleet queries
    /// applies, with packEventInfo_2 filling EventList.
    /// </summary>
    public JSONObject2 getAlertsPerPage(string servicekey, string userid, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype, string poslogid)
    {
        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " get Alerts Fail";

        try
        {
            g_su.g_servicekey = servicekey;
            DataSet ds = g_su.getEventListDataSet(userid, unitid, startdt, enddt, pgno, pgsize, eventtype, poslogid);

            DataTableReader dr = null;

            if (ds != null && ds.Tables.Count >= 2)
            {
                dr = ds.Tables[0].CreateDataReader();

                if (ds.Tables[1].Rows.Count > 0)
                {
                    DataRow dr_count = ds.Tables[1].Rows[0];
                    if (dr_count[0] != DBNull.Value)
                        rtn_obj.TotalRecords = int.Parse(dr_count[0].ToString());
                    else
                        rtn_obj.TotalRecords = 0;
                }
            }

            // Success requires only a DataSet with at least two tables. Table 0 may be empty, and
            // RecordCount is then the length of whatever packEventInfo_2 returns.
            if (dr != null)
            {
                rtn_obj.EventList = g_su.packEventInfo_2(dr);

                rtn_obj.succ = 1;
                rtn_obj.info = "Succeed";

                rtn_obj.RecordCount = rtn_obj.EventList.Length;
            }
        }
        catch (Exception ex)
        {
            string str_error = "getAlertsPerPage|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Pattern shared by the track, speed, mileage, voltage, RPM, temperature and fuel methods. The
    /// history database is picked from the local start string, the unit's timezone is read, both
    /// bounds are converted to GMT, and one query runs whose reader is packed into an array that
    /// sets both counts. The reader is packed without a null or HasRows check, so success depends
    /// on the pack method returning an array.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryTrack(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryTrack|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get  History Track Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            // The conversion needs the connection string set above, because the timezone is read
            // from the database before any GMT value exists.
            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);

            SqlDataReader dr = g_su.getHistoryTrack(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyTrack = g_su.packTrackInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get  History Track Succeed";

            rtn_obj.RecordCount = rtn_obj.historyTrack.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryTrack|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Uses getTripDataSet and packs the whole DataSet into the single TripSummary field. Both
    /// counts are fixed at 1, whatever number of trips the set holds.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getTripSummary(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getTripSummary|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get Trip Summary Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);

            DataSet ds = g_su.getTripDataSet(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.TripSummary = g_su.packTripSummary(ds);

            rtn_obj.succ = 1;
            rtn_obj.info = "Get Trip Summary Succeed";

            rtn_obj.RecordCount = 1;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getTripSummary|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// GPS speed history. It fills historySpeed through packSpeedInfo, the same field and packer as
    /// getHistorySpeed_OBD, so the two differ only in the query that g_su runs.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistorySpeed_GPS(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistorySpeed_GPS|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get GPS Speed History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistorySpeed_GPS(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historySpeed = g_su.packSpeedInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get GPS Speed History Succeed";

            rtn_obj.RecordCount = rtn_obj.historySpeed.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistorySpeed_GPS|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// GPS mileage history. It fills historyMile through packMileInfo, which getHistoryMile_OBD
    /// shares, with the counts taken from the packed array's length.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryMile_GPS(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryMile_GPS|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get GPS Mileage History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryMile_GPS(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyMile = g_su.packMileInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get GPS Mileage History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyMile.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryMile_GPS|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Voltage history, following the history pattern with packVoltInfo filling historyVolt. It
    /// carries neither WebMethod nor OperationContract, so service clients reach it through
    /// getHistoryVolt_OBD.
    /// </summary>
    public JSONObject2 getHistoryVolt_GPS(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryVolt_GPS|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD CM Volt History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryVolt_GPS(unitid, startdt_gmt , enddt_gmt);

            rtn_obj.historyVolt = g_su.packVoltInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get Main Power Voltage History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyVolt.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryVolt_GPS|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// OBD speed history, which differs from getHistorySpeed_GPS only in calling
    /// g_su.getHistorySpeed_OBD.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistorySpeed_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistorySpeed_OBD|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD Speed History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistorySpeed_OBD(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historySpeed = g_su.packSpeedInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get OBD Speed History Succeed";

            rtn_obj.RecordCount = rtn_obj.historySpeed.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistorySpeed_OBD|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// OBD engine-speed history, packed by packRPMInfo into historyRpm, with both counts equal to
    /// the number of packed entries.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryRPM_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryRPM_OBD|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD RPM History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryRPM_OBD(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyRpm = g_su.packRPMInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get OBD RPM History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyRpm.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryRPM_OBD|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// OBD temperature history, queried through g_su.getHistoryECTemp_OBD and packed by
    /// packTempInfo into historyTemp.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryTemp_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryTemp_OBD|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD Temp. History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryECTemp_OBD(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyTemp = g_su.packTempInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get OBD Temp. History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyTemp.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryTemp_OBD|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Delegates unchanged to getHistoryVolt_GPS, so both names run the same query and produce the
    /// same envelope. Log and error lines for this call carry the "getHistoryVolt_GPS|" prefix.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryVolt_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        return this.getHistoryVolt_GPS(servicekey, unitid, startdt, enddt);
    }

    /// <summary>
    /// OBD mileage history. It shares historyMile and packMileInfo with the GPS variant and uses
    /// g_su.getHistoryMile_OBD for the query.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryMile_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryMile_OBD|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD Mileage History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryMile_OBD(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyMile = g_su.packMileInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get OBD Mileage History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyMile.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryMile_OBD|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// OBD fuel history, queried through g_su.getHistoryFuelUsed_OBD and packed by packFuelInfo
    /// into historyFuel.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getHistoryFuel_OBD(string servicekey, string unitid, string startdt, string enddt)
    {
        string str_log = "getHistoryFuel_OBD|";
        str_log = str_log + servicekey + ";" + unitid + "," + startdt + "," + enddt;
        g_logu.log(str_log);

        string historydb = g_su.getHistoryDB(startdt);
        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey, historydb);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = " Get OBD Fuel History Fail";

        try
        {
            g_su.g_servicekey = servicekey;

            short timezone = short.Parse(g_su.getObjectData(unitid, "timezone"));
            string startdt_gmt = g_su.convertLocalTime2GMT(startdt, timezone);
            string enddt_gmt = g_su.convertLocalTime2GMT(enddt, timezone);
            SqlDataReader dr = g_su.getHistoryFuelUsed_OBD(unitid, startdt_gmt, enddt_gmt);

            rtn_obj.historyFuel = g_su.packFuelInfo(dr);
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get OBD Fuel History Succeed";

            rtn_obj.RecordCount = rtn_obj.historyFuel.Length;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
        }
        catch (Exception ex)
        {
            string str_error = "getHistoryFuel_OBD|";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    /// <summary>
    /// Returns a plain string rather than an envelope: the text from g_su.getLatestVersion, read
    /// through the connection chosen from servicekey. Any exception in that call yields an empty
    /// string. The service key is not written to the log.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public string getVersion(string servicekey)
    {
        string str_log = "getVersion|";
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        string version = "";

        try
        {
            version = g_su.getLatestVersion();
        }
        catch (Exception ex)
        {
            string str_error = "getVersion|";
            str_error += ex.ToString();
            g_logu.err(str_error);

            version = "";
        }

        return version;
    }

    /// <summary>
    /// Collects up to 100 news items for a user into NewsInfo2 entries, then copies them into an
    /// array sized to the number kept.
    /// </summary>
    [WebMethod]
    [OperationContract]
    public JSONObject2 getNews(string servicekey, string userid)
    {
        string str_log = "getNews|";
        str_log = str_log + servicekey + ";" + userid;
        g_logu.log(str_log);

        g_dbu.g_xdbconstr = g_dbu.getXDBConnectionString(servicekey);

        JSONObject2 rtn_obj = new JSONObject2();

        rtn_obj.succ = 0;
        rtn_obj.info = "Get News Fail";
        rtn_obj.RecordCount = 0;
        rtn_obj.TotalRecords = rtn_obj.RecordCount;

        try
        {
            g_su.g_servicekey = servicekey;
            SqlDataReader dr = g_su.getNews(userid);

            string str_time, str_contents;
            int rec_num = 0;
            NewsInfo2[] news = new NewsInfo2[100];

            // The reader gets no null or HasRows check. A null reader makes Read throw, and the
            // catch returns the failure envelope. An empty reader gives succ 1 with zero items.
            while (dr.Read())
            {
                // Rows with DBNull contents are skipped and do not count toward the limit. A
                // DBNull time becomes an empty string through ToString.
                if (dr["contents"] != DBNull.Value)
                {
                    str_time = dr["time"].ToString();
                    str_contents = dr["contents"].ToString();

                    news[rec_num] = new NewsInfo2();
                    news[rec_num].aTime = str_time;
                    news[rec_num].contents = str_contents;
                    rec_num = rec_num + 1;
                    // GetUpperBound(0) is 99, so once the 100th kept row is stored rec_num is 100
                    // and reading stops. Any later rows are dropped.
                    if (rec_num > news.GetUpperBound(0)) break;
                }
            }
            if (dr != null) dr.Close();

            rtn_obj.succ = 1;
            rtn_obj.info = "Get News Succeed";

            rtn_obj.RecordCount = rec_num;
            rtn_obj.TotalRecords = rtn_obj.RecordCount;
            // The exact-size copy keeps the unused slots of the 100-slot buffer out of the
            // response.
            rtn_obj.news = new NewsInfo2[rec_num];

            for (int kk = 0; kk < rec_num; kk++)
            {
                rtn_obj.news[kk] = news[kk];
            }
        }
        catch (Exception ex)
        {
            string str_error = "getNews";
            str_error += ex.ToString();
            g_logu.err(str_error);
        }

        return rtn_obj;
    }

    #region Helper Methods and Fields

    /// <summary>
    /// Parses the first 2*len hex digits of hexst into len bytes in reverse pair order, so byte 0
    /// comes from the last pair. For example, "A1B2" with len 2 gives 0xB2 then 0xA1. Characters
    /// after the first 2*len are ignored, and len 0 returns an empty array. A string that is too
    /// short throws ArgumentOutOfRangeException, and a non-hex pair throws FormatException.
    /// </summary>
    public static byte[] StringToByteArray(String hexst, int len)
    {
        byte[] bytes = new byte[len];

        for (int i = 0; i < len; i++)
        {
            // The offset (len - i - 1) * 2 walks the pairs from right to left: with len 2, i = 0
            // reads from index 2 and i = 1 from index 0.
            String st = hexst.Substring((len - i - 1) * 2, 2);
            bytes[i] = byte.Parse(st, System.Globalization.NumberStyles.AllowHexSpecifier);
        }

        return bytes;
    }

    #endregion
}
