/*
 * Registers a student. Once the page validators pass, the add button sends each field to
 * stuProcedure with action "insert", hashing the password with PasswordHash.Hash first. A -1
 * result from ExecuteNonQuery counts as success and moves the browser to eduDetails.aspx with the
 * enrollment number, which ties the next step to the student just entered; any other result shows
 * Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TrainingProjecct
{
    public partial class WebForm2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        readonly string cs = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
        protected void addBtn_Click(object sender, EventArgs e)
        {
            // Page.IsValid reflects the validators on the page, such as CompareValidator1;
            // returning here skips all database work when any of them failed.
            if (!Page.IsValid)
            {
                return;
            }
            using SqlConnection con = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "stuProcedure";
            cmd.Parameters.AddWithValue("@action", "insert");
            cmd.Parameters.AddWithValue("@fname", getFName.Text);
            cmd.Parameters.AddWithValue("@lname", getLName.Text);
            cmd.Parameters.AddWithValue("@addr", getAddr.Text);
            cmd.Parameters.AddWithValue("@city", getCity.Text);
            cmd.Parameters.AddWithValue("@state", getState.Text);
            cmd.Parameters.AddWithValue("@pin", getPin.Text);
            cmd.Parameters.AddWithValue("@bday", getBDay.Text);
            // SelectedValue of the RadioButtonList is an empty string when no gender option is
            // chosen, and that empty value is stored as it is.
            cmd.Parameters.AddWithValue("@gender", getGender.SelectedValue);
            cmd.Parameters.AddWithValue("@phnNo", getPhnNo.Text);
            cmd.Parameters.AddWithValue("@email", getEmail.Text);
            cmd.Parameters.AddWithValue("@enrollNo", getEnrollNo.Text);
            cmd.Parameters.AddWithValue("@userName", getUserName.Text);
            // The value that gets hashed comes from the confirmation box getCPwd rather than from
            // getPwd.
            cmd.Parameters.AddWithValue("@pwd", PasswordHash.Hash(getCPwd.Text));
            cmd.Connection = con;

            con.Open();
            if (cmd.ExecuteNonQuery() == -1)
            {
               
                {
                    msg.Text = "Data Added Successfully!";
                    // The enrollment number is appended exactly as typed as the enrollNo query
                    // value, for example "eduDetails.aspx?enrollNo=E101".
                    Response.Redirect("eduDetails.aspx?enrollNo="+getEnrollNo.Text);
                    //empty textboxes after submission
                    getFName.Text = "";
                    getLName.Text = "";
                    getAddr.Text = "";
                    getCity.Text = "";
                    getState.Text = "";
                    getPin.Text = "";
                    getBDay.Text = "";
                    getPhnNo.Text = "";
                    getGender.Text = "";
                    getEmail.Text = "";
                    getEnrollNo.Text = "";
                    getUserName.Text = "";
                    getCPwd.Text = "";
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
