/*
 * Chooses one of four settable DataTemplates for a toolbar entry by switching on its ButtonType.
 */
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.GroupedToolbar
{
    public class ButtonTemplateSelector : DataTemplateSelector
    {
        #region Public(s)

        public DataTemplate ButtonTemplate { get; set; }
        
        public DataTemplate CheckTemplate { get; set; }
        
        public DataTemplate RadioTemplate { get; set; }
        
        public DataTemplate ComboTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // An item that is not a GroupedToolbarButton becomes null here, and reading ButtonType
            // then throws NullReferenceException.
            switch ((item as GroupedToolbarButton).ButtonType)
            {
                case ButtonType.Button:
                    return ButtonTemplate;
                case ButtonType.Check:
                    return CheckTemplate;
                case ButtonType.Radio:
                    return RadioTemplate;
                case ButtonType.Combo:
                    return ComboTemplate;
            }
            // Any ButtonType value outside the four cases falls back to the plain button template.
            return ButtonTemplate;
        }
        #endregion
    }
}
