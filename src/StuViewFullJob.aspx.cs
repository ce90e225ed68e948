/*
 * Stores the JobId query value in Session["jobId"] and displays it; with no JobId, the session
 * value is null and ToString throws.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TrainingProjecct
{
    public partial class WebForm18 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["jobId"] = Request.QueryString["JobId"];
            msg.Text = "Job id : " + HttpUtility.HtmlEncode(Session["jobId"].ToString());

           

        }
    }
}
