/*
 * Acts as a browser against the running site. Get and Post go through Send, which stores the
 * Response, the final Url after redirects, the raw Bytes and, for text-like bodies, Html. Inputs
 * and Field scrape that stored Html, so a page must be loaded before Post, Upload, Inputs or Field
 * can work. The client's cookie container carries the session from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace RentaNix.Tests
{
    /// <summary>
    /// A browser-like client of the running site (README: ./run.sh): keeps cookies, remembers the
    /// last page's form fields and posts them back with a control's event, as WebForms expects.
    /// </summary>
    public class Site
    {
        public static string Root = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SITE_PORT") ?? "8080");

        /// <summary>The name prefix of the content pages' controls (inside Main.master's splitter).</summary>
        public const string Main = "ctl00$ctl00$ASPxSplitter1$Content$ContentSplitter$MainContent$";

        readonly HttpClient client;
        /// <summary>
        /// Starts empty, so on a new client Inputs returns an empty dictionary and Field throws.
        /// </summary>
        public string Html { get; private set; } = "";
        public Uri Url { get; private set; }
        public HttpResponseMessage Response { get; private set; }
        public byte[] Bytes { get; private set; }

        public Site()
        {
            // Redirects are followed automatically and cookies are kept between requests, which is
            // what lets one sign-in serve later calls.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true }) { Timeout = TimeSpan.FromSeconds(90) };
        }

        public static Site SignedIn(string user = "admin", string password = "admin123")
        {
            var site = new Site();
            site.Get("/Logon.aspx");
            // WebForms prefixes control names, so the user-name box is found by its suffix and the
            // password name is made by replacing that suffix. First throws if the page has no such
            // field.
            var login = site.Inputs().Keys.First(k => k.EndsWith("UserName"));
            site.Post(new Dictionary<string, string>
            {
                [login] = user,
                [login.Replace("UserName", "Password")] = password,
                [site.Field("LoginButton")] = "Log In"
            });
            return site;
        }

        public string Get(string path)
        {
            // The path is resolved against Root, so "/About.aspx" becomes Root's host and port
            // plus /About.aspx.
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(new Uri(Root), path)));
        }

        /// <summary>Posts the last page's form back with the given fields changed (or added).</summary>
        public string Post(IDictionary<string, string> fields, string eventTarget = null, string eventArgument = null)
        {
            // The post starts from every scraped field of the last page, and the given fields
            // override or add to them.
            var form = Inputs();
            foreach (var field in fields)
                form[field.Key] = field.Value;
            if (eventTarget != null)
            {
                form["__EVENTTARGET"] = eventTarget;
                // A missing event argument is posted as an empty string.
                form["__EVENTARGUMENT"] = eventArgument ?? "";
            }
            // When no form action is found, the group's value is "", and the post goes back to the
            // current Url.
            var action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
            // An action is HTML-decoded and then resolved relative to the current page. For
            // example, "Default.aspx" on /About.aspx resolves to /Default.aspx.
            var target = action == "" ? Url : new Uri(Url, WebUtility.HtmlDecode(action));
            return Send(new HttpRequestMessage(HttpMethod.Post, target) { Content = new FormUrlEncodedContent(form) });
        }

        /// <summary>
        /// Posts the last page's form as multipart, as the browser does, with a file in its ASPxUploadControl1 and its
        /// btnUpload button; returns the answer and loads the page again.
        /// </summary>
        public string Upload(string fileName, string content)
        {
            var form = new MultipartFormDataContent();
            foreach (var field in Inputs())
                form.Add(new StringContent(field.Value), field.Key);
            form.Add(new StringContent("Upload"), Field("btnUpload$B"));
            // The content is encoded as ASCII, so any non-ASCII character reaches the server as
            // '?'.
            form.Add(new ByteArrayContent(System.Text.Encoding.ASCII.GetBytes(content)), Field("ASPxUploadControl1$I"), fileName);
            // This post bypasses Send, so Response, Url and Html are not set from its answer.
            var html = client.PostAsync(Url, form).Result.Content.ReadAsStringAsync().Result;
            // Reloads the current page through Send, so the page state holds that fresh GET
            // instead of the upload answer.
            Get(Url.PathAndQuery);
            return html;
        }

        /// <summary>Name → value of the form's inputs (text, hidden, checked boxes), selects and text areas.</summary>
        public Dictionary<string, string> Inputs()
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input\\b[^>]*>", RegexOptions.IgnoreCase))
            {
                var name = Attr(input.Value, "name");
                var type = (Attr(input.Value, "type") ?? "text").ToLower();
                // Inputs without a name and button-like or file inputs are skipped, as a browser
                // leaves them out of a normal post.
                if (name == null || type == "submit" || type == "button" || type == "image" || type == "file") continue;
                // Unchecked boxes and radios are left out entirely rather than posted empty.
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(input.Value, "\\bchecked\\b", RegexOptions.IgnoreCase)) continue;
                // A checked checkbox with no value attribute posts "on". Other inputs without one
                // post "".
                form[name] = WebUtility.HtmlDecode(Attr(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match area in Regex.Matches(Html, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                form[Attr(area.Groups[1].Value, "name") ?? ""] = WebUtility.HtmlDecode(area.Groups[2].Value);
            foreach (Match select in Regex.Matches(Html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                // Uses the option marked selected, or else the first option. An option with no
                // value attribute posts "".
                var option = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*>", RegexOptions.IgnoreCase);
                if (!option.Success) option = Regex.Match(select.Groups[2].Value, "<option[^>]*>", RegexOptions.IgnoreCase);
                if (option.Success) form[Attr(select.Groups[1].Value, "name") ?? ""] = WebUtility.HtmlDecode(Attr(option.Value, "value") ?? "");
            }
            form.Remove("");
            return form;
        }

        /// <summary>The full name of the first form field whose name ends with the given id.</summary>
        public string Field(string endsWith)
        {
            // Matches any double-quoted name attribute in the page, not only form inputs. First
            // throws when none ends with the given id.
            return Regex.Matches(Html, "name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).First(n => n.EndsWith(endsWith));
        }

        static string Attr(string tag, string name)
        {
            // Reads double- or single-quoted values only, so an unquoted attribute returns null,
            // as a missing one does.
            var m = Regex.Match(tag, "\\b" + name + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        string Send(HttpRequestMessage request)
        {
            Response = client.SendAsync(request).Result;
            Url = Response.RequestMessage.RequestUri;
            Bytes = Response.Content.ReadAsByteArrayAsync().Result;
            // A response without a content type is treated as HTML.
            var type = Response.Content.Headers.ContentType?.MediaType ?? "text/html";
            // Other types leave Html as the previous page, and their body is available only in
            // Bytes.
            if (type.StartsWith("text") || type.Contains("json") || type.Contains("javascript"))
                Html = System.Text.Encoding.UTF8.GetString(Bytes);
            return Html;
        }
    }
}
