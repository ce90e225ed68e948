/*
 * Lets a logged-in company search students by skill and open a chosen student's profile.
 * getSearchBtn_Click sends the search text to EduProcedure and binds the resulting table to
 * GridView1. GridView1_RowDataBound then points each row's button at CompViewStudent.aspx, passing
 * that student's enrollment number and id. The other buttons redirect to sibling pages, and logout
 * abandons the session before returning to the company login.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace TrainingProjecct
{
    public partial class WebForm19 : System.Web.UI.Page
    {
        /// <summary>
        /// Read from the "constr" entry in the configuration file; every query in this class opens
        /// its own connection with it.
        /// </summary>
        string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The company lookup runs only when a user id is in session; without one the page
            // still loads, and the search handler does not check the session.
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
                // Each row overwrites the two locals, so only the last row's name and contact
                // person remain.
                while (r.Read())
                {
                    compName = r.GetString(1);
                    contPerson = r.GetString(6);
                }
            }
        }



        protected void getSearchBtn_Click(object sender, EventArgs e)
        {
            // The raw text box value, even when empty, is sent as @skill; how it is matched is up
            // to the procedure.
            string skill = searchTxt.Text;
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            cmd.Parameters.AddWithValue("@action", "selectStudents");
            cmd.Parameters.AddWithValue("@skill", skill);
            con.Open();
            cmd.Connection = con;

            DataTable dt = new DataTable();
            SqlDataAdapter sad = new SqlDataAdapter();
            sad.SelectCommand = cmd;
            sad.Fill(dt);
            // Both branches bind the table, so an empty result clears rows left from an earlier
            // search; only the message differs.
            if (dt.Rows.Count > 0)
            {
                GridView1.DataSource = dt;
                GridView1.DataBind();
                errMsg.Text = "";
            }
            else
            {
                GridView1.DataSource = dt;
                GridView1.DataBind();
                errMsg.Text = "No Data Found!";
            }

            con.Close();
        }

        protected void viewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
        }

        protected void jobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("JOBVIEW.aspx");
        }

        protected void addJobBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddJob.aspx");
        }

        protected void searchBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompSearch.aspx");
        }

        protected void logoutBtn_Click(object sender, EventArgs e)
        {
            Session.Abandon();

            Response.Redirect("CompanyLogin.aspx");
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header and footer rows are skipped because only data rows hold the button and hidden
            // fields.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Button viewProfileBtn = (Button)e.Row.FindControl("viewProfileBtn");
                HiddenField hdnStuEnroll = (HiddenField)e.Row.FindControl("hdnStuEnroll");
                HiddenField hdnStuId = (HiddenField)e.Row.FindControl("hdnStuId");
                
                // The button posts to the student view, which reads enroll and stuId from the
                // query string; for enroll E1 and id 7 the URL becomes
                // CompViewStudent.aspx?enroll=E1&stuId=7. The hidden values are appended without
                // URL encoding.
                viewProfileBtn.PostBackUrl = "CompViewStudent.aspx?enroll=" + hdnStuEnroll.Value +"&stuId=" + hdnStuId.Value;
            }
        }
    }
}
