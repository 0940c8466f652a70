/*
 * Drives the running site over HTTP and checks both the rendered pages and the mail files left in
 * a maildir. The page tests request each page and look for its heading and the master page's
 * contact link. The contact tests first fetch the form to copy its hidden state fields, post them
 * back with visitor fields, then scan the maildir for files holding an address made unique per
 * test, so each test sees only its own mails. One test calls Mail.SendMail directly with a
 * template path that does not exist.
 */
namespace Welvelio.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using jallevio.BusinessLogic;
    using Xunit;

    /// <summary>
    /// Runs against the site and the stand-in mail server that start.sh serves.
    /// </summary>
    public class SiteTests
    {
        private const string Site = "http://127.0.0.1:8080/";

        /// <summary>
        /// Climbs four folders up from the build output to reach the maildir that MailsWith scans.
        /// </summary>
        private static readonly string Maildir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/maildir/new");

        /// <summary>
        /// Redirects are turned off so the contact post's 302 and its Location header reach the
        /// test rather than the followed page.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        [Theory]
        [InlineData("Default.aspx", "Seaway Carriers")]
        [InlineData("Shipping.aspx", "Shipping")]
        [InlineData("Delivery.aspx", "Delivery")]
        [InlineData("Insurance.aspx", "Insurance")]
        [InlineData("Schedules.aspx", "Schedules")]
        [InlineData("Thank-You.aspx", "Thank You")]
        public async Task PageShowsItsHeadingInTheMasterPage(string page, string heading)
        {
            var response = await Client.GetAsync(Site + page);
            var html = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<h1>" + heading + "</h1>", html);
            Assert.Contains("<a href=\"Contact.aspx\">Contact</a>", html);
        }

        [Fact]
        public async Task ContactFormMailsVisitorAndCompanyThenThanks()
        {
            // A GUID in "N" format gives 32 hex digits with no hyphens, so mails from earlier runs
            // never match this address.
            var email = "v" + Guid.NewGuid().ToString("N") + "@visitor.example";

            var response = await PostContactForm(email);

            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith("Thank-You.aspx", response.Headers.Location.ToString());
            var mails = MailsWith(email);
            // The leading newline makes the match hit a To header at the start of a line.
            var confirmation = Assert.Single(mails, m => m.Contains("\nTo: " + email));
            Assert.Contains("Subject: Thank You For Contacting Seaway Carriers", confirmation);
            // The apostrophe and ampersand in the posted name must come back HTML-encoded in the
            // confirmation.
            Assert.Contains("O&#39;Brien &amp; Sons", confirmation);
            var notification = Assert.Single(mails, m => m.Contains("\nTo: contact@seaway-carriers.example"));
            // The expected text has no space after the colon.
            Assert.Contains("Phone Number:555 0100", notification);
            Assert.Contains("Message:Two containers to Lisbon", notification);
        }

        [Fact]
        public async Task ContactFormWithUnusableAddressSaysSoAndSendsNothing()
        {
            // Using " at " in place of "@" makes the address unusable, while the unique token
            // still lets the test check that no file mentions it.
            var email = "v" + Guid.NewGuid().ToString("N") + " at visitor.example";

            var response = await PostContactForm(email);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Your message could not be sent.", await response.Content.ReadAsStringAsync());
            Assert.Empty(MailsWith(email));
        }

        [Fact]
        public void SendMailWithoutTemplateFailsAndSendsNothing()
        {
            var email = "v" + Guid.NewGuid().ToString("N") + "@visitor.example";
            // Nothing creates this file, so SendMail must fail while reading the template.
            var missing = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Missing.html");

            // Empty strings fill the unused arguments; the test expects a failure message
            // returned, not an exception.
            var result = new Mail().SendMail(missing, "localhost", "contact@seaway-carriers.example", email, "", "", "Subject", "Name", "", "", Guid.NewGuid(), "", "", "");

            Assert.StartsWith("Send Email Failed.Could not find file", result);
            Assert.Contains(missing, result);
            Assert.Empty(MailsWith(email));
        }

        private static async Task<HttpResponseMessage> PostContactForm(string email)
        {
            // The postback needs the viewstate and event validation values from a freshly rendered
            // form.
            var form = await Client.GetStringAsync(Site + "Contact.aspx");
            var fields = new Dictionary<string, string>
            {
                ["__VIEWSTATE"] = Hidden(form, "__VIEWSTATE"),
                ["__EVENTVALIDATION"] = Hidden(form, "__EVENTVALIDATION"),
                ["ctl00$ContentPlaceHolder1$dfsName"] = "O'Brien & Sons",
                ["ctl00$ContentPlaceHolder1$dfsEmail"] = email,
                ["ctl00$ContentPlaceHolder1$dfsPhone"] = "555 0100",
                ["ctl00$ContentPlaceHolder1$dfsComments"] = "Two containers to Lisbon",
                ["ctl00$ContentPlaceHolder1$dfsSubmit"] = "Send",
            };
            return await Client.PostAsync(Site + "Contact.aspx", new FormUrlEncodedContent(fields));
        }

        private static string Hidden(string html, string name)
        {
            // Expects id before value in the tag; with no match the group value is an empty
            // string. Decoding undoes the HTML encoding of the attribute.
            return WebUtility.HtmlDecode(Regex.Match(html, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
        }

        private static List<string> MailsWith(string text)
        {
            // Files are never removed, so every call reads the whole folder and relies on the text
            // being unique.
            return Directory.GetFiles(Maildir).Select(File.ReadAllText).Where(m => m.Contains(text)).ToList();
        }
    }
}
