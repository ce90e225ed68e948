/*
 * Company login, built like the student login but against compLoginProcedure. Each returned row's
 * column 1 is compared with the typed user name, and column 2 is checked with PasswordHash.Verify.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TrainingProjecct
{
    public partial class WebForm7 : System.Web.UI.Page
    {
        readonly string cs = System.Configuration.ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void SubBtn_Click(object sender, EventArgs e)
        {
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "compLoginProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Connection = con;
            string user = getName.Text;
            string pass = getPwd.Text;

            con.Open();
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {
                int id = oDr.GetInt32(0);
                string userName = oDr.GetString(1);
                string pwd = oDr.GetString(2);
                if (userName != user || !PasswordHash.Verify(pass, pwd))
                {
                    // Set for every non-matching row; a later matching row still redirects.
                    msg.Text = "Invalid Username or Password";
                    getName.Focus();
                }
                else
                {
                    // The company id goes under the same "user" session key that the company
                    // profile and job pages read, and the user name goes under "UserName". No
                    // enrollment or skill is stored here.
                    Session["user"] = id;
                    Session["UserName"] = userName;
                    Response.Redirect("CompanyProfile.aspx");
                    break;
                }
            }

            con.Close();
        }
    }
}
