/*
 * Lets a logged-in company page through, edit and delete its own job postings in a FormView.
 * BindFormView loads every job for the company id in session through jobProcedure and binds them.
 * Each FormView event (paging, mode change, update, delete) first changes state and then calls
 * BindFormView again. This is needed because the control is bound by hand from a DataTable and
 * holds no rows between requests. Updates go through the procedure's update action, while deletes
 * run a direct parameterized statement against jobTable.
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
    public partial class WebForm15 : System.Web.UI.Page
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
                // The redirect ends the response, so BindFormView below never runs without a user
                // in session.
                Response.Redirect("CompanyLogin.aspx");
            }
            // Binding only on the first request lets postbacks keep the FormView's view state
            // until an event handler rebinds.
            if (!IsPostBack)
            {

                BindFormView();
            }
        }

        /// <summary>
        /// Fills a fresh DataTable with the session company's jobs and binds it; FormView1's page
        /// index picks which row is shown, so index 2 out of five jobs shows the third.
        /// </summary>
        private void BindFormView()
        {


            string compId = Session["user"].ToString();

            using (SqlConnection con = new SqlConnection(cs))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "jobProcedure";
                cmd.Parameters.AddWithValue("@action", "select");
                cmd.Parameters.AddWithValue("@compId", compId);
                cmd.Connection = con;
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                con.Open();
                
                DataTable dt = new DataTable();
                adp.Fill(dt);
                FormView1.DataSource = dt;
                FormView1.DataBind();
            }
        }

       

        protected void FormView1_PageIndexChanging(object sender, FormViewPageEventArgs e)
        {
            // The new index must be set before rebinding, otherwise the previous record is shown
            // again.
            FormView1.PageIndex = e.NewPageIndex;

            BindFormView();
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();

            // DataKey holds the key of the record currently shown, so the delete targets exactly
            // that job; Value.ToString throws if no record is bound.
            DataKey dkey = FormView1.DataKey;
            using SqlConnection con = new SqlConnection(cs);

            cmd.Connection = con;
            // A plain text statement, not the procedure, because CommandType stays at its default
            // of Text.
            cmd.CommandText = "DELETE FROM jobTable WHERE jobId = @jobId";
            cmd.Parameters.AddWithValue("@jobId", dkey.Value.ToString());

            con.Open();

            cmd.ExecuteNonQuery();
            con.Close();
            // Response.Write puts the message ahead of the page markup instead of into a control.
            Response.Write("Record deleted successfully");

            // Rebinding after the delete moves the view onto the remaining jobs; with none left,
            // no record is shown.
            this.BindFormView();
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            DataKey dkey = FormView1.DataKey;

            // FindControl locates the edit-template text boxes; a box missing from the template
            // returns null, and its .Text read below then throws.
            TextBox compName = (TextBox)FormView1.FindControl("compNameTxt");
            TextBox category = (TextBox)FormView1.FindControl("categoryTxt");
            TextBox role = (TextBox)FormView1.FindControl("roleTxt");
            TextBox Qual = (TextBox)FormView1.FindControl("qualTxt");
            TextBox reqSkill = (TextBox)FormView1.FindControl("requSkillTxt");
            TextBox exSkill = (TextBox)FormView1.FindControl("exSkill");
            TextBox maxAge = (TextBox)FormView1.FindControl("ageTxt");
            TextBox location = (TextBox)FormView1.FindControl("locTxt");
            TextBox salary = (TextBox)FormView1.FindControl("salaryTxt");
            TextBox workingHour = (TextBox)FormView1.FindControl("workHourTxt");
            TextBox jobDesc = (TextBox)FormView1.FindControl("jobDescTxt");
            TextBox lastDate = (TextBox)FormView1.FindControl("lastDateTxt");

            SqlCommand cmd = new SqlCommand();
            using SqlConnection con = new SqlConnection(cs);

            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "jobProcedure";

            // Every value, including age, salary and last date, is passed as text; conversion to
            // the procedure's parameter types happens on the server, and a bad entry fails there
            // with a SqlException.
            cmd.Parameters.AddWithValue("@action", "update");
            cmd.Parameters.AddWithValue("@jobId", dkey.Value.ToString());
            cmd.Parameters.AddWithValue("@compName", compName.Text);
            cmd.Parameters.AddWithValue("@category", category.Text);
            cmd.Parameters.AddWithValue("@requiredSkill", reqSkill.Text);
            cmd.Parameters.AddWithValue("@role", role.Text);
            cmd.Parameters.AddWithValue("@Qual", Qual.Text);
            cmd.Parameters.AddWithValue("@exSkill", exSkill.Text);
            cmd.Parameters.AddWithValue("@maxAge", maxAge.Text);
            cmd.Parameters.AddWithValue("@salary", salary.Text);
            cmd.Parameters.AddWithValue("@location", location.Text);
            cmd.Parameters.AddWithValue("@workingHour", workingHour.Text);
            cmd.Parameters.AddWithValue("@jobDesc", jobDesc.Text);
            cmd.Parameters.AddWithValue("@lastDate", lastDate.Text);

            con.Open();
            cmd.ExecuteNonQuery();
            Response.Write("Record updated successfully");

            // BindFormView opens its own connection, so it works while this one is still open.
            this.BindFormView();
            con.Close();

        }

        protected void viewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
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

        protected void FormView1_ModeChanging(object sender, FormViewModeEventArgs e)
        {
            // The mode must change before rebinding so that the new template is filled with the
            // current record's data.
            FormView1.ChangeMode(e.NewMode);
            BindFormView();
        }

        protected void backBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
        }
    }
}
