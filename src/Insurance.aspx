<%@ Page Title="Insurance" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Insurance" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Insurance</h1>
    <p>Your cargo can be insured for its voyage with us. Contact us for the terms.</p>
</asp:Content>
