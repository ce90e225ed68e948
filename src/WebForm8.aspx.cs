/*
 * Company profile page. Load redirects to CompanyLogin.aspx when Session["user"] is missing;
 * otherwise it queries companyProcedure with action "select" for that id. showData and ShowGrid
 * repeat the same query and build HTML table rows from the result, encoding each string column.
 * The other handlers abandon the session or send the browser to the job, search, update and
 * applied-job pages.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TrainingProjecct
{
    public partial class WebForm8 : System.Web.UI.Page
    {
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            // The id checked here is the one the company login stores, under the same key the
            // student login uses.
            if (Session["user"] != null)
            {
                string userId = Session["user"].ToString();
                using SqlConnection con = new SqlConnection(cs);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "companyProcedure";
                cmd.Parameters.AddWithValue("@action", "select");
                cmd.Parameters.AddWithValue("@id", userId);
                con.Open();
                cmd.Connection = con;
                string contPerson = "";
                string cName = "";

                SqlDataReader oDr = cmd.ExecuteReader();

                while (oDr.Read())
                {
                    cName = oDr.GetString(1);
                    // Column 6 holds the contact person and column 1 the company name; showData
                    // relies on the same positions.
                    contPerson = oDr.GetString(6);

                }
            }
            else
            {
                Response.Redirect("CompanyLogin.aspx");
            }
        }
        /// <summary>
        /// Requires Session["user"], because ToString on a missing entry throws. Columns 1, 6, 8, 9
        /// and 10 supply the contact rows. Since data is reassigned for each row, only the last
        /// returned row is rendered, and an empty result gives an empty string.
        /// </summary>
        protected string showData()
        {
            string data = "";
            var userId = Session["user"].ToString();
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "companyProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", userId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {
                string cName = oDr.GetString(1);
                string contPerson = oDr.GetString(6);
                // Column 8 is read as a 64-bit number and labelled Contact No., while ShowGrid
                // reads column 7 as the phone number; the two positions are separate.
                long phNo = oDr.GetInt64(8);
                string email = oDr.GetString(9);
                string web = oDr.GetString(10);

                data = "<tr><td>Contact Person</td><td>" + HttpUtility.HtmlEncode(contPerson) + "</td></tr>" + "<tr><td>Company Name</td><td>" + HttpUtility.HtmlEncode(cName) + "</td></tr>" + string.Format("<tr><td>Contact No.</td><td>{0}</td></tr>", phNo) + "<tr><td>Email</td><td>" + HttpUtility.HtmlEncode(email) + "</td></tr>" + "<tr><td>Website</td><td>" + HttpUtility.HtmlEncode(web) + "</td></tr>" + "";

            }
            con.Close();
            return data;
        }
        /// <summary>
        /// Builds the address rows from columns 2 to 5 plus the phone from column 7. It has the
        /// same session requirement and last-row rule as showData.
        /// </summary>
        protected string ShowGrid()
        {
            string data = "";
            var userId = Session["user"].ToString();
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "companyProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", userId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {

               
                long phNo = oDr.GetInt64(7);
                string addr = oDr.GetString(2);
                string city = oDr.GetString(3);
                string state = oDr.GetString(4);
                string pin = oDr.GetString(5);
                data = string.Format("<tr><td>Phone No.</td><td>{0}</td></tr>", phNo) + "<tr><td>Address </td><td>" + HttpUtility.HtmlEncode(addr) + "</td></tr>" + "<tr><td>City</td><td>" + HttpUtility.HtmlEncode(city) + "</td></tr>" + "<tr><td>State </td><td>" + HttpUtility.HtmlEncode(state) + "</td></tr>" + "<tr><td>Pin-Code </td><td>" + HttpUtility.HtmlEncode(pin) + "</td></tr>" + "";

            }
            con.Close();
            return data;
        }

        protected void addJobBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddJob.aspx");}

        protected void logoutBtn_Click(object sender, EventArgs e)
        {
          
            // Abandoning the session removes the id, so returning to this page afterwards
            // redirects to CompanyLogin.aspx through the load check.
            Session.Abandon();
            Response.Redirect("CompanyLogin.aspx");}

        protected void modifyBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyUpdate.aspx");
        }

        protected void jobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("JOBVIEW.aspx");
        }

        protected void searchBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompSearch.aspx");
        }

        protected void appliedJobBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompViewAppliedJob.aspx");
        }
    }
}
