<%@ Page Title="Company Registration" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="TrainingProjecct.WebForm1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Company Registration</h2>
    <table>
        <tr><td>Company Name</td><td><asp:TextBox ID="getName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblAdd" runat="server" Text="Address"></asp:Label></td><td><asp:TextBox ID="getAddr" runat="server" TextMode="MultiLine"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblCity" runat="server" Text="City"></asp:Label></td><td><asp:TextBox ID="getCity" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblState" runat="server" Text="State"></asp:Label></td><td><asp:TextBox ID="getState" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPin" runat="server" Text="Pin-Code"></asp:Label></td><td><asp:TextBox ID="getPin" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblContPerson" runat="server" Text="Contact Person"></asp:Label></td><td><asp:TextBox ID="getContactPerson" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPhnNo" runat="server" Text="Phone No."></asp:Label></td><td><asp:TextBox ID="getPhnNo" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblContactNo" runat="server" Text="Contact No."></asp:Label></td><td><asp:TextBox ID="getContactNo" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblEmail" runat="server" Text="Email"></asp:Label></td><td><asp:TextBox ID="getEmail" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblWeb" runat="server" Text="Website"></asp:Label></td><td><asp:TextBox ID="getWeb" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblUserName" runat="server" Text="User Name"></asp:Label></td><td><asp:TextBox ID="getUserName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPwd" runat="server" Text="Password"></asp:Label></td><td><asp:TextBox ID="getPwd" runat="server" TextMode="Password"></asp:TextBox></td></tr>
    </table>
    <asp:Label ID="msg" runat="server"></asp:Label>
    <asp:Button ID="addBtn" runat="server" Text="Register" OnClick="addBtn_Click" />
</asp:Content>
