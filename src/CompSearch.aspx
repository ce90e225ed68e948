<%@ Page Title="Search Students" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="CompSearch.aspx.cs" Inherits="TrainingProjecct.WebForm19" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="viewBtn" runat="server" Text="Profile" OnClick="viewBtn_Click" />
    <asp:Button ID="jobViewBtn" runat="server" Text="View Jobs" OnClick="jobViewBtn_Click" />
    <asp:Button ID="addJobBtn" runat="server" Text="Add Job" OnClick="addJobBtn_Click" />
    <asp:Button ID="searchBtn" runat="server" Text="Search Students" OnClick="searchBtn_Click" />
    <asp:Button ID="logoutBtn" runat="server" Text="Logout" OnClick="logoutBtn_Click" />
    <asp:Label ID="msg" runat="server"></asp:Label>
    <h2>Search Students by Skill</h2>
    <asp:TextBox ID="searchTxt" runat="server"></asp:TextBox>
    <asp:Button ID="getSearchBtn" runat="server" Text="Search" OnClick="getSearchBtn_Click" />
    <asp:Label ID="errMsg" runat="server"></asp:Label>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="enrollNo" HeaderText="Enroll No." />
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:HiddenField ID="hdnStuEnroll" runat="server" Value='<%# Eval("enrollNo") %>' />
                    <asp:HiddenField ID="hdnStuId" runat="server" Value='<%# Eval("stuId") %>' />
                    <asp:Button ID="viewProfileBtn" runat="server" Text="View Profile" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
</asp:Content>
