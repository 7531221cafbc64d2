using System;
using System.IO;
using General.Core;
using mshtml;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic of the help window: it shows the localized help page of the selected zone
    /// property, keeps the back/forward history and is shown or hidden from the toolbar's help
    /// button.
    /// </summary>
    internal class WebBrowserViewModel : BaseViewModel
    {
        #region Fields
        private readonly IHtmlPathInfo mHtmlPathInfo;
        private readonly WebBrowserNavigationStak mNavigationStak = new WebBrowserNavigationStak();
        private bool mVisible;
        private string mSource;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="HtmlPathInfo">Where the localized help pages are</param>
        /// <param name="Visible">If True the help window is visible</param>
        public WebBrowserViewModel(IHtmlPathInfo HtmlPathInfo, bool Visible)
        {
            mHtmlPathInfo = HtmlPathInfo;
            mVisible = Visible;

            EventSystemManager.Subscribe<WebBrowserVisibilityChangedEvent>(POnVisibilityChanged, SubscriptionThreadOption.UI, true);
            EventSystemManager.Subscribe<RegionsZonePropertySelectedEvent>(POnPropertySelected, SubscriptionThreadOption.UI, true);
        }
        #endregion

        #region Event handlers
        private void POnVisibilityChanged(WebBrowserVisibilityChangedEvent Event)
        {
            Visible = !Visible;
        }

        /// <summary>
        /// A page that no help folder holds leaves the current page shown.
        /// </summary>
        private void POnPropertySelected(RegionsZonePropertySelectedEvent Event)
        {
            if (string.IsNullOrEmpty(Event.PageName)) return;
            string folder = mHtmlPathInfo.FolderFromFileName(Event.PageName);
            if (folder == null) return;
            Navigate(Path.Combine(folder, Event.PageName));
        }
        #endregion

        #region Properties
        /// <summary>
        /// If True the loaded help pages are trimmed down to their content
        /// </summary>
        public bool DoWebHelpPostProcess { get; set; }

        /// <summary>
        /// Obtains or establishes the visibility of the help window
        /// </summary>
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Path of the page shown
        /// </summary>
        public string Source
        {
            get { return mSource; }
            private set
            {
                mSource = value;
                OnPropertyChanged("Source");
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Shows the page and adds it to the history
        /// </summary>
        public void Navigate(string PagePath)
        {
            mNavigationStak.Push(PagePath);
            Source = PagePath;
        }

        public void NavigateBack()
        {
            if (mNavigationStak.PeekPrevious(out string page))
                Source = page;
        }

        public void NavigateForward()
        {
            if (mNavigationStak.PeekNext(out string page))
                Source = page;
        }

        public void BrowserLoadCompleted(HTMLDocument doc)
        {
            if (DoWebHelpPostProcess)
                WebHelpHTMLTools.SummarizeHtml(doc);
        }

        /// <summary>
        /// The help window only goes to local help files: it returns False, refusing the
        /// navigation, for anything else.
        /// </summary>
        public bool NavigatingDelegate(string Path)
        {
            return Uri.TryCreate(Path, UriKind.Absolute, out Uri uri) && uri.IsFile;
        }

        /// <summary>
        /// A link clicked in the page is followed and kept in the history
        /// </summary>
        public void DocumentOnClickDelegate(string Path)
        {
            Navigate(Path);
        }
        #endregion
    }
}
