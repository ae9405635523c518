/*
 * Builds SQL command text for fleet-management queries (login, authorized fleets and units, watch
 * lists, alerts, notices, history series, trips) and runs it through the DBUtility in g_dbu on
 * g_sqlcon. It then turns the returned readers or DataSets into arrays of transfer objects. The
 * usual call order on one instance is a get method, which returns an unread SqlDataReader or a
 * DataSet, then the matching pack method. The pack method reads rows into a fixed-size buffer,
 * closes g_sqlcon through g_dbu and copies the rows into an exact-size array. Failures inside pack
 * methods are logged through g_logu instead of thrown. The caller then gets an empty, partial or
 * default result.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

/// <summary>
/// FMServiceUtility core functions
/// </summary>
public class FMServiceUtility
{
    #region global val

    /// <summary>
    /// Connection handed to every g_dbu query call in this class. The pack methods,
    /// getLatestVersion, getObjectData and the finalizer close it through g_dbu.closeDBConnection.
    /// </summary>
    public SqlConnection g_sqlcon = null;
    /// <summary>
    /// Set only by the constructor. Every query in this class goes through it, so it must be
    /// non-null before any get or pack method runs.
    /// </summary>
    public DBUtility g_dbu;
    /// <summary>
    /// Receives every caught exception as a single line: a method tag, then the exception text,
    /// sometimes followed by the SQL that failed.
    /// </summary>
    public LogUtility g_logu;
    public string g_servicekey;

    public SqlConnection g_fwrcon = null;


    #endregion global val
    #region functions of utility

    /// <summary>
    /// Stores the shared DBUtility and creates a private logger. g_sqlcon is not assigned here, so
    /// it stays null until something outside the constructor sets it.
    /// </summary>
    public FMServiceUtility(DBUtility dbu)
    {
        g_dbu = dbu;

        g_logu = new LogUtility();
    }

    /// <summary>
    /// Finalizer that asks g_dbu to close whatever connection g_sqlcon holds when the object is
    /// collected. The finally block clears the reference even if the close call throws.
    /// </summary>
    ~FMServiceUtility()
    {
        try
        {
            g_dbu.closeDBConnection(g_sqlcon);
        }
        finally
        {
            g_sqlcon = null;
        }
    }

    /// <summary>
    /// escape a value for use inside a SQL string literal
    /// </summary>
    /// <param name="v"></param>
    /// <returns></returns>
    private static string sqlEsc(string v)
    {
        // Doubles every apostrophe so the value stays inside a '...' literal, for example O'Brien
        // becomes O''Brien. A null argument becomes the empty string, so a null parameter reaches
        // the stored procedure as ''.
        return (v == null) ? "" : v.Replace("'", "''");
    }

    /// <summary>
    /// Reads the first column of the first row from the version procedure. The built-in string is
    /// returned when the reader is null or any step fails. Read's result is not checked, so an
    /// empty result set makes dr[0] throw; the exception is logged and the default is returned.
    /// </summary>
    public string getLatestVersion()
    {
        string ret = "1.0.1";
        string s = "";

        // The procedure argument is written unquoted, so SQL Server takes it as a bare string
        // literal.
        s = "exec FM_getProductVersion FMAndroid";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);

        try
        {
            if (dr != null)
            {
                dr.Read();
                ret = dr[0].ToString();
                dr.Close();
            }

            // Unlike the reader-returning getters, this method closes the connection itself,
            // because the value has already been copied out.
            g_dbu.closeDBConnection(g_sqlcon);
        }
        catch (Exception ex)
        {
            if (dr != null) dr.Close();
            string err = "getLatestVersion|";
            err = err + ex.ToString() + "|" + s;
            g_logu.err(err);
        }

        return ret;
    }

    /// <summary>
    /// datafld is used both as the select list and as the column name for dr[datafld]. A field list
    /// or expression whose result column has another name makes the lookup throw, and the method
    /// then returns "". The unit id is escaped and quoted. An empty result also returns "", because
    /// the unchecked Read leaves no current row.
    /// </summary>
    public string getObjectData(string fkunitid, string datafld)
    {
        string ret = "";
        string s = "";

        s = "select " + datafld + " from unitinfo where fk_unitid='" + sqlEsc(fkunitid) + "'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);

        try
        {
            if (dr != null)
            {
                dr.Read();
                ret = dr[datafld].ToString();
                dr.Close();
            }

            g_dbu.closeDBConnection(g_sqlcon);
        }
        catch (Exception ex)
        {
            if (dr != null) dr.Close();
            string err = "getObjectData|";
            err = err + ex.ToString() + "|" + s;
            g_logu.err(err);
        }

        return ret;
    }

    /// <summary>
    /// Formats the shifted time as yyyy/MM/dd HH:mm:ss. A parse failure below still yields a
    /// string: the current UTC time in that format.
    /// </summary>
    public String convertLocalTime2GMT(String localdt, Int16 timezone)
    {
        string ret = "";

        ret = this.convertLocalTime2GMT_DT(localdt, timezone).ToString("yyyy/MM/dd HH:mm:ss");

        return ret;
    }

    /// <summary>
    /// timezone is an offset in minutes, which is subtracted. Local 08:00 with 480 becomes 00:00
    /// the same day, and with -300 it becomes 13:00. Parsing uses en-US rules, so slash dates are
    /// read month first. On any parse error the current UTC time is returned and the error is
    /// logged.
    /// </summary>
    public DateTime convertLocalTime2GMT_DT(String localdt, Int16 timezone)
    {
        DateTime ret = DateTime.UtcNow;

        try
        {
            DateTime SpecificDateTime;
            IFormatProvider fp = new CultureInfo("en-US", false);

            SpecificDateTime = DateTime.Parse(localdt, fp);

            ret = SpecificDateTime.AddMinutes(-1 * timezone);
        }
        catch (Exception ex)
        {
            string err = "convertLocalTime2GMT|";
            err += ex.ToString();

            g_logu.err(err);
        }

        return ret;
    }

    /// <summary>
    /// Parses with the thread's current culture, so the same text can mean a different day on
    /// another server. Parse errors are not caught and propagate to the caller.
    /// </summary>
    public string convert2DateTimeString(string localdt, string dtformat)
    {
        string ret = "";
        IFormatProvider ifp = CultureInfo.CurrentCulture;

        ret = DateTime.Parse(localdt, ifp).ToString(dtformat);
        return ret;
    }

    /// <summary>
    /// Returns "1" when the given GMT time falls within the last 24 hours, otherwise "2". Offset 0
    /// makes the conversion a plain parse. An empty string gives "2", and null throws on Equals.
    /// Unparseable text gives "1", because the conversion falls back to UtcNow, which is always
    /// inside the window.
    /// </summary>
    public string getHistoryDB(string sdtstr_gmt)
    {
        DateTime dttest;
        string ret = "2"; // db:2 rs:1 (by default use primary database)

        if (!sdtstr_gmt.Equals(""))
        {
            dttest = this.convertLocalTime2GMT_DT(sdtstr_gmt, 0);
            if (dttest > DateTime.UtcNow.AddMinutes(-1 * 24 * 60))
            {
                ret = "1";
            }
        }

        return ret;
    }

    /// <summary>
    /// get user login record
    /// </summary>
    /// <param name="username"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public SqlDataReader getUserLogin(string username, string password)
    {
        // The useMD5 app setting defaults to "1" when it is absent. With "1" the query accepts a
        // stored password equal to the given text or to dbo.MD5 of it. Any other setting value
        // compares the plain text only. The reader is returned unread and open; the caller must
        // read and close it.
        string sqlenc = "1";
        if (ConfigurationManager.AppSettings["useMD5"] != null)
        {
            sqlenc = ConfigurationManager.AppSettings["useMD5"];
        }

        string s = "";

        if (sqlenc.Equals("1"))
        {
            s = "select a.pk_userid,a.username,a.fk_primaryfleetid,b.fleetname from userinfo a "
            + "Join Fleet b on a.fk_primaryfleetid=b.pk_fleetid "
            + "where  a.username='" + sqlEsc(username) + "' and (a.password='" + sqlEsc(password) + "' or a.password=dbo.MD5('" + sqlEsc(password) + "') )";
        }
        else
        {
            s = "select a.pk_userid,a.username,a.fk_primaryfleetid,b.fleetname from userinfo a "
            + "Join Fleet b on a.fk_primaryfleetid=b.pk_fleetid "
            + "where  a.username='" + sqlEsc(username) + "' and a.password='" + sqlEsc(password) + "'";
        }
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get user login authority functions
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public SqlDataReader getUserAuthFunctions(string pkuserid)
    {
        // Returns the procedure's reader unread. Like the other getters, nothing here closes the
        // reader or the connection.
        string s = "";
        s = "exec FM_getUserAuthFunctions '" + sqlEsc(pkuserid) + "'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get user authorized fleets
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public SqlDataReader getUserFleets(string pkuserid)
    {
        // Same pattern as the other user getters: one escaped, quoted user id passed to the
        // fleet-authorization procedure.
        string s = "";
        s = "exec FM_getUserAuthFleets '" + sqlEsc(pkuserid) + "'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get user authorized terminals (Unit Objects)
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public SqlDataReader getUserVehicles(string pkuserid)
    {
        // Runs the same watch-unit procedure with the same argument as getUserWatchs and
        // getUserWatchsDataSet.
        string s = "";
        s = "exec FM_getUserWatchUnits '" + sqlEsc(pkuserid) + "'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get watched terminal's info
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public SqlDataReader getUserWatchs(string pkuserid)
    {
        string s = "";

        // The result columns fit the unit layout that packUnitInfo reads, such as FK_UnitID,
        // LastPositionDatetime and Add2Watched, if the procedure returns them.
        s = "exec FM_getUserWatchUnits '" + sqlEsc(pkuserid) + "'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get watched terminal's info
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public DataSet getUserWatchsDataSet(string pkuserid)
    {
        string s = "";

        s = "exec FM_getUserWatchUnits '" + sqlEsc(pkuserid) + "'";
        // Buffers the watch list into a DataSet so its table can be walked with a DataTableReader,
        // which packUnitInfo_2 takes.
        DataSet ds = g_dbu.getDataSet(s, g_sqlcon);
        return ds;
    }

    /// <summary>
    /// watch or unwatch a unit for user
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <param name="fkunitid"></param>
    /// <param name="action"></param>
    /// <returns></returns>
    public SqlDataReader setUserWatchUnit(string pkuserid, string fkunitid, string action)
    {
        string s = "";
        SqlDataReader dr = null;

        // Word actions are matched case-insensitively and numeric codes exactly, so "ADD" and "1"
        // both add. The three tests cannot overlap. An unrecognized action leaves s empty, and the
        // method returns null without touching the database. A null action throws on ToLower.
        if (action.ToLower() == "add" || action == "1")
        {
            s = "exec FM_setUserWatchUnits '" + sqlEsc(pkuserid) + "','" + sqlEsc(fkunitid) + "',1";
        }

        if (action.ToLower() == "del" || action == "-1")
        {
            s = "exec FM_setUserWatchUnits '" + sqlEsc(pkuserid) + "','" + sqlEsc(fkunitid) + "',-1";
        }

        if (action.ToLower() == "clear" || action == "0")
        {
            // The clear form sends 0 for both the unit and the flag, so fkunitid is ignored.
            s = "exec FM_setUserWatchUnits '" + sqlEsc(pkuserid) + "',0,0";                   // clear all add2watched records
        }

        if (s != "")
        {
            dr = g_dbu.getDataReader(s, g_sqlcon);
        }

        return dr;
    }


    /// <summary>
    /// get fleet's units
    /// </summary>
    /// <param name="pkfleetid"></param>
    /// <param name="searchstring"></param>
    /// <param name="searchsubfleets"></param>
    /// <returns></returns>
    public SqlDataReader getFleetVehicles(string pkfleetid, string searchstring, bool searchsubfleets)
    {
        // Convenience overload that passes user "0", page 0, size 0 and an empty state. The
        // procedure decides what those values mean.
        return this.getFleetVehicles("0", pkfleetid, searchstring, searchsubfleets, 0, 0, "");
    }

    /// <summary>
    /// get fleet's units
    /// </summary>
    /// <param name="pkfleetid"></param>
    /// <param name="searchstring"></param>
    /// <param name="searchsubfleets"></param>
    /// <returns></returns>
    public SqlDataReader getFleetVehicles(string pkuserid, string pkfleetid, string searchstring, bool searchsubfleets, int pgno, int pgsize, string vehiclestate)
    {
        string s = "";

        if (searchsubfleets)
        {
            // Tracing user "5", fleet "12", empty search, subfleets true, page 1, size 20 and
            // empty state gives: exec FM_getUserFleetUnitsWithOnlineFilter '5','12','',1,1,20,''.
            // The subfleet flag, page number and page size are unquoted integers; the rest are
            // escaped and quoted.
            s = "exec FM_getUserFleetUnitsWithOnlineFilter '" + sqlEsc(pkuserid) + "','" + sqlEsc(pkfleetid) + "','" + sqlEsc(searchstring) + "',1," + pgno.ToString() + "," + pgsize.ToString();
        }
        else
        {
            s = "exec FM_getUserFleetUnitsWithOnlineFilter '" + sqlEsc(pkuserid) + "','" + sqlEsc(pkfleetid) + "','" + sqlEsc(searchstring) + "',0," + pgno.ToString() + "," + pgsize.ToString();
        }

        // The state filter is always appended as the seventh argument, so an empty state is still
        // sent as ''.
        s = s + ",'" + sqlEsc(vehiclestate) + "'";

        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get Fleet Vehicles
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <param name="pkfleetid"></param>
    /// <param name="searchstring"></param>
    /// <param name="searchsubfleets"></param>
    /// <param name="pgno"></param>
    /// <param name="pgsize"></param>
    /// <param name="vehiclestate"></param>
    /// <returns></returns>
    public DataSet getFleetVehiclesDataSet(string pkuserid, string pkfleetid, string searchstring, bool searchsubfleets, int pgno, int pgsize, string vehiclestate)
    {
        // Builds the same command text as the reader overload of getFleetVehicles. The result is
        // buffered into a DataSet, whose table suits packUnitInfo_2.
        string s = "";

        if (searchsubfleets)
        {
            s = "exec FM_getUserFleetUnitsWithOnlineFilter '" + sqlEsc(pkuserid) + "','" + sqlEsc(pkfleetid) + "','" + sqlEsc(searchstring) + "',1," + pgno.ToString() + "," + pgsize.ToString();
        }
        else
        {
            s = "exec FM_getUserFleetUnitsWithOnlineFilter '" + sqlEsc(pkuserid) + "','" + sqlEsc(pkfleetid) + "','" + sqlEsc(searchstring) + "',0," + pgno.ToString() + "," + pgsize.ToString();
        }

        s = s + ",'" + sqlEsc(vehiclestate) + "'";

        DataSet ds = g_dbu.getDataSet(s, g_sqlcon);
        return ds;
    }


    /// <summary>
    /// get Unit's Vehicle Info
    /// </summary>
    /// <param name="fkunitid"></param>
    /// <returns></returns>
    public SqlDataReader getVehicleInfo(string fkunitid)
    {
        string s = "";

        // Its reader supplies the single row that packCarInfo reads: Identifier,
        // ObjectDescription, SIM number, driver, OBD type, manufacturer and year.
        s = "exec FM_getVehicleInfo '" + sqlEsc(fkunitid) + "'";

        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getEventList_bak(string pkuserid, string fkunitid, string startdt, string enddt, string pgno, string pgsize, string eventtype)
    {
        string s = "";

        // Unit id takes precedence over user id, and only one of them is sent, the other as ''. A
        // null fkunitid passes the != "" test, so it takes the unit branch and is sent as ''
        // through sqlEsc. A null pkuserid reached with an empty unit id behaves the same way.
        if (fkunitid != "")
        {
            s = "exec FM_getUnitAlertsPerPage '','" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }
        else if (pkuserid != "")
        {
            s = "exec FM_getUnitAlertsPerPage '" + sqlEsc(pkuserid) + "','','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }
        else
        {
            s = "exec FM_getUnitAlertsPerPage '','','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }

        // Page number, page size and event type are sent as quoted strings, unlike the integer
        // paging of the fleet-unit procedure.
        s = s + ",'" + sqlEsc(pgno) + "','" + sqlEsc(pgsize) + "','" + sqlEsc(eventtype) + "'";

        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    /// <summary>
    /// get Event List
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <param name="fkunitid"></param>
    /// <param name="startdt"></param>
    /// <param name="enddt"></param>
    /// <param name="pgno"></param>
    /// <param name="pgsize"></param>
    /// <param name="eventtype">ALL, ACC</param>
    /// <returns></returns>
    public DataSet getEventListDataSet(string pkuserid, string fkunitid, string startdt, string enddt, string pgno, string pgsize, string eventtype, string poslogid)
    {
        string s = "";

        // Same unit-over-user precedence as the reader variant. For example, unit "77", start "S"
        // and end "E" begin the call as exec FM_getUnitAlertsPerPage '','77','S','E'.
        if (fkunitid != "")
        {
            s = "exec FM_getUnitAlertsPerPage '','" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }
        else if (pkuserid != "")
        {
            s = "exec FM_getUnitAlertsPerPage '" + sqlEsc(pkuserid) + "','','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }
        else
        {
            s = "exec FM_getUnitAlertsPerPage '','','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";
        }

        s = s + ",'" + sqlEsc(pgno) + "','" + sqlEsc(pgsize) + "','" + sqlEsc(eventtype) + "'";
        // Position-log id is the eighth argument. packEventInfo_2 later reads a positionlogid
        // column from each row.
        s = s + ",'" + sqlEsc(poslogid) + "'";

        DataSet ds = g_dbu.getDataSet(s, g_sqlcon);
        return ds;
    }

    /// <summary>
    /// get News / notices
    /// </summary>
    /// <param name="pkuserid"></param>
    /// <returns></returns>
    public SqlDataReader getNews(string pkuserid)
    {
        string s = "";

        // Returns the notices reader unread, for a caller that reads and closes it.
        s = "exec FM_getNotices '" + sqlEsc(pkuserid) + "'";

        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistorySpeed_GPS(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // The fourth procedure argument is a column expression, and each pack method looks up one
        // fixed column name. Here "speed" matches what packSpeedInfo reads.
        s = "exec FM_getHistoryData '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "','speed'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryMile_GPS(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // "mileage" is the column packMileInfo accumulates into a running total.
        s = "exec FM_getHistoryData '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "','mileage'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryVolt_GPS(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // The alias "volt" is what makes this result readable by packVoltInfo, which looks up
        // dr["volt"].
        s = "exec FM_getHistoryData '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "','analoginput9 as volt'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistorySpeed_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Aliasing the OBD value as speed lets packSpeedInfo serve both the GPS and the OBD speed
        // series unchanged.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'vs as speed'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryMile_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Aliased to mileage so packMileInfo can accumulate OBD odometer readings the same way as
        // GPS mileage.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'obdo as mileage'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryFuelUsed_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Left unaliased because packFuelInfo reads the tfu column directly.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'tfu'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryRPM_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Aliased to rpm, the name packRPMInfo checks for DBNull and positive values.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'erpm as rpm'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryECTemp_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Aliased to temp for packTempInfo, which keeps only readings above zero.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'ect as temp'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryCMVolt_OBD(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // Aliased to volt, so packVoltInfo handles OBD voltage the same way as the GPS analog
        // input.
        s = "exec FM_getHistoryData_OBD '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'cmv as volt'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public SqlDataReader getHistoryTrack(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        // The column list carries the accstate, speed, direction, reportid and location parts that
        // packTrackInfo reads for trip splitting and point labels.
        s = "exec FM_getHistoryData '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "', 'longitude, latitude,direction,speed,reportid,accstate,location_area,location_street,location_poi'";
        SqlDataReader dr = g_dbu.getDataReader(s, g_sqlcon);
        return dr;
    }

    public DataSet getTripDataSet(string fkunitid, string startdt, string enddt)
    {
        string s = "";

        s = "exec FM_getTripDataSet '" + sqlEsc(fkunitid) + "','" + sqlEsc(startdt) + "','" + sqlEsc(enddt) + "'";

        // Uses the getDataSet overload that takes no connection argument, unlike the other queries
        // here. Its result must hold the three tables that packTripSummary indexes.
        DataSet ds = g_dbu.getDataSet(s);
        return ds;
    }

    /// <summary>
    /// Expects table 0 to hold one summary row, table 1 an EventCount row and table 2 track rows in
    /// time order. Missing columns or tables, or unparseable numbers, are logged, and tisum is
    /// returned with only the fields set so far.
    /// </summary>
    public TripInfo2 packTripSummary(DataSet ds)
    {
        TripInfo2 tisum = new TripInfo2();
        DataTable dt0;          // overall info
        DataTable dt1;          // event info
        DataTable dt2;          // track info
        DataRow dr;

        string speedmax, speedmax_obd, rpmmin, rpmmax, tempmin, tempmax, voltmin, voltmax;
        // -1 marks "no idle sum provided" and is reported later as "0".
        int idletime = -1;
        double mileageTMP = 0;          // mile of current track
        // -1 means no earlier reading yet, so the first non-null value only sets the baseline and
        // adds nothing.
        double mileageprior2lastTMP = -1;//prior to last position
        double mileagesum = 0;          // mile of total track
        double mileage_obdTMP = 0;
        double mileage_obdprior2lastTMP = -1;
        double mileage_obdsum = 0;
        double tfuTMP = 0;
        double tfuprior2lastTMP = -1;
        double tfusum = 0;
        double tmpcfu = 0;
        string speed = "";
        DateTime ds_prior2lastPosDatetime;
        DateTime positiondatetime;
        Int32 drivetime = 0;
        TimeSpan ts;
        Int32 itimegap;
        string strerr;

        try
        {
            if (ds != null)
            {
                dt0 = ds.Tables[0];
                dt1 = ds.Tables[1];
                dt2 = ds.Tables[2];

                // overall info ##################################################
                if (dt0.Rows.Count >= 1)
                {
                    dr = dt0.Rows[0];

                    // A null becomes the text "-1", and that text later becomes "N/A". A real
                    // database value whose text is exactly "-1" is therefore also shown as "N/A".
                    if (dr["speedmax"] != System.DBNull.Value) speedmax = dr["speedmax"].ToString(); else speedmax = "-1";
                    // Int32.Parse fails on a fractional value, which aborts the whole summary
                    // through the outer catch.
                    if (dr["unitidlesum"] != System.DBNull.Value) idletime = Int32.Parse(dr["unitidlesum"].ToString()); else idletime = -1;

                    if (dr["speedmax_obd"] != System.DBNull.Value) speedmax_obd = dr["speedmax_obd"].ToString(); else speedmax_obd = "-1";

                    if (dr["rpmmin"] != System.DBNull.Value) rpmmin = dr["rpmmin"].ToString(); else rpmmin = "-1";
                    if (dr["rpmmax"] != System.DBNull.Value) rpmmax = dr["rpmmax"].ToString(); else rpmmax = "-1";

                    if (dr["voltmin"] != System.DBNull.Value) voltmin = dr["voltmin"].ToString(); else voltmin = "-1";
                    if (dr["voltmax"] != System.DBNull.Value) voltmax = dr["voltmax"].ToString(); else voltmax = "-1";

                    if (dr["tempmin"] != System.DBNull.Value) tempmin = dr["tempmin"].ToString(); else tempmin = "-1";
                    if (dr["tempmax"] != System.DBNull.Value) tempmax = dr["tempmax"].ToString(); else tempmax = "-1";

                    if (speedmax != "-1") tisum.speedmax = speedmax; else tisum.speedmax = "N/A";
                    if (speedmax_obd != "-1") tisum.obd_speedmax = speedmax_obd; else tisum.obd_speedmax = "N/A";
                    if (rpmmin != "-1") tisum.obd_rpmmin = rpmmin; else tisum.obd_rpmmin = "N/A";
                    if (rpmmax != "-1") tisum.obd_rpmmax = rpmmax; else tisum.obd_rpmmax = "N/A";

                    if (voltmin != "-1") tisum.obd_voltmin = voltmin; else tisum.obd_voltmin = "N/A";
                    if (voltmax != "-1") tisum.obd_voltmax = voltmax; else tisum.obd_voltmax = "N/A";
                    if (tempmin != "-1") tisum.obd_tempmin = tempmin; else tisum.obd_tempmin = "N/A";
                    if (tempmax != "-1") tisum.obd_tempmax = tempmax; else tisum.obd_tempmax = "N/A";
                }

                // event info ######################################################
                if (dt1.Rows.Count >= 1)
                {
                    // Only the first row of the event table is used. eventcount keeps whatever
                    // default TripInfo2 gives it when the table is empty.
                    dr = dt1.Rows[0];
                    tisum.eventcount = dr["EventCount"].ToString();
                }

                // track info ######################################################
                if (dt2.Rows.Count >= 1)
                {
                    // Seeds the previous timestamp with the first row's own time, so the first
                    // loop pass records no gap.
                    ds_prior2lastPosDatetime = DateTime.Parse(dt2.Rows[0]["positiondatetime"].ToString());

                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        dr = dt2.Rows[i];

                        #region mileage data
                        //;---mileage
                        if (dr["mileage"] != System.DBNull.Value)
                        {
                            mileageTMP = Double.Parse(dr["mileage"].ToString());
                            // Only forward movement is summed. A drop is skipped but still becomes
                            // the new baseline. Readings 100, 0 and 104 add 104 here, because a
                            // zero becomes the baseline.
                            if (mileageprior2lastTMP >= 0 && mileageTMP > mileageprior2lastTMP)
                            {
                                mileagesum = mileagesum + (mileageTMP - mileageprior2lastTMP);
                            }
                            mileageprior2lastTMP = mileageTMP;
                        }

                        //;---mile_obd
                        if (dr["mileage_obd"] != System.DBNull.Value)
                        {
                            mileage_obdTMP = Double.Parse(dr["mileage_obd"].ToString());
                            if (mileage_obdprior2lastTMP >= 0 && mileage_obdTMP > mileage_obdprior2lastTMP)
                            {
                                mileage_obdsum = mileage_obdsum + (mileage_obdTMP - mileage_obdprior2lastTMP);
                            }
                            // Unlike GPS mileage, a zero OBD reading does not replace the
                            // baseline. The same readings 100, 0 and 104 therefore add only 4
                            // here.
                            if (mileage_obdTMP > 0)
                            {
                                mileage_obdprior2lastTMP = mileage_obdTMP;
                            }
                        }
                        #endregion mileage data

                        #region fuel data
                        //;---tfu (total fuel used)
                        if (dr["tfu"] != System.DBNull.Value)
                        {
                            tfuTMP = Double.Parse(dr["tfu"].ToString());
                            // Fuel follows the OBD-mileage rule: positive increases are summed,
                            // and zero readings leave the baseline alone. Readings 10.0, 10.4, 0
                            // and 10.9 add 0.9.
                            if (tfuprior2lastTMP >= 0 && tfuTMP > tfuprior2lastTMP)
                            {
                                tfusum = tfusum + (tfuTMP - tfuprior2lastTMP);
                            }
                            if (tfuTMP > 0)
                            {
                                tfuprior2lastTMP = tfuTMP;
                            }
                        }
                        #endregion fuel data

                        #region speed data
                        //;---drive time
                        speed = dr["speed"].ToString();
                        // Drive time adds each gap between consecutive rows that is under 301
                        // seconds; longer gaps count as stops. Times 10:00:00, 10:04:00 and
                        // 10:20:00 add 240 seconds and skip the 960-second gap. Speed does not
                        // affect this sum.
                        positiondatetime = DateTime.Parse(dr["positiondatetime"].ToString());
                        if (i > 0)
                        {
                            ts = new TimeSpan(positiondatetime.Ticks - ds_prior2lastPosDatetime.Ticks);
                            // Adding the day, hour, minute and second parts gives the whole
                            // seconds of the gap, with fractional seconds dropped.
                            itimegap = ts.Days * 24 * 3600 + ts.Hours * 60 * 60 + ts.Minutes * 60 + ts.Seconds;

                            if (itimegap < 301)
                            {
                                drivetime += itimegap;
                            }
                        }

                        ds_prior2lastPosDatetime = positiondatetime;
                        #endregion speed data

                    }

                    // Totals are rounded to one decimal, and a zero total becomes "N/A". ToString
                    // uses the current culture, so the decimal separator can differ between
                    // servers.
                    if (mileagesum > 0) tisum.mileagekm = System.Math.Round(mileagesum, 1).ToString(); else tisum.mileagekm = "N/A";
                    if (mileage_obdsum > 0) tisum.obd_mileagekm = System.Math.Round(mileage_obdsum, 1).ToString(); else tisum.obd_mileagekm = "N/A";

                    tisum.obd_fuelliter = "N/A";
                    if (tfusum > 0) tisum.obd_fuelliter = System.Math.Round(tfusum, 1).ToString();

                    tisum.obd_literper100km = "N/A";
                    // Consumption is computed only when at least 10 OBD distance units and some
                    // fuel were recorded. Fuel 3.0 over 40 distance units gives 3.0 / 0.4 = 7.5.
                    if (mileage_obdsum >= 10 && tfusum > 0)
                    {
                        tmpcfu = tfusum / (mileage_obdsum / 100);
                        if (tmpcfu > 0)
                        {
                            tisum.obd_literper100km = System.Math.Round(tmpcfu, 1).ToString();
                        }
                    }

                    // Seconds become whole minutes through Math.Round, which rounds halves to
                    // even. 90 seconds gives 1.5 and rounds to 2, while 150 seconds gives 2.5 and
                    // also rounds to 2. The drive-time and idle fields are only filled when track
                    // rows exist.
                    tisum.drivetime = System.Math.Round((double)drivetime/60, 0).ToString();
                    // The idle sum is divided by 60 the same way as drive time. The -1 "not
                    // provided" marker is reported as "0".
                    if (idletime < 0) tisum.idletime = "0"; else tisum.idletime = System.Math.Round((double)idletime/60,0).ToString();
                }
            }   // ends summarize overall vehical trips
        }
        catch (Exception ex)
        {
            strerr = "packUnitInfo|";
            strerr += ex.ToString();
            g_logu.err(strerr);
        }

        return tisum;
    }

    /// <summary>
    /// pack Unit Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public UnitInfo2[] packUnitInfo_2(System.Data.DataTableReader dr)
    {
        string v, vobjdes;
        int lostminutes;
        string lastlocation_area, lastlocation_street, lastlocation_poi;
        short speed = 0;
        short reportid;
        string vehiclestate = "0";

        // Empty fallback returned when reading or parsing fails anywhere before the final copy.
        UnitInfo2[] uiret = new UnitInfo2[0];

        try
        {
            int j = 0;
            UnitInfo2[] uitmp = new UnitInfo2[500];

            while (dr.Read())
            {
                uitmp[j] = new UnitInfo2();
                uitmp[j].unitid = dr["FK_UnitID"].ToString();
                uitmp[j].recindex = Int32.Parse(dr["recIndex"].ToString());
                v = dr["Identifier"].ToString();
                if (dr["ObjectDescription"] == System.DBNull.Value)
                {
                    vobjdes = "";
                }
                else
                {
                    // Removes the identifier from the description to avoid printing it twice.
                    // Identifier "ABC123" with description "Truck ABC123" becomes "Truck
                    // (ABC123)". When the description is only the identifier, the name is just
                    // "ABC123".
                    vobjdes = dr["ObjectDescription"].ToString().Replace(v.Trim(), "");
                }
                if (vobjdes != "")
                {
                    uitmp[j].vehiclename = vobjdes.Trim() + " (" + v.Trim() + ")";
                }
                else
                {
                    uitmp[j].vehiclename = v.Trim();
                }

                // has obd info?
                if (dr["FK_OBD_Type_ID"] == System.DBNull.Value)
                {
                    // hasobd is "1" exactly when an OBD type id is present; the type value itself
                    // is not used.
                    uitmp[j].hasobd = "0";
                }
                else
                {
                    uitmp[j].hasobd = "1";
                }

                //;---online
                lostminutes = Int32.Parse(dr["LostMinutes"].ToString());
                // More than 3 minutes since the last report means offline ("0"). Exactly -1 means
                // "-1". Zero to 3 minutes, and any other negative value, count as online ("1").
                if (lostminutes > 3)
                {
                    uitmp[j].ifonline = "0";
                }
                else if (lostminutes == -1)
                {
                    uitmp[j].ifonline = "-1";
                }
                else
                {
                    uitmp[j].ifonline = "1";
                }

                // The position timestamp decides which branch fills the rest of the unit. Without
                // it, no coordinates, speed or state are read.
                if (dr["LastPositionDatetime"] == System.DBNull.Value)
                {
                    uitmp[j].lastposdatetime = "";
                }
                else
                {
                    uitmp[j].lastposdatetime = dr["LastPositionDatetime"].ToString();
                }

                if (uitmp[j].lastposdatetime != "")
                {
                    //;---vehicle state
                    //;0、	Unit is offline
                    //;1、	Vehicle ignition is off
                    //;2、	Vehicle is idle (speed<5 & ignition on)
                    //;3、	Vehicle is running
                    //;4、	Vehicle is alarm (reportid=162 or 191)
                    uitmp[j].lastaccstate = dr["LastACCState"].ToString();
                    uitmp[j].lastlatitude = dr["LastLatitude"].ToString();
                    uitmp[j].lastlongitude = dr["LastLongitude"].ToString();
                    uitmp[j].lastdirection = dr["LastDirection"].ToString();
                    uitmp[j].lastresource = dr["LastResource"].ToString();
                    lastlocation_area = dr["LastLocation_area"].ToString();
                    lastlocation_street = dr["LastLocation_street"].ToString();
                    lastlocation_poi = dr["LastLocation_poi"].ToString();
                    // An empty street falls back to the POI name. If both are empty, the location
                    // is a single space plus the area.
                    if (lastlocation_street == "")
                    {
                        uitmp[j].lastlocation = lastlocation_poi + " " + lastlocation_area;
                    }
                    else
                    {
                        uitmp[j].lastlocation = lastlocation_street + " " + lastlocation_area;
                    }

                    // Int16.Parse throws on empty or fractional text, such as a DBNull speed. That
                    // aborts the whole method and yields an empty array.
                    speed = Int16.Parse(dr["LastSpeed"].ToString());
                    reportid = Int16.Parse(dr["LastReportID"].ToString());

                    // Only online units get states 1 to 4. The speed test comes before the
                    // report-id test, so a unit below 5 that raised one of those reports is still
                    // shown as idle.
                    if (uitmp[j].ifonline == "1")
                    {
                        // Ignition counts as on for the text "1" or "true" in any case. Any other
                        // value, including "", means off.
                        if (uitmp[j].lastaccstate == "1" || uitmp[j].lastaccstate.ToLower() == "true")
                        {
                            if (speed < 5)
                            {
                                vehiclestate = "2";     // 怠速
                            }
                            else if (reportid == 162 || reportid == 191)
                            {
                                vehiclestate = "4";   // 告警
                            }
                            else
                            {
                                vehiclestate = "3";   // 点火
                            }
                        }
                        else
                        {
                            vehiclestate = "1";     // 熄火
                        }
                    }
                    else
                    {
                        vehiclestate = "0";         // 離線
                    }
                    uitmp[j].vehiclestate = vehiclestate;

                    uitmp[j].eventcount = dr["Last24EventCount"].ToString();
                    uitmp[j].add2watched = dr["Add2Watched"].ToString();
                }
                else
                {
                    uitmp[j].lastlatitude = "";
                    uitmp[j].lastlongitude = "";
                    uitmp[j].lastdirection = "";
                    uitmp[j].lastresource = "";
                    uitmp[j].lastlocation = "";
                    // Units that never reported get state "-1" and no coordinates. lastaccstate is
                    // not set here.
                    uitmp[j].vehiclestate = "-1";          // unknown
                    uitmp[j].eventcount = "";
                    uitmp[j].add2watched = dr["Add2Watched"].ToString();
                }

                j = j + 1;
                // Stops after the 500th row, so any further rows are never read and not returned.
                if (j > uitmp.GetUpperBound(0)) break;
            }

            // The connection is closed only on success, before the buffered rows are trimmed into
            // an exact-size array.
            g_dbu.closeDBConnection(g_sqlcon);

            uiret = new UnitInfo2[j];
            for (int i = 0; i < j; i++)
            {
                uiret[i] = uitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packUnitInfo_2|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return uiret;
    }

    /// <summary>
    /// Same unit mapping as packUnitInfo_2, reading from a live SqlDataReader instead of a
    /// DataTableReader. The limits are the same: 500 rows, an empty array on any exception, and the
    /// connection closed only on success.
    /// </summary>
    public UnitInfo2[] packUnitInfo(SqlDataReader dr)
    {
        string v, vobjdes;
        int lostminutes;
        string lastlocation_area, lastlocation_street, lastlocation_poi;
        short speed = 0;
        short reportid;
        string vehiclestate = "0";

        UnitInfo2[] uiret = new UnitInfo2[0];

        try
        {
            int j = 0;
            UnitInfo2[] uitmp = new UnitInfo2[500];

            while (dr.Read())
            {
                uitmp[j] = new UnitInfo2();
                uitmp[j].unitid = dr["FK_UnitID"].ToString();
                uitmp[j].recindex = Int32.Parse(dr["recIndex"].ToString());
                v = dr["Identifier"].ToString();
                if (dr["ObjectDescription"] == System.DBNull.Value)
                {
                    vobjdes = "";
                }
                else
                {
                    // Same naming rule: the identifier is removed from the description, and the
                    // result is trimmed before the identifier is appended in parentheses.
                    vobjdes = dr["ObjectDescription"].ToString().Replace(v.Trim(), "");
                }
                if (vobjdes != "")
                {
                    uitmp[j].vehiclename = vobjdes.Trim() + " (" + v.Trim() + ")";
                }
                else
                {
                    uitmp[j].vehiclename = v.Trim();
                }

                // has obd info?
                if (dr["FK_OBD_Type_ID"] == System.DBNull.Value)
                {
                    uitmp[j].hasobd = "0";
                } else
                {
                    uitmp[j].hasobd = "1";
                }

                //;---online
                lostminutes = Int32.Parse(dr["LostMinutes"].ToString());
                // Same online thresholds: over 3 minutes means offline, -1 means "-1", anything
                // else means online.
                if (lostminutes > 3)
                {
                    uitmp[j].ifonline = "0";
                }
                else if (lostminutes == -1)
                {
                    uitmp[j].ifonline = "-1";
                }
                else
                {
                    uitmp[j].ifonline = "1";
                }

                if (dr["LastPositionDatetime"] == System.DBNull.Value) { uitmp[j].lastposdatetime = ""; } else { uitmp[j].lastposdatetime = dr["LastPositionDatetime"].ToString(); }

                if (uitmp[j].lastposdatetime != "")
                {
                    //; ---vehicle state
                    //;0、	Unit is offline
                    //;1、	Vehicle ignition is off
                    //;2、	Vehicle is idle (speed<5 & ignition on)
                    //;3、	Vehicle is running
                    //;4、	Vehicle is alarm (reportid=162 or 191)
                    uitmp[j].lastaccstate = dr["LastACCState"].ToString();
                    uitmp[j].lastlatitude = dr["LastLatitude"].ToString();
                    uitmp[j].lastlongitude = dr["LastLongitude"].ToString();
                    uitmp[j].lastdirection = dr["LastDirection"].ToString();
                    uitmp[j].lastresource = dr["LastResource"].ToString();
                    lastlocation_area = dr["LastLocation_area"].ToString();
                    lastlocation_street = dr["LastLocation_street"].ToString();
                    lastlocation_poi = dr["LastLocation_poi"].ToString();
                    if (lastlocation_street == "") { uitmp[j].lastlocation = lastlocation_poi + " " + lastlocation_area; } else { uitmp[j].lastlocation = lastlocation_street + " " + lastlocation_area; }
                    // A speed or report id that does not fit Int16 aborts the whole list through
                    // the outer catch.
                    speed = Int16.Parse(dr["LastSpeed"].ToString());
                    reportid = Int16.Parse(dr["LastReportID"].ToString());

                    // Same state order as packUnitInfo_2: online first, then ignition, then speed
                    // below 5, then the listed report ids.
                    if (uitmp[j].ifonline == "1")
                    {
                        if (uitmp[j].lastaccstate == "1" || uitmp[j].lastaccstate.ToLower() == "true")
                        {
                            if (speed < 5)
                            {
                                vehiclestate = "2";     // 怠速
                            }
                            else if (reportid == 162 || reportid == 191)
                            {
                                vehiclestate = "4";   // 告警
                            }
                            else
                            {
                                vehiclestate = "3";   // 点火
                            }
                        }
                        else
                        {
                            vehiclestate = "1";     // 熄火
                        }
                    }
                    else
                    {
                        vehiclestate = "0";         // 離線
                    }
                    uitmp[j].vehiclestate = vehiclestate;

                    uitmp[j].eventcount = dr["Last24EventCount"].ToString();
                    uitmp[j].add2watched = dr["Add2Watched"].ToString();
                }
                else
                {
                    uitmp[j].lastlatitude = "";
                    uitmp[j].lastlongitude = "";
                    uitmp[j].lastdirection = "";
                    uitmp[j].lastresource = "";
                    uitmp[j].lastlocation = "";
                    uitmp[j].vehiclestate = "-1";          // unknown
                    uitmp[j].eventcount = "";
                    uitmp[j].add2watched = dr["Add2Watched"].ToString();
                }

                j = j + 1;
                // Stops at 500 units; later rows stay unread in the reader.
                if (j > uitmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            uiret = new UnitInfo2[j];
            for (int i = 0; i < j; i++)
            {
                uiret[i] = uitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packUnitInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return uiret;
    }

    /// <summary>
    /// pack Car Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public VehicleInfo2 packCarInfo(SqlDataReader dr)
    {
        string v, vobjdes;
        VehicleInfo2 viret = new VehicleInfo2();

        try
        {
            dr.Read();

            v = dr["Identifier"].ToString();
            if (dr["ObjectDescription"] == System.DBNull.Value)
            {
                vobjdes = "";
            }
            else
            {
                vobjdes = dr["ObjectDescription"].ToString().Replace(v.Trim(), "");
            }
            if (vobjdes != "")
            {
                // Unlike the unit list, the remainder of the description is not trimmed here.
                // "Truck ABC123" with identifier "ABC123" gives "Truck  (ABC123)" with two spaces.
                viret.vehiclename = vobjdes + " (" + v.Trim() + ")";
            }
            else
            {
                viret.vehiclename = v.Trim();
            }
            // Each optional column maps DBNull to "" so every string field is non-null on success.
            if (dr["FK_UnitID"] == System.DBNull.Value) { viret.unitid = ""; } else { viret.unitid = dr["FK_UnitID"].ToString(); }
            if (dr["UnitSIMPhoneNumber"] == System.DBNull.Value) { viret.sim = ""; } else { viret.sim = dr["UnitSIMPhoneNumber"].ToString(); }
            if (dr["Driver"] == System.DBNull.Value) { viret.driver = ""; } else { viret.driver = dr["Driver"].ToString(); }
            if (dr["OBDTypeName"] == System.DBNull.Value) { viret.obdtype = ""; } else { viret.obdtype = dr["OBDTypeName"].ToString(); }
            if (dr["Manufacturer"] == System.DBNull.Value) { viret.manufacturer = ""; } else { viret.manufacturer = dr["Manufacturer"].ToString(); }
            if (dr["YearOfManufacture"] == System.DBNull.Value) { viret.year = ""; } else { viret.year = dr["YearOfManufacture"].ToString(); }

            // The connection is closed only after all fields were copied. On failure the catch
            // logs and leaves it open.
            g_dbu.closeDBConnection(g_sqlcon);
        }
        catch (Exception ex)
        {
            string err = "packVehicleInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return viret;
    }

    /// <summary>
    /// pack Event Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public EventInfo2[] packEventInfo_bak(SqlDataReader dr)
    {
        string v, vobjdes;
        string lastlocation_area, lastlocation_street, lastlocation_poi;
        EventInfo2[] einfo = new EventInfo2[0];

        try
        {
            int j = 0;
            EventInfo2[] etmp = new EventInfo2[500];

            while (dr.Read())
            {
                etmp[j] = new EventInfo2();

                etmp[j].recindex = Int32.Parse(dr["recIndex"].ToString());
                etmp[j].unitid = dr["FK_UnitID"].ToString();
                v = dr["Identifier"].ToString();
                vobjdes = dr["ObjectDescription"].ToString().Replace(v.Trim(), "");
                if (vobjdes != "")
                {
                    etmp[j].vehiclename = vobjdes.Trim() + " (" + v.Trim() + ")";
                }
                else
                {
                    etmp[j].vehiclename = v.Trim();
                }
                etmp[j].add2watched = dr["add2watched"].ToString();
                // Rows without a position time keep empty coordinates and location, but still
                // carry the unit, name and watch flag.
                if (dr["PositionDatetime"] == System.DBNull.Value) { etmp[j].posdatetime = ""; } else { etmp[j].posdatetime = dr["PositionDatetime"].ToString(); }

                if (etmp[j].posdatetime != "")
                {
                    etmp[j].latitude = dr["Latitude"].ToString();
                    etmp[j].longitude = dr["Longitude"].ToString();
                    etmp[j].direction = dr["Direction"].ToString();
                    etmp[j].resource = dr["Resource"].ToString();
                    lastlocation_area = dr["Location_area"].ToString();
                    lastlocation_street = dr["Location_street"].ToString();
                    lastlocation_poi = dr["Location_poi"].ToString();
                    // Same location rule as the unit list: the street, or the POI when the street
                    // is empty, followed by a space and the area.
                    if (lastlocation_street == "") { etmp[j].location = lastlocation_poi + " " + lastlocation_area; } else { etmp[j].location = lastlocation_street + " " + lastlocation_area; }
                }
                else
                {
                    etmp[j].latitude = "";
                    etmp[j].longitude = "";
                    etmp[j].direction = "";
                    etmp[j].resource = "";
                    etmp[j].location = "";
                }
                j = j + 1;

                // Stops after 500 events; the reader is left positioned mid-result.
                if (j > etmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            einfo = new EventInfo2[j];
            for (int i = 0; i < j; i++)
            {
                einfo[i] = etmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packEventInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return einfo;
    }

    /// <summary>
    /// pack Event Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public EventInfo2[] packEventInfo_2(System.Data.DataTableReader dr)
    {
        string v, vobjdes;
        string lastlocation_area, lastlocation_street, lastlocation_poi;
        EventInfo2[] einfo = new EventInfo2[0];

        try
        {
            int j = 0;
            EventInfo2[] etmp = new EventInfo2[500];

            while (dr.Read())
            {
                etmp[j] = new EventInfo2();

                etmp[j].recindex = Int32.Parse(dr["recIndex"].ToString());
                // The id is parsed as Int32, so a value above 2147483647 aborts the list.
                etmp[j].poslogid = Int32.Parse(dr["positionlogid"].ToString());
                etmp[j].unitid = dr["FK_UnitID"].ToString();
                v = dr["Identifier"].ToString();
                vobjdes = dr["ObjectDescription"].ToString().Replace(v.Trim(), "");
                if (vobjdes != "")
                {
                    etmp[j].vehiclename = vobjdes.Trim() + " (" + v.Trim() + ")";
                }
                else
                {
                    etmp[j].vehiclename = v.Trim();
                }
                etmp[j].add2watched = dr["add2watched"].ToString();
                if (dr["PositionDatetime"] == System.DBNull.Value) { etmp[j].posdatetime = ""; } else { etmp[j].posdatetime = dr["PositionDatetime"].ToString(); }

                if (etmp[j].posdatetime != "")
                {
                    etmp[j].latitude = dr["Latitude"].ToString();
                    etmp[j].longitude = dr["Longitude"].ToString();
                    etmp[j].direction = dr["Direction"].ToString();
                    etmp[j].resource = dr["Resource"].ToString();
                    lastlocation_area = dr["Location_area"].ToString();
                    lastlocation_street = dr["Location_street"].ToString();
                    lastlocation_poi = dr["Location_poi"].ToString();
                    if (lastlocation_street == "") { etmp[j].location = lastlocation_poi + " " + lastlocation_area; } else { etmp[j].location = lastlocation_street + " " + lastlocation_area; }
                }
                else
                {
                    etmp[j].latitude = "";
                    etmp[j].longitude = "";
                    etmp[j].direction = "";
                    etmp[j].resource = "";
                    etmp[j].location = "";
                }
                j = j + 1;

                if (j > etmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            einfo = new EventInfo2[j];
            for (int i = 0; i < j; i++)
            {
                einfo[i] = etmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packEventInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return einfo;
    }


    /// <summary>
    /// pack Track Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public TrackInfo2[] packTrackInfo(SqlDataReader dr)
    {
        TrackInfo2[] tiret = new TrackInfo2[0];
        int j = 100;
        int bp = 100;
        #region variables
        string tmplat = "";
        string tmplon = "";
        string vtime = "";
        string accstate = "";
        string lastlocation_area, lastlocation_street, lastlocation_poi;
        short tripno = 0;

        //;---to identify driving trip-------------------------------------
        string prior2lastAccState = "";
        // This fixed timestamp acts as a "not yet set" marker and is replaced by the first timed
        // row.
        DateTime prior2lastPosDatetime = DateTime.Parse("2000/01/01");
        //;-----------------------------------------------------------------
        #endregion variables

        bp = 101;

        try {
            bp = 102;
            #region To create points as end-points for lines
            int i = 0;
            DateTime dt;
            bp = 103;
            TrackInfo2[] titmp = new TrackInfo2[3000];
            bp = 104;
            if (dr.HasRows)
            {
                // Trip numbering starts at 1 only when the reader has rows. Otherwise the loop
                // never runs and an empty array is returned.
                tripno = 1;
                while (dr.Read())
                {
                    bp = 112;

                    bp = 0;
                    try
                    {
                        // If reading the time throws, vtime keeps the previous row's value, so the
                        // row is still processed with the earlier timestamp.
                        if (dr["PositionDatetime"] == System.DBNull.Value) { bp = 2; vtime = ""; bp = 3; } else { bp = 4; vtime = dr["PositionDatetime"].ToString(); bp = 5; }
                    }
                    catch (Exception exx10)
                    {
                        g_logu.err("PositionDatetime toString error:" + bp.ToString() + " | " + exx10.ToString());
                    }

                    bp = 11;
                    if (vtime != "")
                    {
                        if (prior2lastPosDatetime == DateTime.Parse("2000/01/01")) prior2lastPosDatetime = DateTime.Parse(dr["positiondatetime"].ToString());     // first time setup 

                        // to identify driving trip-----------------------------------------------------
                        accstate = dr["accstate"].ToString();
                        // Only the text "true", in any case, counts as ignition on. Every other
                        // value, including "1", is stored as "0".
                        if (accstate.ToLower() == "true") accstate = "1"; else accstate = "0";

                        dt = DateTime.Parse(dr["positiondatetime"].ToString());
                        // A new trip starts when ignition goes from off to on, or otherwise when
                        // more than 300 seconds passed since the previous timed row. The first row
                        // has no earlier ACC state and a zero gap, so it stays in trip 1.
                        if (prior2lastAccState == "0" && accstate == "1")
                        {
                            tripno++;
                        }
                        else
                        {
                            TimeSpan ts = new TimeSpan(dt.Ticks - prior2lastPosDatetime.Ticks);
                            Int32 itmp = ts.Days * 24 * 3600 + ts.Hours * 60 * 60 + ts.Minutes * 60 + ts.Seconds;
                            if (itmp > 300)
                            {
                                tripno++;
                            }
                        }
                        // Trip state advances for every timed row, including those dropped as
                        // duplicates, so a trip change during a stationary stretch appears on the
                        // next stored point.
                        prior2lastAccState = accstate;
                        prior2lastPosDatetime = dt;
                        // ends to identify driving trip------------------------------------------------


                            //---filter the points with same coordinate
                        if (dr["latitude"].ToString() != tmplat || dr["longitude"].ToString() != tmplon || i == 0)
                            {
                                // A point is stored when latitude or longitude differs from the
                                // last stored point, and the first row is always stored. A unit
                                // that returns to an earlier position later is kept.
                                titmp[i] = new TrackInfo2();
                                // recindex is 1-based and counts stored points only, so it stays
                                // consecutive even when duplicates are dropped.
                                titmp[i].recindex = i + 1;
                                titmp[i].unitid = dr["fk_unitid"].ToString();
                                bp = 12;
                                titmp[i].time = vtime;
                                bp = 13;
                                titmp[i].latitude = dr["latitude"].ToString();
                                titmp[i].longitude = dr["longitude"].ToString();
                                titmp[i].direction = dr["direction"].ToString();
                                titmp[i].speed = dr["speed"].ToString();
                                lastlocation_area = dr["Location_area"].ToString();
                                lastlocation_street = dr["Location_street"].ToString();
                                lastlocation_poi = dr["Location_poi"].ToString();
                                if (lastlocation_street == "")
                                {
                                    titmp[i].location = lastlocation_poi + " " + lastlocation_area;
                                }
                                else
                                {
                                    titmp[i].location = lastlocation_street + " " + lastlocation_area;
                                }
                                tmplat = dr["latitude"].ToString();
                                tmplon = dr["longitude"].ToString();
                                titmp[i].reportid = dr["reportid"].ToString();
                                titmp[i].tripno = tripno.ToString();

                                i++;
                                j = i;
                            }
                    }

                    // Stops reading once 3000 points are stored.
                    if (i > titmp.GetUpperBound(0)) break;
                    #endregion To create points as end-points for lines
                }
            }

            // Closed only when the loop ends normally. An exception skips this and returns the
            // empty initial array.
            g_dbu.closeDBConnection(g_sqlcon);

            tiret = new TrackInfo2[i];
            for (int k = 0; k < i; k++)
            {
                tiret[k] = titmp[k];
            }
        }
        catch (Exception ex)
        {
            string err = "packTrackInfo|" ;
            // The log line carries j (the stored-point count, or 100 if none) and the last bp
            // marker, which shows where the failure happened.
            string err1=err + j.ToString()+": bp="+bp.ToString() + ";" + ex.ToString();
            g_logu.err(err1);
        }

        return tiret;
    }

    /// <summary>
    /// pack Speed Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public SpeedInfo2[] packSpeedInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string speed = "";
        SpeedInfo2[] siret = new SpeedInfo2[1];
        SpeedInfo2[] sitmp = new SpeedInfo2[3000];

        try
        {
            while (dr.Read())
            {
                speed = dr["speed"].ToString();
                time = dr["positiondatetime"].ToString();
                sitmp[j] = new SpeedInfo2();
                sitmp[j].time = time;
                sitmp[j].aSpeed = speed;

                j = j + 1;
                // Breaks after the 3000th row; later rows are not returned.
                if (j > sitmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            siret = new SpeedInfo2[j];
            for (int i = 0; i < j; i++)
            {
                siret[i] = sitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packSpeedInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }
        return siret;
    }

    /// <summary>
    /// pack RPM Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public RpmInfo2[] packRPMInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string rpm = "";
        RpmInfo2[] riret = new RpmInfo2[1];
        RpmInfo2[] ritmp = new RpmInfo2[3000];

        try
        {
            while (dr.Read())
            {
                if (dr["rpm"] != System.DBNull.Value)
                {
                    rpm = dr["rpm"].ToString();
                    if (Int16.Parse(rpm) > 0)
                    {
                        time = dr["positiondatetime"].ToString();
                        ritmp[j] = new RpmInfo2();
                        ritmp[j].time = time;
                        ritmp[j].aRpm = rpm;
                        j = j + 1;
                    }
                }
                // The cap is checked after every row, even rows that were skipped, so the method
                // still stops exactly at 3000 stored samples.
                if (j > ritmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            riret = new RpmInfo2[j];
            for (int i = 0; i < j; i++)
            {
                riret[i] = ritmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packRPMInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }
        return riret;
    }

    /// <summary>
    /// pack Temp Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public TempInfo2[] packTempInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string temp = "";
        TempInfo2[] tiret = new TempInfo2[1];
        TempInfo2[] titmp = new TempInfo2[3000];

        try
        {
            while (dr.Read())
            {
                if (dr["temp"] != System.DBNull.Value)
                {
                    temp = dr["temp"].ToString();
                    // Int16.Parse rejects fractional text such as "85.5", which ends the whole
                    // series through the catch.
                    if (Int16.Parse(temp) > 0)
                    {
                        time = dr["positiondatetime"].ToString();
                        titmp[j] = new TempInfo2();
                        titmp[j].time = time;
                        titmp[j].aTemp = temp;
                        j = j + 1;
                    }
                }
                if (j > titmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            tiret = new TempInfo2[j];
            for (int i = 0; i < j; i++)
            {
                tiret[i] = titmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packTempInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }
        return tiret;
    }

    /// <summary>
    /// pack Volt Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public VoltInfo2[] packVoltInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string volt = "";
        VoltInfo2[] viret = new VoltInfo2[1];
        VoltInfo2[] vitmp = new VoltInfo2[3000];

        try
        {
            while (dr.Read())
            {
                // Reading the text before the DBNull check does no harm, since DBNull's ToString
                // gives "" and that text is only parsed inside the check.
                volt = dr["volt"].ToString();
                if (dr["volt"] != System.DBNull.Value)
                {
                    if (Double.Parse(volt) > 0)
                    {
                        time = dr["positiondatetime"].ToString();
                        vitmp[j] = new VoltInfo2();
                        vitmp[j].time = time;
                        vitmp[j].aVolt = volt;
                        j = j + 1;
                    }
                }
                if (j > vitmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            viret = new VoltInfo2[j];
            for (int i = 0; i < j; i++)
            {
                viret[i] = vitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packTempInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }

        return viret;
    }

    /// <summary>
    /// pack Mile Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public MileInfo2[] packMileInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string tMile = "0";
        MileInfo2[] miret = new MileInfo2[0];
        MileInfo2[] mitmp = new MileInfo2[3000];
        double accMileTMP = 0;
        double mileTMP = 0;
        double lastMileTMP = -1;

        try
        {
            while (dr.Read())
            {
                if (dr["mileage"] != System.DBNull.Value)
                {
                    mileTMP = Double.Parse(dr["mileage"].ToString());
                    // A baseline of zero or below (the -1 start, or an earlier zero reading) is
                    // replaced by the current reading, so that row adds nothing. Readings 0 and
                    // then 5 add no distance.
                    if (lastMileTMP <= 0)
                    {
                        lastMileTMP = mileTMP;
                    }

                    // Only increases are added; a drop just moves the baseline. Readings 1000.0,
                    // 1000.4, 999.0 and 1001.0 produce totals 0, 0.4, 0.4 and 2.4.
                    if ((mileTMP - lastMileTMP) > 0)
                    {
                        accMileTMP = accMileTMP + (mileTMP - lastMileTMP);
                    }
                    lastMileTMP = mileTMP;

                    // Each sample carries the cumulative total so far, rounded to one decimal, not
                    // the raw reading.
                    tMile = System.Math.Round(accMileTMP,1).ToString();
                    time = dr["positiondatetime"].ToString();
                    mitmp[j] = new MileInfo2();
                    mitmp[j].time = time;
                    mitmp[j].aMile = tMile;
                    j = j + 1;
                }
                if (j > mitmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            miret = new MileInfo2[j];
            for (int i = 0; i < j; i++)
            {
                miret[i] = mitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packMileInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }
        return miret;
    }

    /// <summary>
    /// pack Fuel Info
    /// </summary>
    /// <param name="dr"></param>
    /// <returns></returns>
    public FuelInfo2[] packFuelInfo(SqlDataReader dr)
    {
        int j = 0;
        string time = "";
        string tFuel = "0";
        FuelInfo2[] firet = new FuelInfo2[0];
        FuelInfo2[] fitmp = new FuelInfo2[3000];
        double accfuelTMP = 0;
        double fuelTMP = 0;
        double lastfuelTMP = -1;

        try
        {
            while (dr.Read())
            {
                if (dr["tfu"] != System.DBNull.Value)
                {
                    fuelTMP = Double.Parse(dr["tfu"].ToString());
                    if (lastfuelTMP <= 0)
                    {
                        lastfuelTMP = fuelTMP;
                    }

                    // Readings 20.0, 20.3, 0 and 1.5 give 0, 0.3, 0.3 and 0.3. The zero makes 1.5
                    // the new baseline, so nothing is added for it.
                    if ((fuelTMP - lastfuelTMP) > 0)
                    {
                        accfuelTMP = accfuelTMP + (fuelTMP - lastfuelTMP);
                    }
                    lastfuelTMP = fuelTMP;

                    tFuel = System.Math.Round(accfuelTMP, 1).ToString();

                    time = dr["positiondatetime"].ToString();
                    fitmp[j] = new FuelInfo2();
                    fitmp[j].time = time;
                    fitmp[j].aFuel = tFuel;
                    j = j + 1;
                }
                // Caps the series at 3000 samples. On success the connection is then closed and
                // the buffer trimmed to the count actually filled.
                if (j > fitmp.GetUpperBound(0)) break;
            }

            g_dbu.closeDBConnection(g_sqlcon);

            firet = new FuelInfo2[j];
            for (int i = 0; i < j; i++)
            {
                firet[i] = fitmp[i];
            }
        }
        catch (Exception ex)
        {
            string err = "packFuelInfo|";
            err += ex.ToString();
            g_logu.err(err);
        }
        return firet;
    }

    #endregion functions of utility

}
