// Data objects the FWGlobal and FM services return, members in the order their clients read them

public class FuelInfo2
{
    /// <summary>
    /// Like the other history classes below, this holds one reading and its time, both as strings.
    /// The number and time formats are whatever the sender wrote, so a reader must parse them.
    /// </summary>
    public string aFuel;
    public string time;
}

public class VoltInfo2
{
    public string aVolt;
    public string time;
}

public class RpmInfo2
{
    public string aRpm;
    public string time;
}

public class TempInfo2
{
    public string aTemp;
    public string time;
}

public class TrackInfo2
{
    /// <summary>
    /// recindex is the only int here. Position, speed and time are text, so comparing them needs
    /// parsing first.
    /// </summary>
    public int recindex;
    public string unitid;
    public string time;
    public string latitude;
    public string longitude;
    public string reportid;
    public string speed;
    public string direction;
    public string location;
    public string tripno;
}

public class MileInfo2
{
    public string aMile;
    public string time;
}

public class SpeedInfo2
{
    public string aSpeed;
    public string time;
}

public class NewsInfo2
{
    public string aTime;
    public string contents;
}

public class JSONObject2
{
    /// <summary>
    /// Until set, the reference-type members stay null and the ints stay 0, so a reader must check
    /// each member before using it.
    /// </summary>
    public int succ;
    public string info;
    public string servicekey;
    public FMServiceInfo FMServiceInfo;
    public FMRegisterInfo FMRegInfo;
    public AdvertiseInfo[] advinfo;
    public UserInfo2 UserInfo;
    public FleetInfo2 PrimaryFleet;
    /// <summary>
    /// TotalRecords and RecordCount are ints that sit beside the arrays. Nothing here ties either
    /// count to any array's Length.
    /// </summary>
    public int TotalRecords;
    public int RecordCount;
    public VehicleInfo2 VehicleInfo;
    public FleetInfo2[] UserFleets;
    public FunctionInfo2[] AuthFunctions;
    public UnitInfo2[] VehicleList;
    public EventInfo2[] EventList;
    /// <summary>
    /// TripSummary is a single object, while each history member is an array of one of the
    /// per-reading classes above.
    /// </summary>
    public TripInfo2 TripSummary;
    public NewsInfo2[] news;
    public SpeedInfo2[] historySpeed;
    public MileInfo2[] historyMile;
    public TrackInfo2[] historyTrack;
    public TempInfo2[] historyTemp;
    public RpmInfo2[] historyRpm;
    public VoltInfo2[] historyVolt;
    public FuelInfo2[] historyFuel;
}

public class TripInfo2
{
    public string unitid;
    public string startdt;
    public string enddt;
    public string drivetime;
    public string eventcount;
    public string idletime;
    public string speedmax;
    public string mileagekm;
    /// <summary>
    /// The obd_ values are separate strings from speedmax and mileagekm. Nothing here links them or
    /// checks them against each other.
    /// </summary>
    public string obd_speedmax;
    public string obd_mileagekm;
    public string obd_fuelliter;
    public string obd_literper100km;
    public string obd_rpmmin;
    public string obd_rpmmax;
    public string obd_tempmin;
    public string obd_tempmax;
    public string obd_voltmin;
    public string obd_voltmax;
    public string obd_speedrpm_avg;
    public string obd_speedrpm_min;
    public string obd_speedrpm_max;
}

public class FMServiceInfo
{
    public string globalid;
    public string serviceurl;
    public string servicelogo;
    public string serviceicon;
    public string servicetitle;
    public string servicekey;
    public string homeimgurl;
    public string mainimgurl;
    public string mainlinkurl;
    public string webappurl;
    public string active;
    public string vstatestyle;
}

public class FMRegisterInfo
{
    public string globalid;
    public string product;
    public string username;
    public string userregcode;
    public string fwsite;
    /// <summary>
    /// expired is a bool, while active, here and in FMServiceInfo, is a string, so the two cannot
    /// be tested the same way.
    /// </summary>
    public bool expired;
    public string lastonline;
    public string active;
}

public class AdvertiseInfo
{
    public string imgurl;
    public string linkurl;
}

public class UserInfo2
{
    public string userid;
    public string username;
}

public class FleetInfo2
{
    public string fleetid;
    public string fleetname;
    public string parentfleetid;
    public string unitcount;
}

public class VehicleInfo2
{
    public string unitid;
    public string vehiclename;
    public string sim;
    public string driver;
    public string obdtype;
    public string manufacturer;
    public string year;
}

public class FunctionInfo2
{
    public string funcode;
    public string funname;
}

public class UnitInfo2
{
    public int recindex;
    public string unitid;
    public string vehiclename;
    /// <summary>
    /// hasobd, ifonline and add2watched are strings, not bools. Their values are whatever the
    /// sender puts there.
    /// </summary>
    public string hasobd;
    public string ifonline;
    public string lastposdatetime;
    public string lastaccstate;
    public string lastlatitude;
    public string lastlongitude;
    public string lastdirection;
    public string lastresource;
    public string lastlocation;
    public string vehiclestate;
    public string eventcount;
    public string add2watched;
}

public class EventInfo2
{
    public int recindex;
    /// <summary>
    /// recindex and poslogid are ints; every other member is text, coordinates included.
    /// </summary>
    public int poslogid;
    public string unitid;
    public string vehiclename;
    public string add2watched;
    public string posdatetime;
    public string latitude;
    public string longitude;
    public string direction;
    public string resource;
    public string location;
}
