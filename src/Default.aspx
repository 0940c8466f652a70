<%@ Page Title="Seaway Carriers" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Seaway Carriers</h1>
    <p>Seaway Carriers ships your goods by sea. Choose a page above to learn about our shipping, delivery, insurance and schedules, or contact us.</p>
</asp:Content>
