/*
 * Builds and sends one HTML e-mail per call. It loads a template file, replaces placeholder tokens
 * with the given values and delivers the result over authenticated SMTP with SSL. Exceptions
 * raised while building or sending are not rethrown. Success and failure both come back as
 * strings, and a failure carries the prefix that callers check for, followed by the messages that
 * ConcatenateError gathers from the exception and all its inner exceptions. The client and message
 * are created before the try block so that the finally block can dispose of both on every path.
 */
namespace jallevio.BusinessLogic
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Security.Permissions;

    /// <summary>
    /// Class jallevio.BusinessLogic.Mail
    /// </summary>
    public class Mail
    {
        /// <summary>
        /// Sends the mail.
        /// </summary>
        /// <param name="messageFile">The message file.</param>
        /// <param name="mailServer">The mail server.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="recepient">The recepient.</param>
        /// <param name="authenticationUser">The authentication user.</param>
        /// <param name="authenticationUserPassword">The authentication user password.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="firstName">The first name.</param>
        /// <param name="lastName">The last name.</param>
        /// <param name="messageContent">Content of the message.</param>
        /// <param name="guid">The GUID.</param>
        /// <param name="tel">The tel.</param>
        /// <param name="interest">The interest.</param>
        /// <param name="language">The language.</param>
        /// <returns>System.String.</returns>
        public string SendMail(
            string messageFile,
            string mailServer,
            string sender,
            string recepient,
            string authenticationUser,
            string authenticationUserPassword,
            string subject,
            string firstName,
            string lastName,
            string messageContent,  
            System.Guid guid, 
            string tel, 
            string interest, 
            string language)
        {
            var client = new SmtpClient();
            var message = new MailMessage();

            try
            {
                // Asserting read permission on the template path lets the StreamReader below pass
                // a code access security demand for that file even when callers lack it.
                var permission = new FileIOPermission(FileIOPermissionAccess.Read, messageFile);
                permission.Assert();
                client.Host = mailServer;
                // The port is fixed whatever server mailServer names.
                client.Port = 25;
                // MailAddress and To.Add throw on an empty or malformed address. The catch turns
                // that into a failure string, which is how a bad address typed into the form comes
                // back to the page.
                message.From = new MailAddress(sender);
                message.To.Add(recepient);
                message.ReplyTo = new MailAddress(sender);
                message.Subject = subject;
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(authenticationUser, authenticationUserPassword);
                message.Priority = MailPriority.Normal;
                client.EnableSsl = true;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                message.IsBodyHtml = true;
                using (var myFileReader = new StreamReader(messageFile))
                {
                    // Each token is replaced wherever it occurs, and the spelling must match the
                    // templates exactly, for example {Receipient}. Only {Email} and {Receipient}
                    // are encoded here, so callers must encode the other values. For example,
                    // "Dear {FirstName}" with firstName "Ann" becomes "Dear Ann".
                    message.Body = myFileReader.ReadToEnd()
                        .Replace("{FirstName}",firstName)
                        .Replace("{LastName}", lastName)
                        .Replace("{Message}", messageContent)
                        .Replace("{Guid}", guid.ToString())
                        .Replace("{Email}", WebUtility.HtmlEncode(sender))
                        .Replace("{Tel}", tel)
                        .Replace("{Interest}", interest)
                        .Replace("{Language}", language)
                        .Replace("{Receipient}", WebUtility.HtmlEncode(recepient));
                }

                // Send blocks until the server accepts or rejects the message, and an
                // SmtpException goes to the catch below.
                client.Send(message);
                return "Email successfully sent.";
            }
            catch (Exception ex)
            {
                // The messages are joined with no separator. An outer "Failure sending mail." with
                // an inner "Unable to connect" returns "Send Email Failed.Failure sending
                // mail.Unable to connect".
                string exceptionMessage = "";
                ConcatenateError(ex, ref exceptionMessage);
                return "Send Email Failed." + exceptionMessage;
            }
            finally
            {
                // Runs after the return value has been chosen on both the success and the failure
                // path.
                message.Dispose();
                client.Dispose();
            }
        }

        /// <summary>
        /// Concatenates the error.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <param name="message">The message.</param>
        private static void ConcatenateError(Exception ex, ref string message)
        {
            // The outer message is appended first, then each inner exception's message in turn
            // down the chain, so the recursion is as deep as the chain is long.
            message = message + ex.Message;
            if (ex.InnerException != null)
            {
                ConcatenateError(ex.InnerException, ref message);
            }
        }
    }
}
