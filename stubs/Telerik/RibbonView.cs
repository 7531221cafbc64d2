// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.RibbonView and Navigation), a commercial
// library that no registry serves here: only the ribbon, menu and theme members that part 035's
// RibbonToolbar and RibbonToolbarFactory call. Each control is a plain WPF control that holds what
// it is given; it draws nothing of its own.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.RibbonView;

namespace Telerik.Windows.Controls
{
    public class RadRibbonView : ItemsControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(RadRibbonView));

        public static readonly DependencyProperty HelpCommandProperty =
            DependencyProperty.Register("HelpCommand", typeof(ICommand), typeof(RadRibbonView));

        public static readonly DependencyProperty ContextualGroupsItemsSourceProperty =
            DependencyProperty.Register("ContextualGroupsItemsSource", typeof(IEnumerable), typeof(RadRibbonView));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public ICommand HelpCommand
        {
            get { return (ICommand)GetValue(HelpCommandProperty); }
            set { SetValue(HelpCommandProperty, value); }
        }

        public IEnumerable ContextualGroupsItemsSource
        {
            get { return (IEnumerable)GetValue(ContextualGroupsItemsSourceProperty); }
            set { SetValue(ContextualGroupsItemsSourceProperty, value); }
        }

        public QuickAccessToolBar QuickAccessToolBar { get; } = new QuickAccessToolBar();

        public object TabStripAdditionalContent { get; set; }

        public Style ApplicationButtonStyle { get; set; }

        /// <summary>
        /// Never raised here, and setting IsSelected on a tab or IsActive on a contextual group
        /// changes nothing else. In the real ribbon, selecting a tab raises this event and
        /// activating a group shows its tabs.
        /// </summary>
        public event EventHandler<RadSelectionChangedEventArgs> SelectionChanged;

        public void ResetTheme()
        {
        }
    }

    public class RadSelectionChangedEventArgs : EventArgs
    {
        public RadSelectionChangedEventArgs(IList AddedItems)
        {
            this.AddedItems = AddedItems;
        }

        public IList AddedItems { get; private set; }
    }

    public class QuickAccessToolBar : ItemsControl
    {
    }

    public class RadRibbonTab : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(RadRibbonTab));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public string ContextualGroupName { get; set; }
    }

    public class RadRibbonContextualGroup : ContentControl
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(RadRibbonContextualGroup));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public object Header { get; set; }

        public Brush Color { get; set; }

        public bool SelectFirstTabOnActivation { get; set; }
    }

    public class RadRibbonGroup : HeaderedItemsControl
    {
        public ICommand DialogLauncherCommand { get; set; }

        public Visibility DialogLauncherVisibility { get; set; }

        public ImageSource Icon { get; set; }
    }

    public class RadCollapsiblePanel : StackPanel
    {
    }

    public class RadButtonGroup : ItemsControl
    {
    }

    public class RadToolBarSeparator : Control
    {
    }

    public static class ScreenTip
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.RegisterAttached("Title", typeof(string), typeof(ScreenTip));

        public static void SetTitle(DependencyObject Element, string Value)
        {
            Element.SetValue(TitleProperty, Value);
        }
    }

    public static class KeyTipService
    {
        public static readonly DependencyProperty AccessTextProperty =
            DependencyProperty.RegisterAttached("AccessText", typeof(string), typeof(KeyTipService));
    }

    public class RadRibbonButton : Button
    {
        /// <summary>
        /// These are plain CLR properties here, where the real ribbon buttons declare dependency
        /// properties. WPF binds only to dependency properties, so a XAML binding on one of them
        /// works with the library but fails here.
        /// </summary>
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public string Text { get; set; }
        public ButtonSize Size { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
    }

    public class RadRibbonDropDownButton : Button
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public string Text { get; set; }
        public ButtonSize Size { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
        public object DropDownContent { get; set; }
    }

    public class RadSplitButton : ContentControl
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(RadSplitButton));

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// This class derives from ContentControl here and handles no click, so Command never runs
        /// and IsToggle never flips IsChecked, unlike the real split button.
        /// </summary>
        public ICommand Command { get; set; }
        public object DropDownContent { get; set; }
        public bool KeepOpen { get; set; }
        public bool IsToggle { get; set; }
    }

    public class RadRibbonSplitButton : RadSplitButton
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public string Text { get; set; }
        public ButtonSize Size { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
    }

    public class RadToggleButton : ToggleButton
    {
    }

    public class RadRibbonToggleButton : RadToggleButton
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public string Text { get; set; }
        public ButtonSize Size { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
    }

    public class RadContextMenu : ItemsControl
    {
        public bool StaysOpen { get; set; }
    }

    public class RadMenuItem : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(RadMenuItem));

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public bool IsSeparator { get; set; }
        public bool IsCheckable { get; set; }
        public object Icon { get; set; }
        /// <summary>
        /// As a plain HeaderedItemsControl, clicking this item neither runs Command nor toggles a
        /// checkable item, as the real RadMenuItem does.
        /// </summary>
        public ICommand Command { get; set; }
    }

    /// <summary>
    /// The Office 2016 theme's colours and font, shared by every control of that theme.
    /// </summary>
    public class Office2016Palette
    {
        /// <summary>
        /// Every colour here starts as transparent and FontFamily as null, unlike the real palette,
        /// which starts with the Office 2016 theme's values.
        /// </summary>
        public static Office2016Palette Palette { get; } = new Office2016Palette();

        public Color AccentColor { get; set; }
        public Color AccentMouseOverColor { get; set; }
        public Color AlternativeColor { get; set; }
        public Color BasicColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerInvertedColor { get; set; }
        public Color MouseOverColor { get; set; }
        public Color PressedColor { get; set; }
        public FontFamily FontFamily { get; set; }
    }
}

namespace Telerik.Windows.Controls.RibbonView
{
    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }

    public enum CollapseThreshold
    {
        WhenGroupIsMedium,
        WhenGroupIsSmall
    }
}
