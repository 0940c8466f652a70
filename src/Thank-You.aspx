<%@ Page Title="Thank You" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Thank_You" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Thank You</h1>
    <p>Thank you for your message. We have sent you a confirmation by e-mail and will be in touch soon.</p>
</asp:Content>
