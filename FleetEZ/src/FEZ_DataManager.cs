/*
 * Calls two remote services and returns their answers as JSON strings, keeping per-session state
 * in the ASP.NET Session between requests. CheckAuthorization asks the FWGlobal service about a
 * registration code and keeps two URLs from a good answer. login asks the FM service and, when
 * succ is 1, keeps a five-item list of ids, names and the service key, plus the service object
 * itself. WatchListInfo, VehicleListInfo and Alert need both of login's Session entries, so a
 * successful login must come first in the same session. A missing Session entry, a thrown
 * exception, or a null answer to either sign-in call gives the fixed failure string, and exception
 * messages also go to the error log.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;

/// <summary>
/// FleetEZ data manager: calls the FWGlobal and FM services for FEZ_Handler and keeps the signed-in user in Session
/// </summary>
public class FEZ_DataManager
{
    /// <summary>
    /// Callers get this in place of the service answer when a call fails here. It carries no info
    /// text, so the only record of a reason is in the error log, and only for exceptions.
    /// </summary>
    private const string g_fail = "{\"succ\":0}";

    public string CheckAuthorization(string regcode)
    {
        try
        {
            ValneDex.FWGlobalService fwg = new ValneDex.FWGlobalService();
            ValneDex.JSONObject2 json2 = fwg.getFMServiceInfo(regcode);
            if (json2 == null || json2.succ != 1)
            {
                return g_fail;
            }

            // The positions are fixed: index 0 is the main image URL and index 1 the main link
            // URL. A rejected code returns before this, so any earlier list stays in Session.
            List<string> UrlLines = new List<string>();
            UrlLines.Add(json2.FMServiceInfo.mainimgurl);
            UrlLines.Add(json2.FMServiceInfo.mainlinkurl);
            HttpContext.Current.Session["UrlInfo"] = UrlLines;

            return new JavaScriptSerializer().Serialize(json2);
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
            return g_fail;
        }
    }

    public string login(string username, string password, string servicekey)
    {
        try
        {
            FleetMobileReference.FMService fms = new FleetMobileReference.FMService();
            FleetMobileReference.JSONObject2 json2 = fms.userLogin2(username, password, servicekey);
            if (json2 == null)
            {
                return g_fail;
            }
            // A login with succ other than 1 still returns the service's own JSON. It leaves
            // Session as it was, so a user signed in earlier stays signed in.
            if (json2.succ == 1)
            {
                // The other methods read this list by position: 0 is the fleet id, 2 the user id
                // and 4 the service key. Inserting an item shifts them all.
                List<string> UserLines = new List<string>();
                UserLines.Add(json2.PrimaryFleet.fleetid);
                UserLines.Add(json2.PrimaryFleet.fleetname);
                UserLines.Add(json2.UserInfo.userid);
                UserLines.Add(json2.UserInfo.username);
                UserLines.Add(json2.servicekey);
                HttpContext.Current.Session["UserInfo"] = UserLines;
                HttpContext.Current.Session["FMService"] = fms;
            }

            return new JavaScriptSerializer().Serialize(json2);
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
            return g_fail;
        }
    }

    public string WatchListInfo()
    {
        try
        {
            List<string> UserLines = (List<string>)HttpContext.Current.Session["UserInfo"];
            FleetMobileReference.FMService fms = (FleetMobileReference.FMService)HttpContext.Current.Session["FMService"];
            if (UserLines == null || fms == null)
            {
                return g_fail;
            }

            FleetMobileReference.JSONObject2 json2 = fms.getUserWatchs(UserLines[4], UserLines[2]);
            return new JavaScriptSerializer().Serialize(json2);
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
            return g_fail;
        }
    }

    /// <summary>
    /// the vehicles of a fleet and its sub-fleets; userid "" is the signed-in user, fleet "" the user's primary fleet, status the online filter
    /// </summary>
    public string VehicleListInfo(string userid, string fleet, string search, string status)
    {
        try
        {
            List<string> UserLines = (List<string>)HttpContext.Current.Session["UserInfo"];
            FleetMobileReference.FMService fms = (FleetMobileReference.FMService)HttpContext.Current.Session["FMService"];
            if (UserLines == null || fms == null)
            {
                return g_fail;
            }
            if (String.IsNullOrEmpty(userid))
            {
                userid = UserLines[2];
            }
            if (String.IsNullOrEmpty(fleet))
            {
                fleet = UserLines[0];
            }

            // A null search or status becomes an empty string, and the three fixed middle
            // arguments are the same on every call.
            FleetMobileReference.JSONObject2 json2 = fms.getFleetVehiclesPerPage2(UserLines[4], userid, fleet, search ?? "", "1", "0", "0", status ?? "");
            return new JavaScriptSerializer().Serialize(json2);
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
            return g_fail;
        }
    }

    public string Alert(string lastHrs)
    {
        try
        {
            List<string> UserLines = (List<string>)HttpContext.Current.Session["UserInfo"];
            FleetMobileReference.FMService fms = (FleetMobileReference.FMService)HttpContext.Current.Session["FMService"];
            if (UserLines == null || fms == null)
            {
                return g_fail;
            }

            FleetMobileReference.JSONObject2 json2 = fms.getUserVehicleAlerts(UserLines[4], UserLines[2], lastHrs);
            return new JavaScriptSerializer().Serialize(json2);
        }
        catch (Exception ex)
        {
            ErrHandler.WriteError(ex.Message);
            return g_fail;
        }
    }
}
