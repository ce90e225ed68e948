<%@ Page Title="Company Profile" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm8.aspx.cs" Inherits="TrainingProjecct.WebForm8" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" OnClick="jobViewBtn_Click" />
    <asp:Button ID="addJobBtn" runat="server" Text="Add Job" OnClick="addJobBtn_Click" />
    <asp:Button ID="appliedJobBtn" runat="server" Text="Applied Jobs" OnClick="appliedJobBtn_Click" />
    <asp:Button ID="searchBtn" runat="server" Text="Search Students" OnClick="searchBtn_Click" />
    <asp:Button ID="modifyBtn" runat="server" Text="Update Profile" OnClick="modifyBtn_Click" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <h2>Company Profile</h2>
    <asp:Image ID="companyLogo" runat="server" AlternateText="Logo" />
    <table>
        <%= showData() %>
        <%= ShowGrid() %>
    </table>
</asp:Content>
