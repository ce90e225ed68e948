/*
 * Records education details and a resume for a registered student. On first load the enrollment
 * dropdown is filled from StuRegTable. Choosing an entry runs a check against EduProcedure that
 * enables or disables the add button. The add button then inserts the form fields, the chosen
 * student's id and enrollment text, and the uploaded file bytes through EduProcedure with action
 * "insert".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TrainingProjecct
{
    public partial class WebForm4 : System.Web.UI.Page
    {
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request because postbacks restore the list from
            // view state; rebinding would reset the selection that both handlers read.
            if (!IsPostBack)
            {
                SqlConnection myconnection = new SqlConnection(cs);
                string query = "select * from StuRegTable";
                SqlDataAdapter ad = new SqlDataAdapter(query, myconnection);
                DataTable t = new DataTable();
                ad.Fill(t);
                // Get Values from SQL Server and Populate in DropDownList
                this.DropDownId.DataSource = t;
                // The visible text is the enrollment number and the value is the row id, so
                // SelectedValue and SelectedItem carry two different keys for the same student.
                this.DropDownId.DataTextField = "enrollNo";
                this.DropDownId.DataValueField = "id";
                this.DropDownId.DataBind();

            }

        }
        protected void addBtn_Click(object sender, EventArgs e)
        {
            using SqlConnection con = new SqlConnection(cs);
            //file upload
            String FileName = System.IO.Path.GetFileName(getResume.PostedFile.FileName);
            // The whole upload is read into memory in one call, sized by the stream length, and
            // sent as a single @fileData value.
            System.IO.Stream stream = getResume.PostedFile.InputStream;
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            byte[] data = reader.ReadBytes((int)stream.Length);
            //file upload
            var stuId = DropDownId.SelectedValue;
            // Convert.ToString on a ListItem yields its Text, which is the enrollment number; with
            // no selected item it yields an empty string.
            var enroll = Convert.ToString(DropDownId.SelectedItem);

            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            cmd.Parameters.AddWithValue("@action", "insert");
            cmd.Parameters.AddWithValue("@clgName", getClgName.Text);
            cmd.Parameters.AddWithValue("@enrollNo", enroll);
            cmd.Parameters.AddWithValue("@sem", getSem.Text);
            cmd.Parameters.AddWithValue("@education", getEdu.Text);
            cmd.Parameters.AddWithValue("@branch", getBranch.Text);
            cmd.Parameters.AddWithValue("@passedYr", getPassYr.Text);
            cmd.Parameters.AddWithValue("@cpi", getCpi.Text);
            cmd.Parameters.AddWithValue("@cgpa", getCgpa.Text);
            cmd.Parameters.AddWithValue("@skill", getSkill.Text);
            cmd.Parameters.AddWithValue("@extraSkill", getExSkill.Text);
            cmd.Parameters.AddWithValue("@fileName", FileName);
            cmd.Parameters.AddWithValue("@fileType", getResume.PostedFile.ContentType);
            cmd.Parameters.AddWithValue("@fileData", data);
            cmd.Parameters.AddWithValue("@stuId", stuId);
            cmd.Connection = con;
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Runs when the dropdown selection changes and scans every row returned by EduProcedure
        /// "select", reading column 0 as enrollment text and column 1 as an integer student id.
        /// </summary>
        protected void DropDownId_SelectedIndexChanged(object sender, EventArgs e)
        {
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EduProcedure";
            con.Open();
            cmd.Parameters.AddWithValue("@action", "select");
            cmd.Connection = con;
            var stuId = DropDownId.SelectedValue;
            var enroll = Convert.ToString(DropDownId.SelectedItem);
            SqlDataReader oDr = cmd.ExecuteReader();

            while (oDr.Read())
            {
                string eduEnroll = oDr.GetString(0);
                string eduStuId = oDr.GetInt32(1).ToString();
                // A row clashes when either its enrollment or its id equals the selection. The
                // first clash disables the add button and stops the scan; if no row clashes, the
                // button ends up enabled. Example with E1 / 5 selected: rows (E2, 7) then (E1, 9)
                // end disabled. With no rows, the button and message stay unchanged.
                if (eduEnroll != enroll && eduStuId != stuId)
                {
                    
                    DDMsg.Text = "Valid Enroll Number";
                    DDMsg.CssClass = "success";
                    addBtn.Enabled = true;
                }
                else
                {
                    DDMsg.Text = "Sorry! This Enroll Already Updated";
                    DDMsg.CssClass = "";
                    addBtn.Enabled = false;
                    return;
                }
            }
            
        }
    }
    }
