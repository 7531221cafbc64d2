/*
 * A WPF user control that wraps a Telerik RadRibbon (radRibbon) and a backstage button, exposing
 * dependency properties whose change callbacks push new values into those inner controls.
 * ItemsSource, QuickAccessItemsSource, BackstageOpen and TabStripAdditionalSource each pair a
 * static callback, which checks and casts the sender, with an instance method that does the work.
 * Replacing ItemsSource keeps tab selection by position, and AssignTheme loads a color dictionary
 * whose brushes are copied into the shared Office2016 palette before the ribbon theme is reset.
 * Ribbon selection changes are re-raised through TabSelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using General.DesktopControls.ControlArray;
using General.ControlsBuilder.ControlArray;
using Telerik.Windows.Controls;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Interaction logic for RibbonToolbar.xaml
    /// </summary>
    public partial class RibbonToolbar : UserControl
    {
        #region Dependency Properties
        /// <summary>
        /// Defaults to an empty string and has no change callback, so this code forwards it to no
        /// inner control.
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register
                ("Title", typeof(string), typeof(RibbonToolbar), new PropertyMetadata(string.Empty));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }


        /// <summary>
        /// Every change, including a reset to null, runs UpdateItemsSource, which swaps the
        /// ribbon's tabs.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register
                ("ItemsSource", typeof(System.Collections.IEnumerable), typeof(RibbonToolbar), new PropertyMetadata(UpdateItemsSource));

        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Objects that are not a RibbonToolbar are ignored, and a new value that is not an
        /// IEnumerable reaches the instance method as null.
        /// </summary>
        private static void UpdateItemsSource(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d as RibbonToolbar == null)
                return;
            ((RibbonToolbar)d).UpdateItemsSource(e.NewValue as System.Collections.IEnumerable);
        }
        
        /// <summary>
        /// Takes a snapshot of each tab's IsSelected by position, swaps the source, then restores
        /// by position. Example: old tabs A, B, C with B selected give {0:false, 1:true, 2:false}.
        /// A new source of four tabs has tabs 0 to 2 set from that map, and tab 3 is left as
        /// generated.
        /// </summary>
        private void UpdateItemsSource(System.Collections.IEnumerable source)
        {
            Dictionary<int, bool> selectionDict = new Dictionary<int, bool>();

            bool firstTime = true;
            // firstTime stays true only while the ribbon had no ItemsSource, so the first
            // assignment skips the restore and the ribbon keeps its own default selection.
            if (radRibbon.ItemsSource != null)
            {
                int index = 0;
                // Every item in radRibbon.Items must be a RadRibbonTab, since the foreach casts
                // each one.
                foreach (RadRibbonTab rrt in radRibbon.Items)
                {
                    selectionDict.Add(index, rrt.IsSelected);
                    index++;
                }
                firstTime = false;
            }

            // From here on, radRibbon.Items holds the tabs of the new source, so the saved indices
            // are applied to different tab objects.
            radRibbon.ItemsSource = source;

            if (!firstTime)
            {
                int index = 0;
                foreach (RadRibbonTab rrt in radRibbon.Items)
                {
                    // Positions past the old tab count have no entry and are skipped.
                    if (selectionDict.ContainsKey(index))
                        (radRibbon.Items[index] as RadRibbonTab).IsSelected = selectionDict[index];
                    index++;
                }
            }
        }


        public static readonly DependencyProperty QuickAccessItemsSourceProperty =
            DependencyProperty.Register
                ("QuickAccessItemsSource", typeof(System.Collections.IEnumerable), typeof(RibbonToolbar), new PropertyMetadata(UpdateQAB));

        public System.Collections.IEnumerable QuickAccessItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(QuickAccessItemsSourceProperty); }
            set { SetValue(QuickAccessItemsSourceProperty, value); }
        }

        private static void UpdateQAB(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d as RibbonToolbar == null)
                return;
            ((RibbonToolbar)d).UpdateQAB(e.NewValue as System.Collections.IEnumerable);
        }

        /// <summary>
        /// Forwarded unchanged to the quick access toolbar, so a null value clears it.
        /// </summary>
        private void UpdateQAB(System.Collections.IEnumerable quickAccessItems)
        {
            this.radRibbon.QuickAccessToolBar.ItemsSource = quickAccessItems;
        }


        public static readonly DependencyProperty BackstageOpenProperty =
            DependencyProperty.Register
                ("BackstageOpen", typeof(ICommand), typeof(RibbonToolbar), new PropertyMetadata(UpdateBackStageOpen));

        public ICommand BackstageOpen
        {
            get { return (ICommand)GetValue(BackstageOpenProperty); }
            set { SetValue(BackstageOpenProperty, value); }
        }

        private static void UpdateBackStageOpen(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d as RibbonToolbar == null)
                return;
            ((RibbonToolbar)d).UpdateBackStageOpen(e.NewValue as ICommand);
        }

        /// <summary>
        /// The command goes straight to backstageButton, and null leaves the button with no
        /// command.
        /// </summary>
        private void UpdateBackStageOpen(ICommand command)
        {
            this.backstageButton.Command = command;
        }

        /// <summary>
        /// No change callback, so this code never forwards the command to an inner control.
        /// </summary>
        public static readonly DependencyProperty HelpCommandProperty =
            DependencyProperty.Register
                ("HelpCommand", typeof(ICommand), typeof(RibbonToolbar));

        public ICommand HelpCommand
        {
            get { return (ICommand)GetValue(HelpCommandProperty); }
            set { SetValue(HelpCommandProperty, value); }
        }

        /// <summary>
        /// Defaults to true and has no change callback in this code.
        /// </summary>
        public static readonly DependencyProperty EnabledProperty =
            DependencyProperty.Register
                ("Enabled", typeof(bool), typeof(RibbonToolbar), new PropertyMetadata(true));

        public bool Enabled
        {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }


        public static readonly DependencyProperty ContextualGroupsItemsProperty =
            DependencyProperty.Register
                ("ContextualGroupsItems", typeof(System.Collections.IEnumerable), typeof(RibbonToolbar));
        public System.Collections.IEnumerable ContextualGroupsItems
        {
            get { return (System.Collections.IEnumerable)GetValue(ContextualGroupsItemsProperty); }
            set { SetValue(ContextualGroupsItemsProperty, value); }
        }

        /// <summary>
        /// Unlike the other properties, this one is registered with FrameworkPropertyMetadata, and
        /// TabStripSourceChanged runs on each change.
        /// </summary>
        public static readonly DependencyProperty TabStripAdditionalSourceProperty =
            DependencyProperty.Register
                ("TabStripAdditionalSource", typeof(ControlArrayStructure), typeof(RibbonToolbar),new FrameworkPropertyMetadata(TabStripSourceChanged));

        public ControlArrayStructure TabStripAdditionalSource
        {
            get { return (ControlArrayStructure)GetValue(TabStripAdditionalSourceProperty); }
            set { SetValue(TabStripAdditionalSourceProperty, value); }
        }

        private static void TabStripSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d as RibbonToolbar == null)
                return;
            
            ((RibbonToolbar)d).UpdateTabStripSource(e.NewValue as ControlArrayStructure);
        }

        /// <summary>
        /// Each change builds a fresh ControlArray from the structure through
        /// ControlArrayFactory.Run and replaces TabStripAdditionalContent. Earlier content is
        /// discarded rather than updated.
        /// </summary>
        private void UpdateTabStripSource(ControlArrayStructure controlArrayStructure)
        {
            var controlFactoryWithStackPanel = new ControlArrayFactory();
            var result = new ControlArray.ControlArray();
            controlFactoryWithStackPanel.Run(result, controlArrayStructure);
            this.radRibbon.TabStripAdditionalContent = result;
        }
        #endregion

        #region Constructor(s)
        public RibbonToolbar()
        {
            InitializeComponent();
        }
        #endregion

        #region Apply theme

        public void SetDefaultTheme()
        {
            ConfigureDefaultTheme();
        }

        public void AssignTheme()
        {
            ConfigureCustomTheme();
        }


        private void ConfigureDefaultTheme()
        {
        }

        /// <summary>
        /// The order matters: the dictionary is merged first so FindResource can resolve its keys,
        /// the palette is set next, and ResetTheme then re-applies it. Each key must resolve to a
        /// SolidColorBrush, FontFamily or Style as cast, because a missing or mistyped resource
        /// becomes null and the following member access throws.
        /// </summary>
        private void ConfigureCustomTheme()
        {
            ResourceDictionary colorResourceDictionary = new ResourceDictionary();

            // Clearing first means repeated calls do not stack copies of the dictionary, but any
            // other merged dictionaries on this control are removed as well.
            this.Resources.MergedDictionaries.Clear();

            colorResourceDictionary.Source = new Uri("/General.DesktopControls;component/RibbonToolbar/Resources/RibbonColorResourceDictionary.xaml", UriKind.RelativeOrAbsolute);

            this.Resources.MergedDictionaries.Add(colorResourceDictionary);

            // Office2016Palette.Palette is a static object, so these colors apply to every Telerik
            // control using that theme, not only this ribbon.
            Telerik.Windows.Controls.Office2016Palette.Palette.AccentColor = (this.FindResource("BrushAccent") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.AccentMouseOverColor = (this.FindResource("BrushAccentMouseOver") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.AlternativeColor = (this.FindResource("BrushAlternative") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.BasicColor = (this.FindResource("BrushBasic") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MarkerColor = (this.FindResource("BrushMarker") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MarkerInvertedColor = (this.FindResource("BrushMarkerInverted") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MouseOverColor = (this.FindResource("BrushMouseOver") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.PressedColor = (this.FindResource("BrushPressed") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.FontFamily = this.FindResource("UiFontFamily") as FontFamily;

            // The ribbon is reset only after all palette values are set, so it picks up the new
            // colors in one pass.
            radRibbon.ResetTheme();
            radRibbon.ApplicationButtonStyle = (this.FindResource("RadRibbonDropDownButtonStyle2") as Style);

            // The backstage button gets the accent brush directly, in addition to the style
            // applied on the next line.
            backstageButton.Background = (this.FindResource("BrushAccent") as SolidColorBrush);
            backstageButton.Style = (this.FindResource("CustomHomeButtonStyle") as Style);
        }

        #endregion

        #region Custom Events
        /// <summary>
        /// Passes on the ribbon's own sender and arguments, so handlers see radRibbon rather than
        /// this control as the sender.
        /// </summary>
        public event EventHandler<RadSelectionChangedEventArgs> TabSelectionChanged;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Forwards the event only when at least one handler is attached. With no subscribers,
        /// nothing is raised.
        /// </summary>
        private void radRibbon_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            if (TabSelectionChanged != null)
                TabSelectionChanged(sender, e);
        }
        #endregion
    }
}
