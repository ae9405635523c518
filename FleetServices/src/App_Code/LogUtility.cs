/*
 * Appends timestamped, pipe-separated lines to per-day text files under the current request's
 * mapped directory. The client address comes from the current HTTP request, so both logging
 * methods need a live request context. Error lines go to both the err and log folders.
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


public class LogUtility
{
    public System.Web.HttpServerUtility g_server;

    public LogUtility()
    {
        // HttpContext.Current must be set here, otherwise this throws, so instances can only be
        // built while a request is being handled.
        this.g_server = HttpContext.Current.Server;
    }

    public string ip()
    {
        string ip = "";
        try
        {
            // A forwarded-for header is preferred; a missing or empty header falls back to
            // REMOTE_ADDR. A header value is returned as sent, including a comma-separated list.
            ip = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (ip != null)
            {
                if (ip == string.Empty)
                {
                    ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                }
            }
            else
            {
                ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            }
            if (ip == null)
            {
                ip = "";
            }
        }
        catch (Exception e)
        {
            ip = "";
            this.err(e.StackTrace);
        }
        return ip;
    }

    public int log(string logItem)
    {
        //取日期
        string yearMonthDay, path, content;
        System.DateTime dt = System.DateTime.Now;
        yearMonthDay = dt.ToString("yyyyMMdd");
        
        // One file per day, named yyyyMMdd.log. AppendAllText creates the file but throws if the
        // log folder does not exist.
        path=this.g_server.MapPath(".");
        path+="\\log\\";
        path=path+yearMonthDay+".log"; 
        
        content = System.DateTime.Now.ToString()+"|LOG|"+this.ip()+"|"+logItem;
        content += "\r\n";
        System.IO.File.AppendAllText(path, content);
        return 0;
    }

    

    public int err(string errItem)
    {
 
        //取日期
        string yearMonthDay, path,apppath, content;
        System.DateTime dt = System.DateTime.Now;
        yearMonthDay = dt.ToString("yyyyMMdd");
         
        path = this.g_server.MapPath(@".");

        apppath = path;
        
        path+="\\err\\";
        path=path+yearMonthDay+".log";

        apppath += "\\log\\";
        apppath = apppath + yearMonthDay + ".log";
        
        // Error lines omit the client address, which keeps ip from calling back into err.
        content = System.DateTime.Now.ToString() + "|ERR|" + errItem;
        content += "\r\n";

        System.IO.File.AppendAllText(path, content);
        System.IO.File.AppendAllText(apppath, content);

        return 0;
    }

}
