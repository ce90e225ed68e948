/*
 * Shows one student's details to a logged-in company and serves that student's resume for
 * download. Page_Load sends visitors with no user in session to the company login. The four string
 * methods each run a stored procedure and return HTML table-row markup. Two of them look the
 * student up by the stuId query value, and two look up education records by the enroll value.
 * EduData also leaves the student's skill in Session["stuSkill"] for later pages, and
 * downloadResume_Click streams the stored file for the same enrollment number.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;

namespace TrainingProjecct
{
    public partial class WebForm20 : System.Web.UI.Page
    {
        string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["user"] != null)
            {
                string id = Session["user"].ToString();
                using SqlConnection con = new SqlConnection(cs);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "companyProcedure";
                cmd.Parameters.AddWithValue("@action", "select");
                cmd.Parameters.AddWithValue("@id", id);
                con.Open();
                cmd.Connection = con;

                string contPerson = "";
                string compName = "";
                SqlDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    compName = r.GetString(1);
                    contPerson = r.GetString(6);
                }
            }
            else
            {
                // Response.Redirect ends the current response, so the rest of the request does not
                // run for a visitor without a session user.
                Response.Redirect("CompanyLogin.aspx");
            }
        }
        protected string showPersonalData()
        {
            string data = "";

            // When the lookup finds no row, the method returns an empty string and the table gets
            // no personal rows.
            string stuId = Request.QueryString["stuId"];



            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "stuProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", stuId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader r = cmd.ExecuteReader();
            // Each row replaces data rather than appending to it, so with several matches only the
            // last row's markup is returned.
            while (r.Read())
            {
                string fname = r.GetString(1);
                string lname = r.GetString(2);

                // The date becomes text in the server's current culture format, including a time
                // part.
                string dob = r.GetDateTime(7).ToString();
                string gender = r.GetString(8);
                // GetInt64 needs the column to hold a bigint; a null or differently typed value
                // throws here.
                long phNo = r.GetInt64(9);
                string email = r.GetString(10);
                string enrollNo = r.GetString(11);

                // Text columns are HTML-encoded because the result is emitted as markup; the phone
                // number is numeric and is formatted directly.
                data = "<tr><td>Name</td><td>" + HttpUtility.HtmlEncode(fname) + " " + HttpUtility.HtmlEncode(lname) + "</td></tr>"
+ "<tr><td>Date of Birth</td><td>" + HttpUtility.HtmlEncode(dob) + "</td></tr>"
 + "<tr><td>Gender</td><td>" + HttpUtility.HtmlEncode(gender) + "</td></tr>"
+ string.Format("<tr><td>Phone No.</td><td>{0}</td></tr>", phNo)
+ "<tr><td>Email</td><td>" + HttpUtility.HtmlEncode(email) + "</td></tr>" + "<tr><td>Enroll No.</td><td>" + HttpUtility.HtmlEncode(enrollNo) + "</td></tr>";
            }





            con.Close();
            return data;
        }

        /// <summary>
        /// Runs the same stuProcedure select as showPersonalData but reads the address columns 3 to
        /// 6, so both methods depend on the same column order.
        /// </summary>
        protected string ShowCommData()
        {
            string cdata = "";
            string stuId = Request.QueryString["stuId"];
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "stuProcedure";
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Parameters.AddWithValue("@id", stuId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                string addr = r.GetString(3);
                string city = r.GetString(4);

                string state = r.GetString(5);
                string pin = r.GetString(6);
                cdata = "<tr><td>Address </td><td>" + HttpUtility.HtmlEncode(addr) + "</td></tr>"
+ "<tr><td>City</td><td>" + HttpUtility.HtmlEncode(city) + "</td></tr>"
 + "<tr><td>State </td><td>" + HttpUtility.HtmlEncode(state) + "</td></tr>"
 + "<tr><td>Pin-Code</td><td>" + HttpUtility.HtmlEncode(pin) + "</td></tr>";
            }
            con.Close();
            return cdata;
        }


        /// <summary>
        /// Returns education and skill rows for the enroll query value, and records the skill in
        /// session as a side effect.
        /// </summary>
        protected string EduData()
        {
            string cdata = "";
            string compId = Session["user"].ToString();
            string enroll = Request.QueryString["enroll"];
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            cmd.Parameters.AddWithValue("@action", "getEduData");
            cmd.Parameters.AddWithValue("@enrollNo", enroll);
            con.Open();
            cmd.Connection = con;
            string skill = "";
            SqlDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                string education = r.GetString(4);
                string course = r.GetString(5);

                string passYear = r.GetString(6);
                double cgpa = r.GetDouble(8);
                // skill is declared outside the loop so that its last value survives for the
                // session write below.
                skill = r.GetString(9);
                string exSkill = r.GetString(10);
                cdata = "<tr><td>Education</td><td>" + HttpUtility.HtmlEncode(education) + " " + HttpUtility.HtmlEncode(course) + "</td></tr>"
+ string.Format("<tr><td>CGPA</td><td>{0}</td></tr>", cgpa)
                 + "<tr><td>Skill</td><td>" + HttpUtility.HtmlEncode(skill) + "</td></tr>"
                 + "<tr><td>Extra Skill</td><td>" + HttpUtility.HtmlEncode(exSkill) + "</td></tr>"
 + "<tr><td>Passed Year</td><td>" + HttpUtility.HtmlEncode(passYear) + "</td></tr>";
            }



            // studentPostJob.aspx reads this key to choose jobs by skill; when no education row
            // exists, an empty string is stored rather than null.
            Session["stuSkill"] = skill;

            con.Close();
            return cdata;
        }

        /// <summary>
        /// Repeats EduData's getEduData call and renders different columns: college name, semester
        /// count, CPI and the student id from column 11.
        /// </summary>
        protected string ShowEduData()
        {
            string cdata = "";
            string compId = Session["user"].ToString();
            string enroll = Request.QueryString["enroll"];
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            cmd.Parameters.AddWithValue("@action", "getEduData");
            cmd.Parameters.AddWithValue("@enrollNo", enroll);
            con.Open();
            cmd.Connection = con;
            SqlDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                string clgName = r.GetString(1);
                string sem = r.GetString(3);
                double cpi = r.GetDouble(7);
                // GetInt32 throws if column 11 is null or not an int.
                int stuId = r.GetInt32(11);
                cdata = "<tr><td>College Name</td><td>" + HttpUtility.HtmlEncode(clgName) + "</td></tr>"
                  + "<tr><td>Total Semester</td><td>" + HttpUtility.HtmlEncode(sem) + "</td></tr>"
            + string.Format("<tr><td>CPI</td><td>{0}</td></tr>", cpi)
          + string.Format("<tr><td>Student Id</td><td>{0}</td></tr>", stuId);
            }

            con.Close();
            return cdata;
        }







        protected void addJobBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddJob.aspx");
        }

        protected void logoutBtn_Click(object sender, EventArgs e)
        {
            Session.Abandon();

            Response.Redirect("CompanyLogin.aspx");
        }

        protected void jobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("JOBVIEW.aspx");
        }

        protected void searchBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompSearch.aspx");
        }

        /// <summary>
        /// Sends the resume stored for the enroll query value as an attachment, using the stored
        /// content type and file name.
        /// </summary>
        protected void downloadResume_Click(object sender, EventArgs e)
        {
            string enroll = Request.QueryString["enroll"];
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            cmd.Parameters.AddWithValue("@action", "getResume");
            cmd.Parameters.AddWithValue("@enrollNo", enroll);
            con.Open();
            cmd.Connection = con;

            SqlDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                Response.ContentType = r["fileType"].ToString();
                // The file name is wrapped in quotes so that names containing spaces survive in
                // the header.
                Response.AddHeader("Content-Disposition", "attachment;fileName=\"" + r["fileName"].ToString() + "\"");
                Response.BinaryWrite((byte[])r["fileData"]);
                // Response.End stops the request after the first file, so at most one row is sent
                // and con.Close below is skipped on that path; the using declaration still
                // disposes the connection as the method unwinds. With no row, the page renders
                // normally.
                Response.End();
            }

            con.Close();
        }

        protected void viewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
        }
    }
}
