using ConnectionGraphics;
using General.DesktopControls.TreeViewCheckControl;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Published after geometry adjustment or optimization changes the connection's data.
    /// </summary>
    internal class ConnectionDesignExecuteEvent
    { 
    }
    /// <summary>
    /// Carries whether the editing controls should be enabled: false while input errors are shown,
    /// true once they clear.
    /// </summary>
    internal class ExceptionsMessageErrorsEnabledEvent
    {
        #region Fields
        private readonly bool mEnabled;
        #endregion
        #region Construction
        /// <summary>
        /// Builds a new instance of the object
        /// </summary>
        /// <param name="Enabled">If True the exceptions messages are enabled</param>
        public ExceptionsMessageErrorsEnabledEvent(bool Enabled)
        {
            mEnabled = Enabled;
        }
        #endregion
        #region Public properties

        /// <summary>
        /// Obtains the state enabled/disabled of the controls
        /// </summary>
        public bool Enabled
        {
            get { return mEnabled; }
        }

        #endregion 
    }
    /// <summary>
    /// Event which occurs when a property value of a region or zone changes
    /// </summary>
    internal class RegionsZonesPropertyValueChangedEvent
    {
    }

    /// <summary>
    /// Event launched when a property of the region o zone is selected
    /// </summary>
    internal class RegionsZonePropertySelectedEvent
    {
        #region Fields
        private readonly string mPageName;  
        #endregion
        #region Construction
        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="PageName">Name of the page to select</param>
        public RegionsZonePropertySelectedEvent(string PageName)
        {
            mPageName = PageName;
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Name of the page to select
        /// </summary>
        public string PageName
        {
            get { return mPageName; }
        }

        #endregion 
    }
    /// <summary>
    /// Event lauched when the help window set visibility changed requested from a web page
    /// </summary>
    internal class WebBrowserVisibilityChangedEvent
    {
    }
}
