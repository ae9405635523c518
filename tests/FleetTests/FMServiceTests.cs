/*
 * exercises the FMService.asmx web methods through the generated proxy and checks their answers
 * against the fixed demo data. Time ranges are built from Demo.tripDay, so the recorded trips of
 * unit 101 always fall inside them whatever day the run happens. Tests that depend on units being
 * online call Demo.unitsReportNow first. Other tests change shared rows, such as user 2's watch
 * list and the XDB company table, and rely on the serial run set in Demo.cs.
 */
using System;
using System.Linq;
using Xunit;
using FleetMobileReference;

/// <summary>
/// FMService.asmx through the FleetMobileReference.FMService proxy, on the demo company's data
/// </summary>
public class FMServiceTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own proxy pointed at
    /// Demo.g_site.
    /// </summary>
    private FMService g_fms = Demo.fmService();
    private const string g_key = Demo.ServiceKey;

    /// <summary>
    /// day("08:00") gives the tripDay text, a space and "08:00"; day("00:00") to day("23:59") spans
    /// all of day L.
    /// </summary>
    private string day(string time)
    {
        return Demo.tripDay() + " " + time;
    }

    [Fact]
    public void login()
    {
        // a login with the demo key returns user 1 and its primary fleet 1.
        JSONObject2 md5 = g_fms.userLogin2("demo", "demo123", g_key);
        Assert.Equal(1, md5.succ);
        Assert.Equal(g_key, md5.servicekey);
        Assert.Equal("1", md5.UserInfo.userid);
        Assert.Equal("demo", md5.UserInfo.username);
        Assert.Equal("1", md5.PrimaryFleet.fleetid);
        Assert.Equal("Demo Fleet", md5.PrimaryFleet.fleetname);

        // a second user of the same company resolves to a different primary fleet.
        JSONObject2 plain = g_fms.userLogin2("plain", "plain123", g_key);
        Assert.Equal(1, plain.succ);
        Assert.Equal("North Branch", plain.PrimaryFleet.fleetname);

        JSONObject2 wrong = g_fms.userLogin2("demo", "wrong", g_key);
        Assert.Equal(0, wrong.succ);
        Assert.Equal("Login Fail", wrong.info);

        // the call without a service key still succeeds, and it reports servicekey as the text
        // "1".
        JSONObject2 noKey = g_fms.userLogin("demo", "demo123");
        Assert.Equal(1, noKey.succ);
        Assert.Equal("1", noKey.servicekey);

        // each call hands its connections back: one session a database for the services, one for the tests
        for (int i = 0; i < 10; i++)
        {
            g_fms.userLogin2("demo", "demo123", g_key);
        }
        // the range from 1 to 4 leaves room for pooled sessions, but ten logins that each kept a
        // connection open would push the count past 4.
        Assert.InRange(Demo.sessions(), 1, 4);
    }

    [Fact]
    public void unknownServiceKeyUsesTheDefaultCompanyDatabase()
    {
        // a company part with no entry of its own still logs in; getUserFleets accepts the bare
        // name "nosuch" too.
        Assert.Equal(1, g_fms.userLogin2("demo", "demo123", "nosuch.FleetEZ").succ);
        Assert.Equal(1, g_fms.getUserFleets("nosuch", "1").succ);

        // a one-letter company is found by its XDB row; this one names a database that holds no users
        Demo.execute("FWResource", "replace into XDB (company, ConnectionString_SQL) select 'd', replace(ConnectionString_SQL, 'FleetDemo', 'FWResource') from XDB where company='demo'");
        // login fails because the database named by d's row has no users, which shows the key
        // picks the database instead of falling back to the default.
        Assert.Equal(0, g_fms.userLogin2("demo", "demo123", "d.FleetEZ").succ);
    }

    [Fact]
    public void userAuthFunctions()
    {
        // user 1 has three functions, MAP among them; Single throws unless user 2 has exactly one.
        JSONObject2 funcs = g_fms.getUserAuthFunctions(g_key, "1");
        Assert.Equal(3, funcs.RecordCount);
        Assert.Contains(funcs.AuthFunctions, f => f.funcode == "MAP" && f.funname == "Map");
        Assert.Equal("MAP", g_fms.getUserAuthFunctions(g_key, "2").AuthFunctions.Single().funcode);
    }

    [Fact]
    public void userFleets()
    {
        // fleet 1 is the root with an empty parentfleetid, and fleet 2 hangs under it with 3
        // units; user 2 sees only fleet 2.
        JSONObject2 fleets = g_fms.getUserFleets(g_key, "1");
        Assert.Equal(2, fleets.TotalRecords);
        Assert.Equal("Demo Fleet", fleets.UserFleets[0].fleetname);
        Assert.Equal("", fleets.UserFleets[0].parentfleetid);
        Assert.Equal("1", fleets.UserFleets[1].parentfleetid);
        Assert.Equal("3", fleets.UserFleets[1].unitcount);
        Assert.Equal("2", g_fms.getUserFleets(g_key, "2").UserFleets.Single().fleetid);
    }

    [Fact]
    public void watchList()
    {
        JSONObject2 watched = g_fms.getUserWatchs(g_key, "1");
        Assert.Equal(new[] { "101", "103" }, watched.VehicleList.Select(u => u.unitid));
        Assert.Equal(2, watched.TotalRecords);
        Assert.All(watched.VehicleList, u => Assert.Equal("1", u.add2watched));

        // RecordCount is the size of the list after the action. Adding 104 gives 1, adding 105
        // gives 2, deleting 104 gives 1, and clear gives 0. The final clear leaves user 2 with an
        // empty list for the next run.
        Assert.Equal(1, g_fms.setUserWatchs(g_key, "2", "104", "add").RecordCount);
        Assert.Equal("104", g_fms.getUserWatchs(g_key, "2").VehicleList.Single().unitid);
        Assert.Equal(2, g_fms.setUserWatchs(g_key, "2", "105", "add").RecordCount);
        Assert.Equal(1, g_fms.setUserWatchs(g_key, "2", "104", "del").RecordCount);
        JSONObject2 cleared = g_fms.setUserWatchs(g_key, "2", "", "clear");
        Assert.Equal(1, cleared.succ);
        Assert.Equal(0, cleared.RecordCount);
        Assert.Empty(g_fms.getUserWatchs(g_key, "2").VehicleList);
        // an unknown action fails with succ 0 instead of being ignored.
        Assert.Equal(0, g_fms.setUserWatchs(g_key, "2", "104", "nosuchaction").succ);
    }

    [Fact]
    public void fleetVehicles()
    {
        Demo.unitsReportNow();
        // "true" returns fleet 1's own units 101-103 plus the units of its child fleet 2, six in
        // all; "false" returns only fleet 1's own units.
        Assert.Equal(6, g_fms.getFleetVehicles(g_key, "1", "", "true").VehicleList.Length);
        Assert.Equal(new[] { "101", "102", "103" }, g_fms.getFleetVehicles(g_key, "1", "", "false").VehicleList.Select(u => u.unitid));
        Assert.Equal(new[] { "101", "103" }, g_fms.getFleetVehicles(g_key, "1", "Truck", "1").VehicleList.Select(u => u.unitid));

        // a page of size 2, second page: of the 6 units it returns records 3 and 4. recindex
        // counts across the whole list, not within the page. 103 is on user 1's watch list and 104
        // is not.
        JSONObject2 page = g_fms.getFleetVehiclesPerPage(g_key, "1", "1", "", "1", "2", "2");
        Assert.Equal(6, page.TotalRecords);
        Assert.Equal(2, page.RecordCount);
        Assert.Equal(new[] { "103", "104" }, page.VehicleList.Select(u => u.unitid));
        Assert.Equal(new[] { 3, 4 }, page.VehicleList.Select(u => u.recindex));
        Assert.Equal("1", page.VehicleList[0].add2watched);
        Assert.Equal("0", page.VehicleList[1].add2watched);

        // the last argument splits the fleet's units into the four refreshed by unitsReportNow and
        // the two that are not.
        Assert.Equal(4, g_fms.getFleetVehiclesPerPage2(g_key, "1", "1", "", "1", "0", "0", "1").TotalRecords);
        Assert.Equal(new[] { "105", "106" }, g_fms.getFleetVehiclesPerPage2(g_key, "1", "1", "", "1", "0", "0", "0").VehicleList.Select(u => u.unitid));
    }

    [Fact]
    public void vehicleStates()
    {
        Demo.unitsReportNow();
        UnitInfo2[] units = g_fms.getFleetVehicles(g_key, "1", "", "1").VehicleList;

        // running, idle, ignition off, alarm, offline, never reported
        Assert.Equal(new[] { "3", "2", "1", "4", "0", "-1" }, units.Select(u => u.vehiclestate));
        // ifonline follows the state: 1 for the four units just refreshed, 0 for the offline unit,
        // -1 for the unit that never reported.
        Assert.Equal(new[] { "1", "1", "1", "1", "0", "-1" }, units.Select(u => u.ifonline));
        Assert.Equal(new[] { "1", "0", "1", "0", "0", "0" }, units.Select(u => u.hasobd));
        // the name is followed by the plate in parentheses, or the plate stands alone when the
        // unit has no name.
        Assert.Equal("Truck One (DEMO-001)", units[0].vehiclename);
        Assert.Equal("DEMO-006", units[5].vehiclename);
        Assert.Equal("Main Rd Taipei", units[0].lastlocation);
        Assert.Equal("Depot Taipei", units[4].lastlocation);
        // 101 and 104 are the units that have alerts in the alerts test.
        Assert.Equal("1", units[0].eventcount);
        Assert.Equal("1", units[3].eventcount);
        Assert.Equal("0", units[1].eventcount);
    }

    [Fact]
    public void oneVehicle()
    {
        Demo.unitsReportNow();
        UnitInfo2 last = g_fms.getLastVehicleInfo(g_key, "101").VehicleList.Single();
        Assert.Equal("3", last.vehiclestate);
        // the ignition flag comes back as the text "True", not "1".
        Assert.Equal("True", last.lastaccstate);

        JSONObject2 car = g_fms.getCarInfo(g_key, "101");
        Assert.Equal(1, car.succ);
        Assert.Equal("Truck One (DEMO-001)", car.VehicleInfo.vehiclename);
        Assert.Equal("0912000101", car.VehicleInfo.sim);
        Assert.Equal("Alice Chen", car.VehicleInfo.driver);
        Assert.Equal("OBD-II", car.VehicleInfo.obdtype);
        Assert.Equal("Toyota", car.VehicleInfo.manufacturer);
        Assert.Equal("2020", car.VehicleInfo.year);
    }

    [Fact]
    public void unknownUnit()
    {
        // for an unknown unit, the per-unit queries fail with succ 0, but getLastVehicleInfo
        // succeeds with an empty list.
        Assert.Equal(0, g_fms.getCarInfo(g_key, "999").succ);
        JSONObject2 last = g_fms.getLastVehicleInfo(g_key, "999");
        Assert.Equal(1, last.succ);
        Assert.Empty(last.VehicleList);
        Assert.Equal(0, g_fms.getHistorySpeed_GPS(g_key, "999", day("00:00"), day("23:59")).succ);
        Assert.Equal(0, g_fms.getTripSummary(g_key, "999", day("00:00"), day("23:59")).succ);
    }

    [Fact]
    public void alerts()
    {
        // user 1 sees alerts from the last 3 hours for 104 (in child fleet 2) as well as 101, with
        // 104 first; user 2 sees only 104.
        JSONObject2 byUser = g_fms.getLastAlertsPerPage(g_key, "1", "", "3", "0", "0", "");
        Assert.Equal(new[] { "104", "101" }, byUser.EventList.Select(e => e.unitid));
        Assert.Equal("Van Four (DEMO-004)", byUser.EventList[0].vehiclename);
        Assert.Equal("101", g_fms.getLastAlertsPerPage(g_key, "1", "101", "3", "0", "0", "").EventList.Single().unitid);
        Assert.Equal("104", g_fms.getUnitLastAlertsPerPage(g_key, "104", "3", "0", "0", "").EventList.Single().unitid);
        Assert.Equal("104", g_fms.getUserVehicleAlerts(g_key, "2", "3").EventList.Single().unitid);

        // with one alert a page, the page asked for holds 101, the second of the two in the 104,
        // 101 order.
        JSONObject2 page = g_fms.getUserVehicleAlertsPerPage(g_key, "1", "3", "2", "1", "");
        Assert.Equal(2, page.TotalRecords);
        Assert.Equal("101", page.EventList.Single().unitid);

        JSONObject2 day101 = g_fms.getUnitAlerts(g_key, "101", day("00:00"), day("23:59"));
        Assert.Equal(3, day101.RecordCount);
        // two of the three alerts of day L match ACC; with one alert a page, the page holds only
        // one of them.
        JSONObject2 acc = g_fms.getUnitAlertsPerPage(g_key, "101", day("00:00"), day("23:59"), "1", "1", "ACC");
        Assert.Equal(2, acc.TotalRecords);
        Assert.Equal(1, acc.RecordCount);

        // getAlertInfo looks up one alert by its poslogid and returns that same record.
        EventInfo2 one = g_fms.getAlertInfo(g_key, day101.EventList[2].poslogid.ToString()).EventList.Single();
        Assert.Equal(day101.EventList[2].poslogid, one.poslogid);
        Assert.Equal("Main Rd Taipei", one.location);
    }

    [Fact]
    public void historyTrack()
    {
        TrackInfo2[] track = g_fms.getHistoryTrack(g_key, "101", day("00:00"), day("23:59")).historyTrack;

        // points at an unchanged position are left out; a trip starts at ignition on and after a gap over 300 s
        Assert.Equal(20, track.Length);
        // recindex runs from 1 to 20 across all three trips instead of restarting with each trip.
        Assert.Equal(Enumerable.Repeat("1", 11).Concat(Enumerable.Repeat("2", 6)).Concat(Enumerable.Repeat("3", 3)), track.Select(t => t.tripno));
        Assert.Equal(Enumerable.Range(1, 20), track.Select(t => t.recindex));
        Assert.Equal("101", track[0].unitid);
        Assert.Equal("Main Rd Taipei", track[0].location);
    }

    [Fact]
    public void tripSummary()
    {
        TripInfo2 trip = g_fms.getTripSummary(g_key, "101", day("00:00"), day("23:59")).TripSummary;

        Assert.Equal("18", trip.drivetime);
        Assert.Equal("2", trip.idletime);
        Assert.Equal("14.5", trip.mileagekm);
        Assert.Equal("14.5", trip.obd_mileagekm);
        Assert.Equal("2.9", trip.obd_fuelliter);
        // 2.9 L over 14.5 km is 2.9 / 14.5 × 100 = 20 litres per 100 km.
        Assert.Equal("20", trip.obd_literper100km);
        Assert.Equal("60", trip.speedmax);
        Assert.Equal("60", trip.obd_speedmax);
        Assert.Equal("800", trip.obd_rpmmin);
        Assert.Equal("2000", trip.obd_rpmmax);
        Assert.Equal("85", trip.obd_tempmin);
        Assert.Equal("90", trip.obd_tempmax);
        Assert.Equal("12.6", trip.obd_voltmin);
        Assert.Equal("14.2", trip.obd_voltmax);
        // the 3 events match the three alerts of unit 101 on day L.
        Assert.Equal("3", trip.eventcount);
    }

    [Fact]
    public void tripSummaryOfAShortRange()
    {
        // the first five minutes: under 10 km, too short for litres per 100 km
        TripInfo2 trip = g_fms.getTripSummary(g_key, "101", day("08:00"), day("08:05")).TripSummary;

        Assert.Equal("5", trip.drivetime);
        Assert.Equal("2", trip.idletime);
        // 5 km with 1 L would give 20 L/100 km, but the distance is too short, so the answer is
        // "N/A".
        Assert.Equal("5", trip.mileagekm);
        Assert.Equal("1", trip.obd_fuelliter);
        Assert.Equal("N/A", trip.obd_literper100km);
        Assert.Equal("1", trip.eventcount);

        // with no points in the range, speedmax is "N/A" but mileagekm is null; the two fields
        // report emptiness differently.
        TripInfo2 empty = g_fms.getTripSummary(g_key, "101", day("20:00"), day("21:00")).TripSummary;
        Assert.Equal("N/A", empty.speedmax);
        Assert.Null(empty.mileagekm);
    }

    [Fact]
    public void historySeries()
    {
        string from = day("00:00");
        string to = day("23:59");

        // speed and mileage have 21 points, one more than the 20-point track, and the last
        // cumulative mileage equals the summary's 14.5 km.
        Assert.Equal(21, g_fms.getHistorySpeed_GPS(g_key, "101", from, to).historySpeed.Length);
        Assert.Equal("60", g_fms.getHistorySpeed_GPS(g_key, "101", from, to).historySpeed[5].aSpeed);
        MileInfo2[] mile = g_fms.getHistoryMile_GPS(g_key, "101", from, to).historyMile;
        Assert.Equal(21, mile.Length);
        Assert.Equal("14.5", mile.Last().aMile);
        Assert.Equal("50", g_fms.getHistorySpeed_OBD(g_key, "101", from, to).historySpeed[13].aSpeed);
        Assert.Equal("14.5", g_fms.getHistoryMile_OBD(g_key, "101", from, to).historyMile.Last().aMile);
        Assert.Equal(20, g_fms.getHistoryRPM_OBD(g_key, "101", from, to).historyRpm.Length);
        Assert.Equal("88", g_fms.getHistoryTemp_OBD(g_key, "101", from, to).historyTemp[11].aTemp);
        Assert.Equal("12.5", g_fms.getHistoryVolt_OBD(g_key, "101", from, to).historyVolt[0].aVolt);
        FuelInfo2[] fuel = g_fms.getHistoryFuel_OBD(g_key, "101", from, to).historyFuel;
        Assert.Equal(21, fuel.Length);
        Assert.Equal("2.9", fuel.Last().aFuel);
        // the first fuel point is 08:00 local time on day L, returned as UTC, which is eight hours
        // earlier.
        Assert.Equal(DateTime.Parse(day("08:00")).AddHours(-8), DateTime.Parse(fuel[0].time));
    }

    [Fact]
    public void versionAndNews()
    {
        Assert.Equal("2.3.1", g_fms.getVersion(g_key));

        JSONObject2 news = g_fms.getNews(g_key, "1");
        Assert.Equal(2, news.RecordCount);
        Assert.Equal("Maintenance tonight 22:00", news.news[0].contents);
        // user 1 gets two news items and user 2 gets three.
        Assert.Equal(3, g_fms.getNews(g_key, "2").RecordCount);
    }
}
