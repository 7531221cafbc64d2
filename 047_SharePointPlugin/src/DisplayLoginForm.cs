using System;
using System.Windows;
using System.Windows.Controls;

namespace SharePointPlugin
{
    /// <summary>
    /// A modal window with a browser, opened at a sign-in page. It closes itself when the browser
    /// reaches a page for which isDone holds, and keeps that page's address in FinalUri. Only one
    /// is open at a time: IsLoginWindowOpen tells whether one is.
    /// </summary>
    internal class DisplayLoginForm : Window
    {
        private static bool s_isOpen;
        private readonly Func<Uri, bool> m_isDone;

        public DisplayLoginForm(string startUrl, Func<Uri, bool> isDone)
        {
            m_isDone = isDone;
            Title = "Sign in";
            Width = 800;
            Height = 640;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            WebBrowser browser = new WebBrowser();
            browser.Navigated += (sender, e) =>
            {
                if (e.Uri != null && m_isDone(e.Uri))
                {
                    FinalUri = e.Uri;
                    Close();
                }
            };
            Content = browser;
            Loaded += (sender, e) => browser.Navigate(new Uri(startUrl));
        }

        public Uri FinalUri { get; private set; }

        public static bool IsLoginWindowOpen()
        {
            return s_isOpen;
        }

        /// <summary>Shows the window until sign-in ends; true when it reached the wanted page.</summary>
        public bool ShowLogin()
        {
            s_isOpen = true;
            try
            {
                ShowDialog();
            }
            finally
            {
                s_isOpen = false;
            }
            return FinalUri != null;
        }
    }
}
