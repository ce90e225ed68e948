/*
 * Registers a company. The add button's handler copies every form field into parameters of the
 * TrainingProcedure stored procedure with action "insert", hashing the password through
 * PasswordHash.Hash so only the hashed form is sent. It opens a new connection per click from the
 * "constr" connection string and reports the outcome in the msg label. Success is judged from the
 * value ExecuteNonQuery returns, after which the browser goes to CompanyLogin.aspx.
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
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Read when the field initializer runs for each page instance; a missing "constr" entry
        /// makes the indexer return null, and the page then throws while it is being constructed.
        /// </summary>
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void addBtn_Click(object sender, EventArgs e)
        {
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "TrainingProcedure";
            cmd.Parameters.AddWithValue("@action", "insert");
            cmd.Parameters.AddWithValue("@name", getName.Text);
            cmd.Parameters.AddWithValue("@addr", getAddr.Text);
            cmd.Parameters.AddWithValue("@city", getCity.Text);
            cmd.Parameters.AddWithValue("@state", getState.Text);
            cmd.Parameters.AddWithValue("@pin", getPin.Text);
            cmd.Parameters.AddWithValue("@contactPerson", getContactPerson.Text);
            cmd.Parameters.AddWithValue("@phnNo", getPhnNo.Text);
            cmd.Parameters.AddWithValue("@contactNo", getContactNo.Text);
            cmd.Parameters.AddWithValue("@email", getEmail.Text);
            cmd.Parameters.AddWithValue("@website", getWeb.Text);
            cmd.Parameters.AddWithValue("@userName", getUserName.Text);
            // Only the hashed password is passed; the plain text in getPwd never reaches the
            // database through this command.
            cmd.Parameters.AddWithValue("@pwd", PasswordHash.Hash(getPwd.Text));
            cmd.Connection = con;

            con.Open();
            // ExecuteNonQuery returns -1 when the procedure reports no row count, for example
            // under SET NOCOUNT ON. A reported count, such as 1 for one inserted row, takes the
            // Error branch instead.
            if (cmd.ExecuteNonQuery() == -1)
            {
               
                {
                    msg.Text = "Data Added Successfully!";
                    Response.Redirect("CompanyLogin.aspx");
                    //empty textboxes after submission
                    getName.Text = "";
                    getAddr.Text = "";
                    getCity.Text = "";
                    getState.Text = "";
                    getPin.Text = "";
                    getContactPerson.Text = "";
                    getPhnNo.Text = "";
                    getContactNo.Text = "";
                    getEmail.Text = "";
                    getWeb.Text = "";
                    getUserName.Text = "";
                    getPwd.Text = "";
                }



            }
            else
            {
                msg.Text = "Error";
            }
            con.Close();

        }
    }
}
