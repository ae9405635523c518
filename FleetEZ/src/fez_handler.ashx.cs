/*
 * Serves an HTTP endpoint that dispatches on the "method" request value to one of many named
 * actions and writes a text reply, mostly JSON. Registration-code checks, login, watch list,
 * vehicle list and alerts go through FEZ_DataManager. Most other actions read two session items,
 * the "UserInfo" string list and an "FMService" proxy, call the matching proxy operation with
 * values taken from that list, and serialize the returned object. Session state ties the calls
 * together: branches that read "UserInfo", "UrlInfo" or "FMService" only work once those keys are
 * set, and "Logout" clears them. Failures in most branches produce {"succ":0}.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Globalization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

/// <summary>
/// Implementing IRequiresSessionState gives the handler read and write access to session state;
/// without it HttpContext.Current.Session would be null and every session-based branch below would
/// end in its catch or fail outright.
/// </summary>
public class FEZ_Handler : IHttpHandler, IRequiresSessionState
{
    /// <summary>
    /// The branches are plain, case-sensitive string comparisons, so "Login" or "url" match
    /// nothing. A missing or unknown method falls through every branch and leaves the response body
    /// empty.
    /// </summary>
    public void ProcessRequest(HttpContext context)
    {
        // Starts as "" so that a failed read below still leaves a non-null value to compare
        // against.
        string method = "";
        try
        {
            // The Request indexer searches the query string, form, cookies and server variables in
            // turn and returns null when the key is absent. A null method simply matches no
            // branch.
            method = context.Request["method"];            
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
        }

        if (method == "CheckRegcode")
        {
            string regcode = "";
            try
            {
                // The registration code is forwarded unchanged, including null when it is absent,
                // and the data manager's string is written back verbatim. On an exception the
                // message is only logged, so the client gets an empty body rather than a JSON
                // failure.
                regcode = context.Request["regcode"];
                FEZ_DataManager fezdm = new FEZ_DataManager();

                string tmp;
                tmp = fezdm.CheckAuthorization(regcode);
                
                context.Response.Write(tmp);
            }
            catch (Exception ex)
            {
                ErrHandler.WriteError(ex.Message);
            }
        }
        else if (method == "login")
        {
            // This branch has no try block. Unlike most branches, an exception from the data
            // manager is therefore not turned into a {"succ":0} reply.
            string username = context.Request["username"];
            string password = context.Request["password"];
            string servicekey = context.Request["servicekey"];
            string tmp;
            FEZ_DataManager fezdm = new FEZ_DataManager();

            tmp = fezdm.login(username, password, servicekey);

            context.Response.Write(tmp); 
        }
        else if (method == "URL")
        {
            // Both lists must be present for a success reply. The indexes used here give UserInfo
            // its layout: 0 fleet id, 1 fleet name, 2 user id, 3 user name, 4 service key. The
            // other branches rely on this when they pass [4] and [2] to the proxy.
            List<string> UrlLines = (List<string>)System.Web.HttpContext.Current.Session["UrlInfo"];
            List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];
            string json;

            if (UrlLines != null && UserLines != null)
            {
                // JavaScriptStringEncode escapes quotes, backslashes and control characters so
                // that each value stays inside its quoted JSON string. For example, a fleet name
                // containing a double quote is written as \" and does not end the string early.
                json = "{\"succ\":1,\"mainimgurl\":\"" + HttpUtility.JavaScriptStringEncode(UrlLines[0].ToString()) + "\",\"fleetid\":\"" + HttpUtility.JavaScriptStringEncode(UserLines[0].ToString()) + "\",\"fleetname\":\"" + HttpUtility.JavaScriptStringEncode(UserLines[1].ToString()) + "\",\"userid\":\"" + HttpUtility.JavaScriptStringEncode(UserLines[2].ToString()) + "\",\"username\":\"" + HttpUtility.JavaScriptStringEncode(UserLines[3].ToString()) + "\",\"servicekey\":\"" + HttpUtility.JavaScriptStringEncode(UserLines[4].ToString()) + "\"}";
            }
            else
            {
                json = "{\"succ\":0}";
            }
            context.Response.Write(json);   
        }
        else if (method == "GetNews")
        {
            try
            {
                // A null UserInfo causes a NullReferenceException at the index below. A missing
                // FMService leaves fms null and fails at the call. Either way the catch writes
                // {"succ":0}.
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // The proxy gets the service key (index 4) and the user id (index 2).
                // JavaScriptSerializer turns the returned object's public properties into the JSON
                // sent to the client. The other proxy branches repeat this same pattern.
                FleetMobileReference.JSONObject2 json2 = fms.getNews(UserLines[4].ToString(), UserLines[2].ToString());
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }            
        }
        else if (method == "CompanyUrl")
        {
            List<string> UrlLines = (List<string>)System.Web.HttpContext.Current.Session["UrlInfo"];
            string json;

            // The gate tests element 0 of UrlInfo (the main image URL in the URL branch), but the
            // reply carries element 1 as mainlinkurl. No try surrounds this branch.
            if (UrlLines != null && !String.IsNullOrEmpty(UrlLines[0].ToString()))
            {
                json = "{\"succ\":1,\"mainlinkurl\":\"" + HttpUtility.JavaScriptStringEncode(UrlLines[1].ToString()) + "\"}";
            }
            else
            {
                json = "{\"succ\":0}";
            }
            context.Response.Write(json);
        }
        else if (method == "Logout")
        {
            string json;
            try
            {
                // Remove all session
                System.Web.HttpContext.Current.Session.RemoveAll();

                json = "{\"succ\":1}";
            }
            catch (Exception)
            {
                json = "{\"succ\":0}";
            }
            context.Response.Write(json);
        }
        else if (method == "WatchList")
        {
            try
            {
                FEZ_DataManager fezdm = new FEZ_DataManager();
                string json;

                // No request values or session data are passed from here. Whatever context the
                // data manager needs, it obtains on its own.
                json = fezdm.WatchListInfo();             
                context.Response.Write(json);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }            
        }
        else if (method == "VehicleList")
        {
            try
            {
                FEZ_DataManager fezdm = new FEZ_DataManager();
                string json;

                // The first argument is fixed to an empty string. The fleet, search and status
                // values are forwarded raw, and each is null when absent from the request.
                json = fezdm.VehicleListInfo("", context.Request["fleet"], context.Request["search"], context.Request["status"]);
                context.Response.Write(json);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "Alert")
        {
            try
            {
                // The hour count stays a string and is passed to the data manager without parsing
                // or range checks.
                string lastHrs = context.Request["lastHrs"];
                FEZ_DataManager fezdm = new FEZ_DataManager();
                string json;

                json = fezdm.Alert(lastHrs);
                context.Response.Write(json);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "RemoveWatch")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string UnitID = context.Request["unitid"];
                // The action value is not interpreted here. It is forwarded verbatim to
                // setUserWatchs with the unit id, so the same branch serves whatever actions that
                // operation accepts.
                string Action = context.Request["action"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.setUserWatchs(UserLines[4].ToString(), UserLines[2].ToString(), UnitID, Action);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "FleetList")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // This call lists the fleets for the session's service key and user id, with no
                // request parameters.
                FleetMobileReference.JSONObject2 json2 = fms.getUserFleets(UserLines[4].ToString(), UserLines[2].ToString());
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "LastAlertPerPage")
        {
            try
            {
                string lastHrs = context.Request["lastHrs"];
                string vehicleId = context.Request["VehicleID"];
                string pageNo = context.Request["PageNo"];
                string pageSize = context.Request["PageSize"];
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];
                // Unlike the other proxy branches, a missing UserInfo is checked explicitly. The
                // reply is the same {"succ":0} the catch would give.
                if (UserLines != null)
                {
                    string userid = "";
                    string servicekey = UserLines[4].ToString();
                    // The user id is filled in only when no vehicle id was supplied. With
                    // VehicleID=17, the call gets userid "" and vehicleId "17". Without VehicleID,
                    // it gets the session user id and a null or empty vehicleId.
                    if (String.IsNullOrEmpty(vehicleId))
                    {
                        userid = UserLines[2].ToString();
                    }

                    FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                    // The hours, page number and page size are forwarded as raw strings, and the
                    // final argument is fixed to an empty string.
                    FleetMobileReference.JSONObject2 json2 = fms.getLastAlertsPerPage(servicekey, userid, vehicleId, lastHrs, pageNo, pageSize, "");
                    System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string str = serializer.Serialize(json2);
                    context.Response.Write(str);
                }
                else
                {
                    context.Response.Write("{\"succ\":0}");
                }
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }            
        }
        else if (method == "AlertMap")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];
                string Hrs = context.Request["hrs"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // The hours value "hrs" is forwarded unparsed together with the session's service
                // key and user id.
                FleetMobileReference.JSONObject2 json2 = fms.getUserVehicleAlerts(UserLines[4].ToString(), UserLines[2].ToString(), Hrs);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "UnitAlert")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string VehicleID = context.Request["VehicleID"];
                // A date-only value becomes a whole-day range from 00:00 to 23:59. If Date is
                // absent, null concatenates as empty, so the proxy receives " 00:00" and " 23:59".
                string FDate = context.Request["Date"] + " 00:00";
                string EDate = context.Request["Date"] + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getUnitAlerts(UserLines[4].ToString(), VehicleID, FDate, EDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "AlertInfo")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string PosLogID = context.Request["PosLogID"];                
                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // Only the service key and the position-log id are passed; no user id is sent for
                // this lookup.
                FleetMobileReference.JSONObject2 json2 = fms.getAlertInfo(UserLines[4].ToString(), PosLogID);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "VehicleInfo")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                // This branch reads "vID", while getCarInfo below reads "vid". Callers must send
                // the key each branch expects.
                string vID = context.Request["vID"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getLastVehicleInfo(UserLines[4].ToString(), vID);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "getCarInfo")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vid"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // This branch has the same shape as VehicleInfo but calls getCarInfo with the
                // vehicle id from "vid".
                FleetMobileReference.JSONObject2 json2 = fms.getCarInfo(UserLines[4].ToString(), vID);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "GetUserWatch")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getUserWatchs(UserLines[4].ToString(), UserLines[2].ToString());
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "TripSummary")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string sDt, eDt;
                string vID = context.Request["vID"];
                string sDate = context.Request["sDt"];
                string eDate = context.Request["eDt"];
                // Values of at most 10 characters are treated as bare dates and widened to whole
                // days. Longer values are passed as given. The rule applies only when both values
                // are short: a 10-character start with a 16-character end leaves both unchanged. A
                // missing sDt or eDt throws on .Length and ends in {"succ":0}.
                if (sDate.Length <= 10 && eDate.Length <= 10)
                {
                    sDt = sDate + " 00:00";
                    eDt = eDate + " 23:59";
                }
                else
                {
                    sDt = sDate;
                    eDt = eDate;
                }

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getTripSummary(UserLines[4].ToString(), vID, sDt, eDt);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "SpeedChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                // Each chart branch from here to BatteryPowerChart widens the "date" value to a
                // single-day 00:00–23:59 range. They differ only in the proxy operation they call.
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getHistorySpeed_GPS(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "MileageChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // Mileage history for the day, using the same range construction as SpeedChart.
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryMile_GPS(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "fuelUsedChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // Fuel-use history for the day. Like the RPM, temperature and voltage charts, it
                // calls an _OBD-suffixed operation instead of a _GPS one.
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryFuel_OBD(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "RPMChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // RPM history for the vehicle over the widened single-day range.
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryRPM_OBD(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "CoolingWaterTempChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // Cooling-water temperature history for the same single-day range.
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryTemp_OBD(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "BatteryPowerChart")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string Date = context.Request["date"];
                string sDate = Date + " 00:00";
                string eDate = Date + " 23:59";

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                // Battery voltage history for the same single-day range.
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryVolt_OBD(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "TrackData")
        {
            try
            {
                List<string> UserLines = (List<string>)System.Web.HttpContext.Current.Session["UserInfo"];

                string vID = context.Request["vID"];
                string sDate = context.Request["sDt"];
                // Unlike TripSummary, no time of day is appended here. sDt and eDt reach
                // getHistoryTrack exactly as sent, so the caller must supply complete range
                // values.
                string eDate = context.Request["eDt"];             

                FleetMobileReference.FMService fms = (FleetMobileReference.FMService)System.Web.HttpContext.Current.Session["FMService"];
                FleetMobileReference.JSONObject2 json2 = fms.getHistoryTrack(UserLines[4].ToString(), vID, sDate, eDate);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string str = serializer.Serialize(json2);
                context.Response.Write(str);
            }
            catch (Exception)
            {
                context.Response.Write("{\"succ\":0}");
            }
        }
        else if (method == "CultureInfo")
        {
            try
            {
                // The reply is the bare culture name, such as "en-US", as plain text rather than
                // JSON. If this fails, the error is logged and nothing is written.
                string culture = System.Globalization.CultureInfo.CurrentUICulture.ToString();
                context.Response.Write(culture);
            }
            catch (Exception ex)
            {
                ErrHandler.WriteError(ex.Message);
            }
        }        
        else if (method == "SessionCheck")
        {
            string json;
            try
            {
                // Here succ:1 reports that UrlInfo is missing from the session, and succ:0 reports
                // that it is present or that the session could not be read. Callers read this flag
                // the opposite way from the other replies.
                if (System.Web.HttpContext.Current.Session["UrlInfo"] == null)
                {
                    json = "{\"succ\":1}";                    
                }
                else
                {
                    json = "{\"succ\":0}";
                }                
            }
            catch (Exception)
            {
                json = "{\"succ\":0}";
            }
            context.Response.Write(json);
        }
        
    }

    public bool IsReusable
    {
        get
        {
            // Returning false makes ASP.NET use a new handler instance for each request rather
            // than pooling one. The class holds no fields, so nothing carries over between
            // requests anyway.
            return false;
        }
    }
}
