<%@ Page Title="Jobs" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="EditJob.aspx.cs" Inherits="TrainingProjecct.WebForm15" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" OnClick="jobViewBtn_Click" />
    <asp:Button ID="addJobBtn" runat="server" Text="Add Job" OnClick="addJobBtn_Click" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <h2>Your Jobs</h2>
    <asp:FormView ID="FormView1" runat="server" AllowPaging="true" DataKeyNames="jobId"
        OnPageIndexChanging="FormView1_PageIndexChanging" OnItemDeleting="FormView1_ItemDeleting"
        OnItemUpdating="FormView1_ItemUpdating" OnModeChanging="FormView1_ModeChanging">
        <ItemTemplate>
            <table>
                <tr><td>Company Name</td><td><%# Eval("compName") %></td></tr>
                <tr><td>Category</td><td><%# Eval("category") %></td></tr>
                <tr><td>Role</td><td><%# Eval("role") %></td></tr>
                <tr><td>Qualification</td><td><%# Eval("Qual") %></td></tr>
                <tr><td>Required Skill</td><td><%# Eval("requiredSkill") %></td></tr>
                <tr><td>Extra Skill</td><td><%# Eval("exSkill") %></td></tr>
                <tr><td>Maximum Age</td><td><%# Eval("maxAge") %></td></tr>
                <tr><td>Location</td><td><%# Eval("location") %></td></tr>
                <tr><td>Salary</td><td><%# Eval("salary") %></td></tr>
                <tr><td>Working Hours</td><td><%# Eval("workingHour") %></td></tr>
                <tr><td>Job Description</td><td><%# Eval("jobDesc") %></td></tr>
                <tr><td>Last Date</td><td><%# Eval("lastDate") %></td></tr>
            </table>
            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="Edit" />
            <asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" Text="Delete" />
            <asp:HyperLink ID="fullJobLink" runat="server" NavigateUrl='<%# "FullJob.aspx?JobId=" + Eval("jobId") %>' Text="Full Job" />
        </ItemTemplate>
        <EditItemTemplate>
            <table>
                <tr><td>Company Name</td><td><asp:TextBox ID="compNameTxt" runat="server" Text='<%# Eval("compName") %>'></asp:TextBox></td></tr>
                <tr><td>Category</td><td><asp:TextBox ID="categoryTxt" runat="server" Text='<%# Eval("category") %>'></asp:TextBox></td></tr>
                <tr><td>Role</td><td><asp:TextBox ID="roleTxt" runat="server" Text='<%# Eval("role") %>'></asp:TextBox></td></tr>
                <tr><td>Qualification</td><td><asp:TextBox ID="qualTxt" runat="server" Text='<%# Eval("Qual") %>'></asp:TextBox></td></tr>
                <tr><td>Required Skill</td><td><asp:TextBox ID="requSkillTxt" runat="server" Text='<%# Eval("requiredSkill") %>'></asp:TextBox></td></tr>
                <tr><td>Extra Skill</td><td><asp:TextBox ID="exSkill" runat="server" Text='<%# Eval("exSkill") %>'></asp:TextBox></td></tr>
                <tr><td>Maximum Age</td><td><asp:TextBox ID="ageTxt" runat="server" Text='<%# Eval("maxAge") %>'></asp:TextBox></td></tr>
                <tr><td>Location</td><td><asp:TextBox ID="locTxt" runat="server" Text='<%# Eval("location") %>'></asp:TextBox></td></tr>
                <tr><td>Salary</td><td><asp:TextBox ID="salaryTxt" runat="server" Text='<%# Eval("salary") %>'></asp:TextBox></td></tr>
                <tr><td>Working Hours</td><td><asp:TextBox ID="workHourTxt" runat="server" Text='<%# Eval("workingHour") %>'></asp:TextBox></td></tr>
                <tr><td>Job Description</td><td><asp:TextBox ID="jobDescTxt" runat="server" Text='<%# Eval("jobDesc") %>'></asp:TextBox></td></tr>
                <tr><td>Last Date</td><td><asp:TextBox ID="lastDateTxt" runat="server" Text='<%# Eval("lastDate") %>'></asp:TextBox></td></tr>
            </table>
            <asp:LinkButton ID="UpdateButton" runat="server" CommandName="Update" Text="Update" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:Button ID="backBtn" runat="server" Text="Back" OnClick="backBtn_Click" />
</asp:Content>
