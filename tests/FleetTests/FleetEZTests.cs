/*
 * drives fez_handler.ashx the way the web page does, with one FezSession per simulated browser.
 * Its cookie jar carries the server session from call to call. Most tests start from
 * FezSession.signedIn, which checks a fresh registration code and then logs in as demo. JSON
 * answers come back as dictionaries, so succ and the counts compare as ints while fields compare
 * as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>
/// the FleetEZ web app: fez_handler.ashx?method=... over HTTP, one cookie jar a session, as the web page calls it
/// </summary>
public class FleetEZTests
{
    /// <summary>
    /// collects one field from each item of the named list, as strings and in the server's order.
    /// </summary>
    private static string[] ids(Dictionary<string, object> json, string list, string name)
    {
        return FezSession.list(json, list).Select(item => FezSession.field(item, name)).ToArray();
    }

    [Fact]
    public void checkRegcode()
    {
        FezSession fez = new FezSession();
        // SessionCheck gives 1 on a fresh jar and 0 once a registration code has been checked into
        // the session.
        Assert.Equal(1, fez.json("method=SessionCheck")["succ"]);

        Dictionary<string, object> info = fez.json("method=CheckRegcode&regcode=" + Demo.register("1001"));
        Assert.Equal(1, info["succ"]);
        Assert.Equal(Demo.ServiceKey, FezSession.field(info["FMServiceInfo"], "servicekey"));
        Assert.Equal(0, fez.json("method=SessionCheck")["succ"]);
        // CompanyUrl only needs the checked code, while URL also needs a login.
        Assert.Equal("http://www.demo-fleet.example/", fez.json("method=CompanyUrl")["mainlinkurl"]);
        Assert.Equal(0, fez.json("method=URL")["succ"]);

        fez.json("method=login&username=demo&password=demo123&servicekey=" + Demo.ServiceKey);
        Dictionary<string, object> url = fez.json("method=URL");
        Assert.Equal("http://127.0.0.1:8080/FleetEZ/img/main.jpg", url["mainimgurl"]);
        Assert.Equal("1", url["fleetid"]);
        Assert.Equal("Demo Fleet", url["fleetname"]);
        Assert.Equal("demo", url["username"]);
        Assert.Equal(Demo.ServiceKey, url["servicekey"]);

        // a name with quotes and a backslash stays inside its JSON string
        Demo.execute("FleetDemo", "update Fleet set FleetName=concat('Demo \"Big\" Fleet', char(92), '1') where PK_FleetID=1");
        // the login is repeated after the rename before URL is read, and the finally block puts
        // the name back even when the assertion fails, so other tests still find "Demo Fleet".
        try
        {
            fez.json("method=login&username=demo&password=demo123&servicekey=" + Demo.ServiceKey);
            Assert.Equal("Demo \"Big\" Fleet\\1", fez.json("method=URL")["fleetname"]);
        }
        finally
        {
            Demo.execute("FleetDemo", "update Fleet set FleetName='Demo Fleet' where PK_FleetID=1");
        }

        // a new jar that checked no valid code gets succ 0 from both calls.
        FezSession stranger = new FezSession();
        Assert.Equal(0, stranger.json("method=CheckRegcode&regcode=NOSUCHCODE")["succ"]);
        Assert.Equal(0, stranger.json("method=CompanyUrl")["succ"]);
    }

    [Fact]
    public void loginAndLogout()
    {
        FezSession fez = FezSession.signedIn();
        Assert.Equal(1, fez.json("method=URL")["succ"]);
        Assert.Equal(1, fez.json("method=WatchList")["succ"]);

        // Logout ends the session, so every later call fails, and a failed login does not restore
        // it.
        Assert.Equal(1, fez.json("method=Logout")["succ"]);
        Assert.Equal(0, fez.json("method=URL")["succ"]);
        Assert.Equal(0, fez.json("method=WatchList")["succ"]);
        Assert.Equal(0, fez.json("method=FleetList")["succ"]);
        Assert.Equal(0, fez.json("method=Alert&lastHrs=3")["succ"]);

        Dictionary<string, object> wrong = fez.json("method=login&username=demo&password=wrong&servicekey=" + Demo.ServiceKey);
        Assert.Equal(0, wrong["succ"]);
        Assert.Equal("Login Fail", wrong["info"]);
        Assert.Equal(0, fez.json("method=VehicleList&fleet=1")["succ"]);
    }

    [Fact]
    public void watchList()
    {
        FezSession fez = FezSession.signedIn();
        Assert.Equal(new[] { "101", "103" }, ids(fez.json("method=WatchList"), "VehicleList", "unitid"));
        Assert.Equal(2, fez.json("method=GetUserWatch")["TotalRecords"]);

        // adding 105 makes three watched units, and the del returns user 1 to the 101, 103 list
        // that other tests expect.
        Assert.Equal(3, fez.json("method=RemoveWatch&unitid=105&action=add")["RecordCount"]);
        Assert.Equal(new[] { "101", "103", "105" }, ids(fez.json("method=GetUserWatch"), "VehicleList", "unitid"));
        Assert.Equal(2, fez.json("method=RemoveWatch&unitid=105&action=del")["RecordCount"]);
    }

    [Fact]
    public void vehicles()
    {
        Demo.unitsReportNow();
        FezSession fez = FezSession.signedIn();

        // search matches the name, as in "Van" giving 102 and 104; status=1 keeps the four units
        // refreshed by unitsReportNow; fleet=2 lists only that fleet's units.
        Dictionary<string, object> all = fez.json("method=VehicleList&fleet=1&search=&status=");
        Assert.Equal(6, all["TotalRecords"]);
        Assert.Equal("1", FezSession.field(FezSession.list(all, "VehicleList")[0], "add2watched"));
        Assert.Equal(new[] { "102", "104" }, ids(fez.json("method=VehicleList&fleet=1&search=Van&status="), "VehicleList", "unitid"));
        Assert.Equal(new[] { "101", "102", "103", "104" }, ids(fez.json("method=VehicleList&fleet=1&search=&status=1"), "VehicleList", "unitid"));
        Assert.Equal(new[] { "104", "105", "106" }, ids(fez.json("method=VehicleList&fleet=2"), "VehicleList", "unitid"));

        Assert.Equal(new[] { "1", "2" }, ids(fez.json("method=FleetList"), "UserFleets", "fleetid"));
        Assert.Equal("3", FezSession.field(FezSession.list(fez.json("method=VehicleInfo&vID=101"), "VehicleList")[0], "vehiclestate"));
        Assert.Equal("Alice Chen", FezSession.field(fez.json("method=getCarInfo&vid=101")["VehicleInfo"], "driver"));
    }

    [Fact]
    public void alerts()
    {
        FezSession fez = FezSession.signedIn();

        // these match FMService's alerts for user 1: 104 before 101, and 101 alone when filtered.
        Assert.Equal(new[] { "104", "101" }, ids(fez.json("method=Alert&lastHrs=3"), "EventList", "unitid"));
        Assert.Equal(2, fez.json("method=LastAlertPerPage&lastHrs=3&VehicleID=&PageNo=1&PageSize=10")["TotalRecords"]);
        Assert.Equal(new[] { "101" }, ids(fez.json("method=LastAlertPerPage&lastHrs=3&VehicleID=101&PageNo=1&PageSize=10"), "EventList", "unitid"));
        Assert.Equal(2, fez.json("method=AlertMap&hrs=3")["RecordCount"]);

        // Date takes just the day; AlertInfo on the first alert's poslogid returns exactly that
        // alert.
        Dictionary<string, object> day = fez.json("method=UnitAlert&VehicleID=101&Date=" + Demo.tripDay());
        Assert.Equal(3, day["RecordCount"]);
        string poslogid = FezSession.field(FezSession.list(day, "EventList")[0], "poslogid");
        Assert.Equal(new[] { poslogid }, ids(fez.json("method=AlertInfo&PosLogID=" + poslogid), "EventList", "poslogid"));
    }

    [Fact]
    public void tripSummaryAndTrack()
    {
        FezSession fez = FezSession.signedIn();
        string day = Demo.tripDay();

        // dates without times cover the whole day (drive time 18, as in FMService); the 08:00 to
        // 08:05 range gives 5 km.
        Assert.Equal("18", FezSession.field(fez.json("method=TripSummary&vID=101&sDt=" + day + "&eDt=" + day)["TripSummary"], "drivetime"));
        Assert.Equal("5", FezSession.field(fez.json("method=TripSummary&vID=101&sDt=" + day + " 08:00&eDt=" + day + " 08:05")["TripSummary"], "mileagekm"));
        Assert.Equal(20, fez.json("method=TrackData&vID=101&sDt=" + day + " 00:00&eDt=" + day + " 23:59")["RecordCount"]);
    }

    [Fact]
    public void charts()
    {
        FezSession fez = FezSession.signedIn();
        string query = "&vID=101&date=" + Demo.tripDay();

        // the chart counts match the FMService history series: 21 points, except 20 for RPM.
        Assert.Equal(21, fez.json("method=SpeedChart" + query)["RecordCount"]);
        Assert.Equal("14.5", FezSession.field(FezSession.list(fez.json("method=MileageChart" + query), "historyMile").Last(), "aMile"));
        Assert.Equal("2.9", FezSession.field(FezSession.list(fez.json("method=fuelUsedChart" + query), "historyFuel").Last(), "aFuel"));
        Assert.Equal(20, fez.json("method=RPMChart" + query)["RecordCount"]);
        Assert.Equal(21, fez.json("method=CoolingWaterTempChart" + query)["RecordCount"]);
        Assert.Equal(21, fez.json("method=BatteryPowerChart" + query)["RecordCount"]);
    }

    [Fact]
    public void newsAndCulture()
    {
        FezSession fez = FezSession.signedIn();

        Assert.Equal(2, fez.json("method=GetNews")["RecordCount"]);
        // CultureInfo returns plain text, not JSON: the first tag of Accept-Language, so
        // "fr-FR,fr;q=0.8" gives "fr-FR".
        Assert.Equal("zh-TW", fez.call("method=CultureInfo", "zh-TW"));
        Assert.Equal("fr-FR", fez.call("method=CultureInfo", "fr-FR,fr;q=0.8"));
    }
}
