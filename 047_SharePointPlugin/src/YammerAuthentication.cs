using System;

namespace SharePointPlugin
{
    /// <summary>
    /// Yammer sign-in by the OAuth implicit flow: the sign-in window opens at the authorize URL and
    /// the token comes back in the redirect's fragment ("#access_token=...").
    /// </summary>
    internal class YammerAuthentication
    {
        public string accessToken;

        /// <summary>Shows the sign-in window; accessToken stays null when it closes without a token.</summary>
        public void Show(string url)
        {
            DisplayLoginForm loginForm = new DisplayLoginForm(url, uri => uri.Fragment.Contains("access_token="));
            if (loginForm.ShowLogin())
            {
                foreach (string part in loginForm.FinalUri.Fragment.TrimStart('#').Split('&'))
                {
                    if (part.StartsWith("access_token="))
                        accessToken = Uri.UnescapeDataString(part.Substring("access_token=".Length));
                }
            }
        }
    }
}
