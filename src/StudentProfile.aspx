<%@ Page Title="Student Profile" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm6.aspx.cs" Inherits="TrainingProjecct.WebForm6" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="eduBtn" runat="server" Text="Education" OnClick="eduBtn_Click" />
    <asp:Button ID="stuJobViewBtn" runat="server" Text="Jobs" OnClick="stuJobViewBtn_Click" />
    <asp:Button ID="modifyBtn" runat="server" Text="Update Profile" OnClick="modifyBtn_Click" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <h2>Student Profile</h2>
    <table>
        <%= showData() %>
    </table>
    <%= ShowGrid() %>
</asp:Content>
