<%@ Page Title="Student Login" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm5.aspx.cs" Inherits="TrainingProjecct.WebForm5" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Student Login</h2>
    <table>
        <tr><td>User Name</td><td><asp:TextBox ID="getName" runat="server"></asp:TextBox></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="getPwd" runat="server" TextMode="Password"></asp:TextBox></td></tr>
    </table>
    <asp:Button ID="Button1" runat="server" Text="Login" OnClick="SubBtn_Click" />
    <asp:Label ID="Label1" runat="server"></asp:Label>
</asp:Content>
