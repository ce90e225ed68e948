/*
 * Lets a signed-in company post a job. Load applies the same Session["user"] check and
 * companyProcedure lookup as the company profile. The add button sends jobProcedure, with action
 * "insert", the company id from session, the typed company name, the values chosen in the
 * category, skill, role, qualification, age, salary and location lists, and the free-text fields.
 * The remaining handlers only redirect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TrainingProjecct
{
    public partial class WebForm9 : System.Web.UI.Page
    {
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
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
                    contPerson = oDr.GetString(6);

                }
            }
            else
            {
                Response.Redirect("CompanyLogin.aspx");
            }
        }
        protected void addBtn_Click(object sender, EventArgs e)
        {
            // Session["user"] must still hold the company id; if the session expired between load
            // and click, ToString on the missing entry throws before any database work.
            string userId = Session["user"].ToString();
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "jobProcedure";
            cmd.Parameters.AddWithValue("@action", "insert");
            cmd.Parameters.AddWithValue("@compId", userId);
            cmd.Parameters.AddWithValue("@compName", cnameTxt.Text);
            // SelectedValue sends each list's value field, which can differ from the text the user
            // saw.
            cmd.Parameters.AddWithValue("@category", CategoryDD.SelectedValue);
            cmd.Parameters.AddWithValue("@requiredSkill", RequiredSkillDD.SelectedValue);
            cmd.Parameters.AddWithValue("@role", RoleDD.SelectedValue);
            cmd.Parameters.AddWithValue("@Qual", QualificationDD.SelectedValue);
            cmd.Parameters.AddWithValue("@exSkill", getExtraSkill.Text);
            cmd.Parameters.AddWithValue("@maxAge", AgeDD.SelectedValue);
            cmd.Parameters.AddWithValue("@salary", SalaryDD.SelectedValue);
            cmd.Parameters.AddWithValue("@location", locationDD.SelectedValue);
            cmd.Parameters.AddWithValue("@workingHour", getWorkingHour.Text);
            cmd.Parameters.AddWithValue("@jobDesc", getJobDesc.Text);
            // The date is passed as the text box string; any conversion to a date is done by SQL
            // Server against the procedure's parameter type.
            cmd.Parameters.AddWithValue("@lastDate", getDate.Text);
            cmd.Connection = con;
            con.Open();
            // As on the registration pages, -1 from ExecuteNonQuery means no row count was
            // reported, for example under SET NOCOUNT ON. A count such as 1 shows Error, and the
            // page stays in place either way.
            if (cmd.ExecuteNonQuery() == -1)
            {
                updateMsg.Text = "Data Added Successfully!";
            }
            else
            {
                updateMsg.Text = "Error";
            }
            con.Close();
        }

        /// <summary>
        /// backBtn and viewBtn both return to CompanyProfile.aspx.
        /// </summary>
        protected void backBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
        }

        protected void viewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompanyProfile.aspx");
        }

        protected void jobViewBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("JOBVIEW.aspx");
        }

        protected void searchBtn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CompSearch.aspx");
        }
    }
}
