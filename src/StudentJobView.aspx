<%@ Page Title="Jobs" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="studentPostJob.aspx.cs" Inherits="TrainingProjecct.WebForm17" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="eduBtn" runat="server" Text="Education" OnClick="eduBtn_Click" />
    <asp:Button ID="stuJobViewBtn" runat="server" Text="Jobs" OnClick="stuJobViewBtn_Click" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <h2>Jobs for You</h2>
    <asp:TextBox ID="getCompanyName" runat="server"></asp:TextBox>
    <asp:Button ID="searchBtn" runat="server" Text="Search by Company" OnClick="searchBtn_Click" />
    <asp:DropDownList ID="companydd" runat="server"></asp:DropDownList>
    <asp:Button ID="ddShowBtn" runat="server" Text="Show" OnClick="ddShowBtn_Click" />
    <asp:Label ID="errMsg" runat="server"></asp:Label>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="compName" HeaderText="Company" />
            <asp:BoundField DataField="role" HeaderText="Role" />
            <asp:BoundField DataField="requiredSkill" HeaderText="Required Skill" />
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:HiddenField ID="hdnJobId" runat="server" Value='<%# Eval("jobId") %>' />
                    <asp:Button ID="viewJobBtn" runat="server" Text="View Job" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
</asp:Content>
