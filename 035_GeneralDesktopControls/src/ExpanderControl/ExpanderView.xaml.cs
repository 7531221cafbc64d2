/*
 * Builds the view, then loads a resource dictionary from a pack URI and applies its ExpanderStyle1
 * entry as this view's Style. A missing or non-Style entry leaves Style null.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.ExpanderControl
{
    public partial class ExpanderView
    {
        #region Constructor
        public ExpanderView()
        {
            InitializeComponent();

            var resource = new ResourceDictionary
            {
                Source =
                    new Uri(@"/General.DesktopControls;component/ExpanderControl/ResourcesDictionaryExpander.xaml",
                        UriKind.RelativeOrAbsolute)
            };
            Style = resource["ExpanderStyle1"] as Style;
        }
        #endregion
    }
}
