using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace SharePointPlugin
{
    /// <summary>
    /// Reads a site's sign-in cookies (FedAuth, rtFa) from the Windows Internet cookie store that
    /// the sign-in browser writes to, including HTTP-only ones.
    /// </summary>
    internal static class ClaimsWebAuth
    {
        private const int INTERNET_COOKIE_HTTPONLY = 0x00002000;
        private const int ERROR_NO_MORE_ITEMS = 259;

        [DllImport("wininet.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool InternetGetCookieEx(string url, string cookieName, StringBuilder cookieData, ref int size, int flags, IntPtr reserved);

        /// <summary>The cookies the store holds for url, or null when it holds none.</summary>
        public static CookieCollection ExtractAuthCookiesFromUrl(string url)
        {
            Uri uri = new Uri(url);
            int size = 0;
            if (!InternetGetCookieEx(url, null, null, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero))
            {
                int error = Marshal.GetLastWin32Error();
                if (error == ERROR_NO_MORE_ITEMS)
                    return null;
                throw new Win32Exception(error);
            }
            StringBuilder cookieData = new StringBuilder(size);
            if (!InternetGetCookieEx(url, null, cookieData, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero))
                throw new Win32Exception(Marshal.GetLastWin32Error());

            // The store gives "name=value; name2=value2".
            CookieCollection cookies = new CookieCollection();
            foreach (string pair in cookieData.ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                    cookies.Add(new Cookie(pair.Substring(0, equals).Trim(), pair.Substring(equals + 1).Trim(), "/", uri.Host));
            }
            return cookies.Count > 0 ? cookies : null;
        }
    }
}
