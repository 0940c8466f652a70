/*
 * Handles the contact form's submit button by sending two HTML e-mails through Mail, each built
 * from a template file beside the page: a confirmation to the visitor and a notification to the
 * site's contact address. Both sends run before either result is checked. The page moves on to the
 * thank-you page only when neither result starts with the failure prefix. Otherwise it traces both
 * results and shows an error with the page's validation messages.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using jallevio.BusinessLogic;

namespace Welvelio
{
    /// <summary>
    /// Summary description for Contact
    /// </summary>
    public partial class Contact : System.Web.UI.Page
    {
        /// <summary>
        /// The page_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dfs submit_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void dfsSubmit_Click(object sender, EventArgs e)
        {
            var mail = new Mail();
            // The visitor's name is HTML-encoded here because SendMail puts {FirstName} into an
            // HTML body as is. The visitor's address is the recipient, and the empty strings fill
            // template slots this message does not use.
            var confirmationResult = mail.SendMail(Server.MapPath("ContactConfirmation.html"), 
                ConfigurationManager.AppSettings["MailServer"], 
                "contact@seaway-carriers.example", 
                this.dfsEmail.Text, 
                "root@webhost.example", 
                "YOUR_SMTP_PASSWORD",
                "Thank You For Contacting Seaway Carriers", 
                HttpUtility.HtmlEncode(this.dfsName.Text), 
                "", 
                "", 
                Guid.NewGuid(), 
                "", 
                "", 
                "");
            // Sender and recipient are the other way round from the confirmation, so this message
            // is from the visitor and replies go to them. Every form field is encoded before being
            // joined with <br/> into the {Message} slot.
            var notificationResult = mail.SendMail(
                Server.MapPath("ContactNotification.html"),
                ConfigurationManager.AppSettings["MailServer"],
                this.dfsEmail.Text,
                "contact@seaway-carriers.example",
                "root@webhost.example",
                "YOUR_SMTP_PASSWORD",
                "Contact Notification",
                "Seaway Carriers",
                "", 
                HttpUtility.HtmlEncode(this.dfsName.Text) + "<br/>Phone Number:" + HttpUtility.HtmlEncode(this.dfsPhone.Text) + "<br/>Email Address:" + HttpUtility.HtmlEncode(this.dfsEmail.Text) + "<br/>Message:" + HttpUtility.HtmlEncode(this.dfsComments.Text),
                Guid.NewGuid(), 
                "", 
                "", 
                "");

            // SendMail reports failure by returning text with this exact prefix rather than
            // throwing, so this check must match the prefix Mail builds.
            if (confirmationResult.StartsWith("Send Email Failed.") || notificationResult.StartsWith("Send Email Failed."))
            {
                System.Diagnostics.Trace.TraceError("Contact form: " + confirmationResult + " " + notificationResult);
                // An invalid validator added at run time marks the page invalid and adds its
                // message to the page's validation output, so the user stays on the form.
                this.Validators.Add(new CustomValidator { IsValid = false, ErrorMessage = "Your message could not be sent. Please check your e-mail address and try again." });
                return;
            }

            this.Response.Redirect("Thank-You.aspx");
        }
    }
}
