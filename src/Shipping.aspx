<%@ Page Title="Shipping" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Shipping" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Shipping</h1>
    <p>We carry your cargo by sea from port to port. Contact us to arrange a shipment.</p>
</asp:Content>
