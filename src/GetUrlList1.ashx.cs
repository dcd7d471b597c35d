/*
 * Serves a plain-text response that picks one comma-separated URL list from app settings by the
 * isbackend request value and writes it back as a small JSON object.
 */
using System;
using System.Web;
using System.Configuration;
using System.Linq;

namespace Daohan
{
    public class GetUrlList1 : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            var param = context.Request["isbackend"];
            string[] urls = null;
            // Only 1, 2 and 4 select a setting; any other or missing value ends with status 400
            // and no body.
            if (param == "1")
            {
                urls = ConfigurationManager.AppSettings["hyurl"].Split(',');
            }
            else if (param == "2")
            {
                urls = ConfigurationManager.AppSettings["dlurl"].Split(',');
            }
            else if(param =="4")
            {
                urls = ConfigurationManager.AppSettings["mhyurl"].Split(',');
            }
            else
            {
                context.Response.StatusCode = 400;
                return;
            }

            // For a setting of a,b the join gives a","b, so the body written is
            // {"Status":1,"Data":["a","b"]}.
            var urlJoinStr = string.Join("\",\"", urls);
            var strData = "{\"Status\":1,\"Data\":[\"" + urlJoinStr + "\"]}";
            context.Response.Write(strData);
            context.Response.End();
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
