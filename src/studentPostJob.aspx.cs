/*
 * Lets a student find job postings, either by picking from jobs that match the skill saved in
 * session or by typing a company name. On the first request, Page_Load fills companydd with the
 * skill-matched jobs, showing company names and holding job ids as values. ddShowBtn_Click and
 * searchBtn_Click each run a jobProcedure action and bind the result to GridView1.
 * GridView1_RowDataBound links each row to StuViewFullJob.aspx, and the skill itself is written by
 * EduData in CompViewStudent.aspx.cs.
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
    public partial class WebForm17 : System.Web.UI.Page
    {
        string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Response.Redirect ends the response, so the ToString below runs only when a
                // skill is present; the empty string EduData can store still passes this check.
                if (Session["stuSkill"] == null)
                {
                    Response.Redirect("login.aspx");
                }
                string skill = Session["stuSkill"].ToString();


                using SqlConnection con = new SqlConnection(cs);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "jobProcedure";
                cmd.Parameters.AddWithValue("@action", "selectJob");
                cmd.Parameters.AddWithValue("@requiredSkill", skill);
                con.Open();
                cmd.Connection = con;

                SqlDataAdapter sad = new SqlDataAdapter();
                sad.SelectCommand = cmd;
                DataTable dt = new DataTable();
                sad.Fill(dt);

                companydd.DataSource = dt;
                companydd.DataTextField = "compName";
                // Binding on the first request is enough because the dropdown's items return from
                // view state on postback, which keeps SelectedValue valid in ddShowBtn_Click.
                companydd.DataValueField = "jobId";
                companydd.DataBind();
            }
        }

        protected void searchBtn_Click(object sender, EventArgs e)
        {
            string compName = getCompanyName.Text;
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "jobProcedure";
            cmd.Parameters.AddWithValue("@action", "selectJobByCompName");
            cmd.Parameters.AddWithValue("@compName", compName);
            con.Open();
            cmd.Connection = con;

            DataTable dt = new DataTable();
            SqlDataAdapter sad = new SqlDataAdapter();
            sad.SelectCommand = cmd;
            sad.Fill(dt);
            // Both branches bind, so a search with no result clears rows from an earlier search.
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

        protected void logoutBtn_Click(object sender, EventArgs e)
        {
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

        protected void ddShowBtn_Click(object sender, EventArgs e)
        {
            // SelectedValue is a jobId from the list bound in Page_Load; it is an empty string
            // when the list has no items.
            string jobId = companydd.SelectedValue;
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "jobProcedure";
            cmd.Parameters.AddWithValue("@action", "selectJobById");
            cmd.Parameters.AddWithValue("@jobId", jobId);
            con.Open();
            cmd.Connection = con;

            DataTable dt = new DataTable();
            SqlDataAdapter sad = new SqlDataAdapter();
            sad.SelectCommand = cmd;
            sad.Fill(dt);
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

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Button viewJobBtn = (Button)e.Row.FindControl("viewJobBtn");
                HiddenField hdnJobId = (HiddenField)e.Row.FindControl("hdnJobId");
                // The query key is jobId while StuViewFullJob.aspx reads JobId;
                // Request.QueryString lookups ignore case, so the value still arrives.
                viewJobBtn.PostBackUrl = "StuViewFullJob.aspx?jobId=" + hdnJobId.Value;
            }
        }

        protected void stuJobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("StudentJobView.aspx");
        }
    }
}
