/*
 * Student profile page. Load sends visitors without Session["user"] to login.aspx; otherwise it
 * queries stuProcedure with action "select" for that id. showData and ShowGrid each repeat that
 * query on their own connection and turn the returned row into HTML, passing string columns
 * through HttpUtility.HtmlEncode. The remaining handlers only abandon the session or redirect to
 * other student pages.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TrainingProjecct
{
    public partial class WebForm6 : System.Web.UI.Page
    {
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Session["user"] holds the id saved by the student login; without it the page
            // redirects before any query runs.
            if (Session["user"] != null)
            {
                string userId = Session["user"].ToString();
                using SqlConnection con = new SqlConnection(cs);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "stuProcedure";
                cmd.Parameters.AddWithValue("@action", "select");
                cmd.Parameters.AddWithValue("@id", userId);
                con.Open();
                cmd.Connection = con;
                string fName = "";
                string lName = "";
                string enrollNo = "";

                SqlDataReader oDr = cmd.ExecuteReader();

                while (oDr.Read())
                {
                    fName = oDr.GetString(1);
                    lName = oDr.GetString(2);
                    // Column 11 is read as the enrollment number; showData and ShowGrid below rely
                    // on the same column layout.
                    enrollNo = oDr.GetString(11);

                }
            }
            else
            {
                Response.Redirect("login.aspx");
            }
        }

        /// <summary>
        /// Needs Session["user"] to be set, because ToString on a missing entry throws. The result
        /// is reassigned rather than appended for each row, so only the last returned row is
        /// rendered, and no rows yields an empty string.
        /// </summary>
        protected string showData()
        {
            string data = "";
            var userId = Session["user"].ToString();
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "stuProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", userId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {
                string fName = oDr.GetString(1);
                string lName = oDr.GetString(2);
               
                // The birth date is formatted with the current culture's default date-and-time
                // pattern before it is encoded.
                string bDate = oDr.GetDateTime(7).ToString();
                string gender = oDr.GetString(8);
                // The phone number is a 64-bit integer, so it goes through string.Format without
                // HTML encoding, since digits need none.
                long phNo = oDr.GetInt64(9);
                string email = oDr.GetString(10);
                string enrollNo = oDr.GetString(11);
                

                data = "<tr><td>Name</td><td>" + HttpUtility.HtmlEncode(fName) + " " + HttpUtility.HtmlEncode(lName) + "</td></tr>" + "<tr><td>Date of Birth</td><td>"+HttpUtility.HtmlEncode(bDate)+"</td></tr>"+ "<tr><td>Gender</td><td>" + HttpUtility.HtmlEncode(gender) + "</td></tr>" +string.Format("<tr><td>Phone No.</td><td>{0}</td></tr>", phNo)+ "<tr><td>Email</td><td>" + HttpUtility.HtmlEncode(email) + "</td></tr>" + "<tr><td>Enroll No.</td><td>" + HttpUtility.HtmlEncode(enrollNo) + "</td></tr>" + "";


            }
            con.Close();
            return data;
        }
        /// <summary>
        /// Builds the address block from columns 3 to 6 as div elements separated by line breaks.
        /// It has the same session requirement and last-row rule as showData.
        /// </summary>
        protected string ShowGrid()
        {
            string data = "";
            var userId = Session["user"].ToString();
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "stuProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", userId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {
              
                string stuAdd = oDr.GetString(3);
                string city = oDr.GetString(4);
                string state = oDr.GetString(5);
                string pin = oDr.GetString(6);
                data = "<div>Address : "+HttpUtility.HtmlEncode(stuAdd)+"</div><br/>"+"<div>City : "+ HttpUtility.HtmlEncode(city)+ "</div><br/>" + "<div>State : " + HttpUtility.HtmlEncode(state) + "</div><br/>" + "<div>Pin-Code : " + HttpUtility.HtmlEncode(pin) + "</div><br/>";

            }
            con.Close();
            return data;
        }
       
        protected void logoutBtn_Click(object sender, EventArgs e)
        {

            // Abandoning clears Session["user"], so a later visit to this page is sent back to
            // login.aspx by the load check.
            Session.Abandon();
            Response.Redirect("login.aspx");
        }

        protected void eduBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("StuEducation.aspx");
        }

        protected void viewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("StudentProfile.aspx");
        }
        protected void modifyBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("StuUpdateProfile.aspx");
        }
        protected void stuJobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("StudentJobView.aspx");
        }
    }
}
