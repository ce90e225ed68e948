/*
 * Landing page with no load logic; its only handler sends the admin button click to
 * AdminLogin.aspx.
 */
using System;
using System.Data.SqlClient;

namespace TrainingProjecct
{
    public partial class WebForm3 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void adminBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("AdminLogin.aspx");
        }
    }
}
