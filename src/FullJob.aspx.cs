/*
 * Displays the full details of one job, chosen by the JobId query value, in read-only labels.
 * Page_Load runs on every request and calls jobProcedure's selectSpecificJob action. It copies
 * each column of the returned row into its label, encoding text first because labels render their
 * Text as raw markup.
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
    public partial class WebForm16 : System.Web.UI.Page
    {
        string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
           

            // The JobId value is echoed back encoded and is also the only input to the lookup.
            string jobId = Request.QueryString["JobId"];
            myMsg.Text = "Job id : " + HttpUtility.HtmlEncode(jobId);

            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "jobProcedure";
            cmd.Parameters.AddWithValue("@action", "selectSpecificJob");
            cmd.Parameters.AddWithValue("@jobId", jobId);
            con.Open();
            cmd.Connection = con;
            SqlDataReader r = cmd.ExecuteReader();
            // age stays 0 when no row is returned, so the page then shows 0 for age and leaves the
            // other labels unset.
            int age = 0;
            while (r.Read())
            {
                compNameTxt.Text = HttpUtility.HtmlEncode(r.GetString(2));
                categoryTxt.Text = HttpUtility.HtmlEncode(r.GetString(3));
                roleTxt.Text = HttpUtility.HtmlEncode(r.GetString(5));
                QualTxt.Text = HttpUtility.HtmlEncode(r.GetString(6));
                reqSkillTxt.Text = HttpUtility.HtmlEncode(r.GetString(4));
                exSkillTxt.Text = HttpUtility.HtmlEncode(r.GetString(7));
                age = r.GetInt32(8);
                salaryTxt.Text = HttpUtility.HtmlEncode(r.GetString(9));
                locTxt.Text = HttpUtility.HtmlEncode(r.GetString(10));
                hourTxt.Text = HttpUtility.HtmlEncode(r.GetString(11));
                jobDescTxt.Text = HttpUtility.HtmlEncode(r.GetString(12));
                lastDateTxt.Text = HttpUtility.HtmlEncode(r.GetString(13));
                postedTxt.Text = r.GetDateTime(14).ToString();

            }

            ageTxt.Text = age.ToString();
            con.Close();


        }
    }
}
