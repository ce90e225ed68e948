<%@ Page Title="Job" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="FullJob.aspx.cs" Inherits="TrainingProjecct.WebForm16" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" PostBackUrl="CompanyProfile.aspx" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" PostBackUrl="JOBVIEW.aspx" />
    <asp:Button ID="addJobBtn" runat="server" Text="Add Job" PostBackUrl="AddJob.aspx" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" PostBackUrl="CompanyLogin.aspx" />
    <asp:Label ID="msg" runat="server"></asp:Label>
    <h2><asp:Label ID="myMsg" runat="server"></asp:Label></h2>
    <table>
        <tr><td>Company Name</td><td><asp:Label ID="compNameTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Category</td><td><asp:Label ID="categoryTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Role</td><td><asp:Label ID="roleTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Qualification</td><td><asp:Label ID="QualTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Required Skill</td><td><asp:Label ID="reqSkillTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Extra Skill</td><td><asp:Label ID="exSkillTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Maximum Age</td><td><asp:Label ID="ageTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Location</td><td><asp:Label ID="locTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Salary</td><td><asp:Label ID="salaryTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Working Hours</td><td><asp:Label ID="hourTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Job Description</td><td><asp:Label ID="jobDescTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Last Date</td><td><asp:Label ID="lastDateTxt" runat="server"></asp:Label></td></tr>
        <tr><td>Posted</td><td><asp:Label ID="postedTxt" runat="server"></asp:Label></td></tr>
    </table>
    <asp:Button ID="modifyBtn" runat="server" Text="Edit" PostBackUrl="JOBVIEW.aspx" />
    <asp:Button ID="deleteBtn" runat="server" Text="Delete" PostBackUrl="JOBVIEW.aspx" />
</asp:Content>
