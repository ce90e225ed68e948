<%@ Page Title="Student" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="CompViewStudent.aspx.cs" Inherits="TrainingProjecct.WebForm20" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" OnClick="jobViewBtn_Click" />
    <asp:Button ID="addJobBtn" runat="server" Text="Add Job" OnClick="addJobBtn_Click" />
    <asp:Button ID="searchBtn" runat="server" Text="Search Students" OnClick="searchBtn_Click" />
    <asp:Button ID="modifyBtn" runat="server" Text="Update Profile" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <asp:Label ID="msg" runat="server"></asp:Label>
    <h2>Personal Details</h2>
    <table>
        <%= showPersonalData() %>
    </table>
    <h2>Address</h2>
    <table>
        <%= ShowCommData() %>
    </table>
    <h2>Education</h2>
    <table>
        <%= EduData() %>
        <%= ShowEduData() %>
    </table>
    <asp:LinkButton ID="downloadResume" runat="server" Text="Download Resume" OnClick="downloadResume_Click" />
</asp:Content>
