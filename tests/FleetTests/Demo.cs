using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// the demo data (FleetServices/db/demo.sql) as the tests use it: the proxies pointed at this machine,
/// day L of the recorded trips, and statements sent through the SQL Server stand-in
/// </summary>
public static class Demo
{
    /// <summary>
    /// The part before the dot names the company whose database the services use; an unknown
    /// company falls back to the default database.
    /// </summary>
    public const string ServiceKey = "demo.FleetEZ";
    public static readonly string g_site = Environment.GetEnvironmentVariable("FLEET_SITE") ?? "http://127.0.0.1:8080";
    /// <summary>
    /// Ends in a semicolon because execute and sessions append "Initial Catalog=...;" straight
    /// after it.
    /// </summary>
    public static readonly string g_db = Environment.GetEnvironmentVariable("FLEET_DB") ?? "Data Source=127.0.0.1,14330;User ID=fleet;Password=fleet;";

    public static ValneDex.FWGlobalService fwGlobal()
    {
        ValneDex.FWGlobalService fwg = new ValneDex.FWGlobalService();
        fwg.Url = g_site + "/FleetMobileService_WCF/FWGlobal.asmx";
        return fwg;
    }

    public static FleetMobileReference.FMService fmService()
    {
        FleetMobileReference.FMService fms = new FleetMobileReference.FMService();
        fms.Url = g_site + "/FleetMobileService_WCF/FMService.asmx";
        return fms;
    }

    /// <summary>
    /// day L: the units' local day (UTC+8) two days ago, which holds unit 101's trips
    /// </summary>
    public static string tripDay()
    {
        // Hours are added before taking Date, so day L follows the UTC+8 calendar: at 17:30 UTC it
        // is already 01:30 of the next local day.
        return DateTime.UtcNow.AddHours(8).Date.AddDays(-2).ToString("yyyy/MM/dd");
    }

    public static int execute(string database, string statement)
    {
        // The database name goes into the connection string unquoted, so it must not contain a
        // semicolon.
        using (SqlConnection con = new SqlConnection(g_db + "Initial Catalog=" + database + ";"))
        {
            con.Open();
            return new SqlCommand(statement, con).ExecuteNonQuery();
        }
    }

    /// <summary>
    /// the MariaDB sessions of user fleet: the services' pooled connections and the tests' own
    /// </summary>
    public static int sessions()
    {
        using (SqlConnection con = new SqlConnection(g_db + "Initial Catalog=FleetDemo;"))
        {
            con.Open();
            // The count includes the connection opened here, so it is at least 1.
            return Convert.ToInt32(new SqlCommand("select count(*) from information_schema.processlist where user='fleet'", con).ExecuteScalar());
        }
    }

    /// <summary>
    /// units 101-104 report now, so that they are online whenever the test runs
    /// </summary>
    public static void unitsReportNow()
    {
        // Stored as UTC, not local UTC+8. Between is inclusive, so all four units are updated.
        execute("FleetDemo", "update unitinfo set LastPositionDatetime=UTC_TIMESTAMP() where fk_unitid between 101 and 104");
    }

    public static string register(string globalid)
    {
        // Fails the calling test unless registration succeeds; the code returned is what
        // CheckRegcode expects.
        ValneDex.JSONObject2 reg = fwGlobal().doFMUserRegister(globalid, "www.demo-fleet.example", "tester", "FMAndroid");
        Assert.Equal(1, reg.succ);
        return reg.FMRegInfo.userregcode;
    }
}

/// <summary>
/// one browser session of the FleetEZ web app: fez_handler.ashx over HTTP with one cookie jar
/// </summary>
public class FezSession
{
    /// <summary>
    /// One jar per instance, so the login cookie reaches later calls and separate sessions never
    /// share it.
    /// </summary>
    private CookieContainer g_cookies = new CookieContainer();

    public string call(string query, string language = null)
    {
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Demo.g_site + "/FleetEZ/fez_handler.ashx?" + query);
        req.CookieContainer = g_cookies;
        if (language != null)
        {
            req.Headers["Accept-Language"] = language;
        }
        // A non-success status throws WebException from GetResponse instead of returning a body.
        using (WebResponse resp = req.GetResponse())
        using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
        {
            return sr.ReadToEnd();
        }
    }

    public Dictionary<string, object> json(string query)
    {
        // The cast assumes the top-level JSON is an object. Whole numbers come back as int, so
        // callers compare succ against the int 1.
        return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(call(query));
    }

    public static FezSession signedIn()
    {
        FezSession fez = new FezSession();
        // Registration and CheckRegcode run in this cookie jar before login.
        Assert.Equal(1, fez.json("method=CheckRegcode&regcode=" + Demo.register("1001"))["succ"]);
        Assert.Equal(1, fez.json("method=login&username=demo&password=demo123&servicekey=" + Demo.ServiceKey)["succ"]);
        return fez;
    }

    public static object[] list(Dictionary<string, object> json, string name)
    {
        return (object[])json[name];
    }

    public static string field(object item, string name)
    {
        // A null value becomes "", and a missing key throws KeyNotFoundException.
        return Convert.ToString(((Dictionary<string, object>)item)[name]);
    }
}
