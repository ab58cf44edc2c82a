// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// WebPages: a WebView loads its address as Android's would: the page is fetched over HTTP (redirects followed), the
// view is told Navigating and Navigated, and the screen shows the address, the page's text and its links; a tapped
// link is loaded the same way. Only addresses on this machine are loaded at first (the phone has no other network).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using Xamarin.Forms;

namespace FormsHost
{
    static class WebPages
    {
        public sealed record Page(string Url, List<string> Lines, List<(string Text, string Href)> Links);

        static readonly ConditionalWeakTable<WebView, Page> Pages = new ConditionalWeakTable<WebView, Page>();
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        /// <summary>An element joined the app (on the UI thread): a WebView loads its address, now and whenever it is set.</summary>
        public static void Attach(Element element)
        {
            if (!(element is WebView web) || Pages.TryGetValue(web, out _))
                return;
            Pages.Add(web, new Page("", new List<string>(), new List<(string, string)>()));
            var ui = SynchronizationContext.Current;
            web.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == WebView.SourceProperty.PropertyName)
                    ui.Post(_ => LoadSource(web), null);
            };
            ui.Post(_ => LoadSource(web), null);
        }

        /// <summary>What the view shows: the page loaded last, else its address not yet loaded.</summary>
        public static Page Shown(WebView web) =>
            Pages.TryGetValue(web, out var page) && page.Url != "" ? page
                : new Page(web.Source is UrlWebViewSource url ? url.Url : "(html)", new List<string>(), new List<(string, string)>());

        /// <summary>A tap on a link of the page: its address (made absolute against the page's) is loaded.</summary>
        public static void Follow(WebView web, string href) =>
            Load(web, Uri.TryCreate(new Uri(Shown(web).Url), href, out var uri) ? uri.ToString() : href);

        static void LoadSource(WebView web)
        {
            // A web address on this machine (the stand-ins') is loaded; the phone reaches no other, and shows
            // another address (about:blank, the retailer's sites) without loading it.
            if (web.Source is UrlWebViewSource url && Uri.TryCreate(url.Url, UriKind.Absolute, out var address) && address.Scheme.StartsWith("http") && address.IsLoopback)
                Load(web, url.Url);
            else if (web.Source is HtmlWebViewSource html)
                Pages.AddOrUpdate(web, Parse("(html)", html.Html ?? ""));
        }

        static void Load(WebView web, string url)
        {
            var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, web.Source, url);
            web.SendNavigating(navigating);
            if (navigating.Cancel)
                return;
            Page page;
            var result = WebNavigationResult.Success;
            try
            {
                using var response = Http.GetAsync(url).GetAwaiter().GetResult();
                page = Parse(response.RequestMessage.RequestUri.ToString(), response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                if (!response.IsSuccessStatusCode)
                {
                    page.Lines.Insert(0, $"(HTTP {(int)response.StatusCode})");
                    result = WebNavigationResult.Failure;
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException || e is InvalidOperationException || e is UriFormatException)
            {
                page = new Page(url, new List<string> { "(could not load: " + e.Message + ")" }, new List<(string, string)>());
                result = e is OperationCanceledException ? WebNavigationResult.Timeout : WebNavigationResult.Failure;
            }
            Pages.AddOrUpdate(web, page);
            web.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, web.Source, page.Url, result));
        }

        static readonly Regex Link = new Regex("<a\\s[^>]*href\\s*=\\s*\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        // The page's text, one line per block, and its links.
        static Page Parse(string url, string html)
        {
            string body = Regex.Replace(html, "<(head|script|style)[\\s>].*?</\\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var links = Link.Matches(body).Select(m => (Text(m.Groups[2].Value), WebUtility.HtmlDecode(m.Groups[1].Value))).ToList();
            var lines = Regex.Split(Link.Replace(body, ""), "<(?:p|h\\d|div|br|li|tr)\\b[^>]*>", RegexOptions.IgnoreCase)
                .Select(Text).Where(t => t.Length > 0).ToList();
            return new Page(url, lines, links);
        }

        static string Text(string html) => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), "\\s+", " ").Trim();
    }
}
