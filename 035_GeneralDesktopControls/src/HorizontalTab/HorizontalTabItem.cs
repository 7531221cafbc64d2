/*
 * Immutable description of one horizontal tab. Caption, icon, hint, click action and brush are set
 * once in the constructor and exposed read-only, and HorizontalTab invokes Action when the tab is
 * pressed.
 */
using System.Windows.Controls;
using System.Windows.Media;


namespace General.DesktopControls.HorizontalTab
{
    public class HorizontalTabItem
    {
        #region Variable(s)
        private readonly string mHint;

        private readonly string mCaption;

        private readonly Canvas mIcon;

        private readonly System.Action mAction;

        private readonly Brush mTabBrush;
        #endregion

        #region Constructor

        /// <summary>
        /// The parameter order is Caption, Icon, Hint, Action, TabBrush. Action may be passed as
        /// null here, but HorizontalTab calls it without a check.
        /// </summary>
        public HorizontalTabItem(string Caption, Canvas Icon, string Hint, System.Action Action, Brush TabBrush)
        {
            mCaption = Caption;
            mHint = Hint;
            mIcon = Icon;
            mAction = Action;
            mTabBrush = TabBrush;
        }
        #endregion

        #region Public(s)

        public string Caption => mCaption;

        public string Hint => mHint;

        public Canvas Icon => mIcon;

        public System.Action Action => mAction;

        public Brush TabBrush => mTabBrush;
        #endregion
    }
}
