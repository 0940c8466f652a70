<%@ Page Title="Schedules" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Schedules" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Schedules</h1>
    <p>Ask us for the sailings that suit your cargo through the contact page.</p>
</asp:Content>
