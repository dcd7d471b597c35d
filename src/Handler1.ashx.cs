/*
 * Compares the posted SafeCode with the code app setting, serving NavigateByTarget.html on a match
 * and otherwise redirecting to a web search for that value.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Daohan
{
    public class Handler1 : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            var code = Request.Form["SafeCode"];
            if (code == ConfigurationManager.AppSettings["code"])
            {
                 Server.Transfer("NavigateByTarget.html", false);
            }
            else
            {
                // UrlEncode keeps the code as one query value; false leaves the response unended.
                Response.Redirect("http://www.baidu.com/s?wd="+HttpUtility.UrlEncode(code),false);
            }
        }
    }
}
