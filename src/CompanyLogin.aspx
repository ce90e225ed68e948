<%@ Page Title="Company Login" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm7.aspx.cs" Inherits="TrainingProjecct.WebForm7" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Company Login</h2>
    <table>
        <tr><td>User Name</td><td><asp:TextBox ID="getName" runat="server"></asp:TextBox></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="getPwd" runat="server" TextMode="Password"></asp:TextBox></td></tr>
    </table>
    <asp:Button ID="SubBtn" runat="server" Text="Login" OnClick="SubBtn_Click" />
    <asp:Label ID="msg" runat="server"></asp:Label>
</asp:Content>
