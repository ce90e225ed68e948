<%@ Page Title="Job" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="StuViewFullJob.aspx.cs" Inherits="TrainingProjecct.WebForm18" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="msg" runat="server"></asp:Label>
</asp:Content>
