<%@ Page Title="Student Registration" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm2.aspx.cs" Inherits="TrainingProjecct.WebForm2" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Student Registration</h2>
    <table>
        <tr><td><asp:Label ID="lblFName" runat="server" Text="First Name"></asp:Label></td><td><asp:TextBox ID="getFName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblLName" runat="server" Text="Last Name"></asp:Label></td><td><asp:TextBox ID="getLName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblAdd" runat="server" Text="Address"></asp:Label></td><td><asp:TextBox ID="getAddr" runat="server" TextMode="MultiLine"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblCity" runat="server" Text="City"></asp:Label></td><td><asp:TextBox ID="getCity" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblState" runat="server" Text="State"></asp:Label></td><td><asp:TextBox ID="getState" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPin" runat="server" Text="Pin-Code"></asp:Label></td><td><asp:TextBox ID="getPin" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblBDay" runat="server" Text="Date of Birth"></asp:Label></td><td><asp:TextBox ID="getBDay" runat="server" TextMode="Date" type="date"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblGender" runat="server" Text="Gender"></asp:Label></td><td>
            <asp:RadioButtonList ID="getGender" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem>Male</asp:ListItem>
                <asp:ListItem>Female</asp:ListItem>
            </asp:RadioButtonList></td></tr>
        <tr><td><asp:Label ID="lblPhnNo" runat="server" Text="Phone No."></asp:Label></td><td><asp:TextBox ID="getPhnNo" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblEmail" runat="server" Text="Email"></asp:Label></td><td><asp:TextBox ID="getEmail" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblEnrollNo" runat="server" Text="Enroll No."></asp:Label></td><td><asp:TextBox ID="getEnrollNo" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblUserName" runat="server" Text="User Name"></asp:Label></td><td><asp:TextBox ID="getUserName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPwd" runat="server" Text="Password"></asp:Label></td><td><asp:TextBox ID="getPwd" runat="server" TextMode="Password"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblCPwd" runat="server" Text="Confirm Password"></asp:Label></td><td><asp:TextBox ID="getCPwd" runat="server" TextMode="Password"></asp:TextBox>
            <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="getCPwd" ControlToCompare="getPwd" ErrorMessage="Passwords do not match"></asp:CompareValidator></td></tr>
    </table>
    <asp:Label ID="msg" runat="server"></asp:Label>
    <asp:Button ID="addBtn" runat="server" Text="Register" OnClick="addBtn_Click" />
</asp:Content>
