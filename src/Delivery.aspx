<%@ Page Title="Delivery" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Delivery" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Delivery</h1>
    <p>Once your cargo reaches its port, we can deliver it on to its destination.</p>
</asp:Content>
