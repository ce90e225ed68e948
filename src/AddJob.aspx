<%@ Page Title="Add Job" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm9.aspx.cs" Inherits="TrainingProjecct.WebForm9" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" OnClick="jobViewBtn_Click" />
    <asp:Button ID="searchBtn" runat="server" Text="Search Students" OnClick="searchBtn_Click" />
    <h2>Add Job</h2>
    <table>
        <tr><td>Company Name</td><td><asp:TextBox ID="cnameTxt" runat="server"></asp:TextBox></td></tr>
        <tr><td>Category</td><td><asp:DropDownList ID="CategoryDD" runat="server">
            <asp:ListItem>IT</asp:ListItem>
            <asp:ListItem>Finance</asp:ListItem>
            <asp:ListItem>Marketing</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Role</td><td><asp:DropDownList ID="RoleDD" runat="server">
            <asp:ListItem>Developer</asp:ListItem>
            <asp:ListItem>Tester</asp:ListItem>
            <asp:ListItem>Designer</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Qualification</td><td><asp:DropDownList ID="QualificationDD" runat="server">
            <asp:ListItem>B.E.</asp:ListItem>
            <asp:ListItem>MCA</asp:ListItem>
            <asp:ListItem>BCA</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Required Skill</td><td><asp:DropDownList ID="RequiredSkillDD" runat="server">
            <asp:ListItem>C#</asp:ListItem>
            <asp:ListItem>Java</asp:ListItem>
            <asp:ListItem>PHP</asp:ListItem>
            <asp:ListItem>Python</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Extra Skill</td><td><asp:TextBox ID="getExtraSkill" runat="server"></asp:TextBox></td></tr>
        <tr><td>Maximum Age</td><td><asp:DropDownList ID="AgeDD" runat="server">
            <asp:ListItem>25</asp:ListItem>
            <asp:ListItem>30</asp:ListItem>
            <asp:ListItem>35</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Location</td><td><asp:DropDownList ID="locationDD" runat="server">
            <asp:ListItem>Ahmedabad</asp:ListItem>
            <asp:ListItem>Mumbai</asp:ListItem>
            <asp:ListItem>Pune</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Salary</td><td><asp:DropDownList ID="SalaryDD" runat="server">
            <asp:ListItem>10000-20000</asp:ListItem>
            <asp:ListItem>20000-40000</asp:ListItem>
            <asp:ListItem>40000+</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td>Working Hours</td><td><asp:TextBox ID="getWorkingHour" runat="server"></asp:TextBox></td></tr>
        <tr><td>Job Description</td><td><asp:TextBox ID="getJobDesc" runat="server" TextMode="MultiLine"></asp:TextBox></td></tr>
        <tr><td>Last Date</td><td><asp:TextBox ID="getDate" runat="server" TextMode="Date" type="date"></asp:TextBox></td></tr>
    </table>
    <asp:Label ID="updateMsg" runat="server"></asp:Label>
    <asp:Button ID="addBtn0" runat="server" Text="Add Job" OnClick="addBtn_Click" />
    <asp:Button ID="backBtn" runat="server" Text="Back" OnClick="backBtn_Click" />
</asp:Content>
