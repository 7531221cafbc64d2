using System;
using System.Net;

namespace SharePointPlugin
{
    /// <summary>Signs in to a SharePoint site through the sign-in window.</summary>
    internal static class ClaimClientContext
    {
        /// <summary>
        /// Opens the sign-in window at the site; once the browser is back on the site's host after
        /// sign-in, returns the site's cookies from the browser's store. Null when the window is
        /// closed before that.
        /// </summary>
        public static CookieCollection GetAuthenticatedContext(string targetSiteUrl)
        {
            Uri site = new Uri(targetSiteUrl);
            DisplayLoginForm loginForm = new DisplayLoginForm(targetSiteUrl, uri => uri.Host.Equals(site.Host, StringComparison.OrdinalIgnoreCase));
            if (!loginForm.ShowLogin())
                return null;
            return ClaimsWebAuth.ExtractAuthCookiesFromUrl(targetSiteUrl);
        }
    }
}
