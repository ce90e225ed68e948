<%@ Page Title="Education Details" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm4.aspx.cs" Inherits="TrainingProjecct.WebForm4" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Education Details</h2>
    <asp:Label ID="msg" runat="server"></asp:Label>
    <table>
        <tr><td><asp:Label ID="lblEnroll" runat="server" Text="Enroll No."></asp:Label></td><td>
            <asp:DropDownList ID="DropDownId" runat="server" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="DropDownId_SelectedIndexChanged">
                <asp:ListItem Value="0">Select</asp:ListItem>
            </asp:DropDownList>
            <asp:Label ID="DDMsg" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lblClgName" runat="server" Text="College Name"></asp:Label></td><td><asp:TextBox ID="getClgName" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblSem" runat="server" Text="Total Semester"></asp:Label></td><td><asp:TextBox ID="getSem" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblEdu" runat="server" Text="Education"></asp:Label></td><td><asp:TextBox ID="getEdu" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label></td><td><asp:TextBox ID="getBranch" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblPassYr" runat="server" Text="Passed Year"></asp:Label></td><td><asp:TextBox ID="getPassYr" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblCpi" runat="server" Text="CPI"></asp:Label></td><td><asp:TextBox ID="getCpi" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblCgpa" runat="server" Text="CGPA"></asp:Label></td><td><asp:TextBox ID="getCgpa" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblskill" runat="server" Text="Skill"></asp:Label></td><td><asp:TextBox ID="getSkill" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblExSkill" runat="server" Text="Extra Skill"></asp:Label></td><td><asp:TextBox ID="getExSkill" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lblresume" runat="server" Text="Resume"></asp:Label></td><td><asp:FileUpload ID="getResume" runat="server" /></td></tr>
    </table>
    <asp:Button ID="addBtn" runat="server" Text="Add" OnClick="addBtn_Click" />
</asp:Content>
