<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm3.aspx.cs" Inherits="TrainingProjecct.WebForm3" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Training and Placement</h2>
    <asp:DropDownList ID="companyDD0" runat="server" onchange="if (this.value) location.href = this.value;">
        <asp:ListItem Value="">Company</asp:ListItem>
        <asp:ListItem Value="WebForm1.aspx">Register</asp:ListItem>
        <asp:ListItem Value="CompanyLogin.aspx">Login</asp:ListItem>
    </asp:DropDownList>
    <asp:DropDownList ID="studentDD" runat="server" onchange="if (this.value) location.href = this.value;">
        <asp:ListItem Value="">Student</asp:ListItem>
        <asp:ListItem Value="WebForm2.aspx">Register</asp:ListItem>
        <asp:ListItem Value="login.aspx">Login</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="adminbtn" runat="server" Text="Admin" OnClick="adminBtn_Click" />
</asp:Content>
