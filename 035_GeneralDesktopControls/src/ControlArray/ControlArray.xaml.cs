/*
 * Hosts a toolbar built from a bindable list of item descriptions, plus a side StackPanel that
 * shows matrix toolbars or a single check list opened from those items. Setting ItemList builds a
 * new ItemsCollection, subscribes to its matrix, split-button and value-change events, and gives
 * its visual collection to the toolbar. Value-change events from the items are re-raised to
 * outside listeners through this control's own events. The side panel sits in an extra row
 * (horizontal) or column (otherwise) of LayoutGrid, added by the constructor and rebuilt whenever
 * Orientation changes. Two dictionaries keyed by the sending item record which panel content
 * belongs to which toggle.
 */
using General.ControlsBuilder;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using TInputBinding = System.Windows.Input.InputBinding;
using TResourceDictionaryUri = General.ControlsBuilder.ResourceDictionaryUri;
using TKeyboardFocusChangedEventArgs = System.Windows.Input.KeyboardFocusChangedEventArgs;
using TKeyEventArgs = System.Windows.Input.KeyEventArgs;
using TMatrixContentEvent = General.DesktopControls.ControlArray.MatrixContentEventArgs;
using TSplitButtonOpenContextEventArgs = General.DesktopControls.ControlArray.SplitButtonOpenContextEventArgs;
using TOrientationType = General.ControlsBuilder.ControlArray.OrientationType;
namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Lógica de interacción para ControlArray.xaml
    /// </summary>
    public partial class ControlArray : UserControl
    {
        /// <summary>
        /// Plain CLR property, read only inside UpdateItems, so changing it has no effect until
        /// ItemList is assigned again.
        /// </summary>
        public General.ControlsBuilder.ControlArray.CollapsableButtonStyle CollapsableButtonStyle { get; set; }
        #region Properties
        /// <summary>
        /// WPF runs the callback only when the value actually changes, so assigning the same
        /// collection instance again does not rebuild the toolbar.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty = DependencyProperty.Register
            ("ItemList",
              typeof(IEnumerable<BaseItemBind>),
              typeof(ControlArray),
              new PropertyMetadata(new PropertyChangedCallback(UpdateItems)));

        public IEnumerable<BaseItemBind> ItemList
        {
            get { return (IEnumerable<BaseItemBind>)GetValue(ItemListProperty); }
            set { SetValue(ItemListProperty, value); }
        }
        /// <summary>
        /// Static change callback: it forwards the new value to the instance UpdateItems, and a
        /// value that is not an IEnumerable&lt;BaseItemBind&gt; arrives there as null.
        /// </summary>
        static void UpdateItems(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ControlArray
                ctlArray))
                return;
            ctlArray.UpdateItems(e.NewValue as IEnumerable<BaseItemBind>);
        }

        /// <summary>
        /// Removes the side panel's children one at a time from the front until none remain; the
        /// sender-keyed dictionaries are left as they are.
        /// </summary>
        void ClearMatrixItems()
        {
            while (m_stackPanel.Children.Count > 0)
            {
                m_stackPanel.Children.RemoveAt(0);
            }
        }
        /// <summary>
        /// Each call builds a fresh ItemsCollection from the items, this control's Resources and
        /// CollapsableButtonStyle, wires its four events to the handlers below, and then replaces
        /// the toolbar's ItemsSource with the new visual collection.
        /// </summary>
        void UpdateItems(IEnumerable<BaseItemBind> items)
        {
            var collection = new ItemsCollection();
            // The side panel is emptied before the new items appear, so content opened from the
            // previous item set is no longer shown.
            ClearMatrixItems();
            collection.ConstructItems(items, Resources, CollapsableButtonStyle);
            collection.MatrixContentEvent += collection_MatrixContentEvent;
            collection.SplitButtonOpenContextEvent += collection_SplitButtonOpenContextEvent;
            collection.PreviewValueChanged += POnPreviewValueChange;
            collection.ValueChanged += POnValueChanged;
            this.toolbar.ItemsSource = collection.VisualCollection;
        }

        public TOrientationType Orientation
        {
            get { return (TOrientationType)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        /// <summary>
        /// No default is given in the metadata, so the default is the enum's zero value; that is
        /// the value LoadStackPanel sees during construction.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register
            ("Orientation",
              typeof(TOrientationType),
              typeof(ControlArray),
              new PropertyMetadata(new PropertyChangedCallback(OrientationHasChanged)));

        /// <summary>
        /// Static change callback that forwards the new orientation to the instance method.
        /// </summary>
        static void OrientationHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ControlArray
                ctlArray))
                return;

            ctlArray.UpdateOrientation((TOrientationType)e.NewValue);
        }

        /// <summary>
        /// Reset first takes out the previously added row or column and the panel. A new row
        /// (Horizontal) or column (any other value) is then added, and the panel goes in at index
        /// 1. Reset leaves the panel Hidden and nothing here shows it again, so it stays hidden
        /// until a matrix or check list is next shown.
        /// </summary>
        void UpdateOrientation(TOrientationType orientation)
        {
            Reset();
            if (orientation == TOrientationType.Horizontal)
            {
                LayoutGrid.RowDefinitions.Add(new RowDefinition());
                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
                Grid.SetRow(m_stackPanel, 1);
            }
            else
            {
                LayoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Vertical;

                Grid.SetColumn(m_stackPanel, 1);
            }
            LayoutGrid.Children.Add(m_stackPanel);
        }

        /// <summary>
        /// Removes the last child of LayoutGrid and relies on that child being m_stackPanel, which
        /// was added last. Any child added to the grid after the panel would be removed instead.
        /// </summary>
        private void RemoveChildren()
        {
            LayoutGrid.Children.RemoveAt(LayoutGrid.Children.Count - 1);
            m_stackPanel.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Rows are checked before columns, and at most one branch runs per call. A row or column
        /// is only removed when more than one exists.
        /// </summary>
        void Reset()
        {
            if (LayoutGrid.RowDefinitions.Count > 1)
            {
                LayoutGrid.RowDefinitions.RemoveAt(LayoutGrid.RowDefinitions.Count - 1);

                RemoveChildren();
                return;
            }

            if (LayoutGrid.ColumnDefinitions.Count > 1)
            {
                LayoutGrid.ColumnDefinitions.RemoveAt(LayoutGrid.ColumnDefinitions.Count - 1);
                RemoveChildren();
            }
        }

        /// <summary>
        /// Registered without a change callback, and no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty IsOverflowButtonAvailableProperty = DependencyProperty.Register
            ("IsOverflowButtonAvailable",
              typeof(bool),
              typeof(ControlArray));

        public bool IsOverflowButtonAvailable
        {
            get { return (bool)GetValue(IsOverflowButtonAvailableProperty); }
            set { SetValue(IsOverflowButtonAvailableProperty, value); }
        }

        /// <summary>
        /// Attached property, so it can be set on any DependencyObject through the Get/Set
        /// accessors below. Without metadata its default is Visibility's zero value, Visible.
        /// </summary>
        public static readonly DependencyProperty OverflowButtonVisibilityProperty = DependencyProperty.RegisterAttached
            ("OverflowButtonVisibility",
              typeof(Visibility),
              typeof(ControlArray));

        public static Visibility GetOverflowButtonVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(OverflowButtonVisibilityProperty);
        }

        public static void SetOverflowButtonVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(OverflowButtonVisibilityProperty, value);
        }

        public static readonly DependencyProperty ItemsHorizontalAligmentProperty = DependencyProperty.Register
            ("ItemsHorizontalAligment",
              typeof(HorizontalAlignment),
              typeof(ControlArray),
              new PropertyMetadata(HorizontalAlignment.Stretch));


        public HorizontalAlignment ItemsHorizontalAligment
        {
            get { return (HorizontalAlignment)GetValue(ItemsHorizontalAligmentProperty); }
            set { SetValue(ItemsHorizontalAligmentProperty, value); }
        }

        public static readonly DependencyProperty VerticalControlAlignmentProperty = DependencyProperty.Register
            ("VerticalControlAlignment",
              typeof(VerticalAlignment),
              typeof(ControlArray), new PropertyMetadata(VerticalAlignment.Top));

        public VerticalAlignment VerticalControlAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalControlAlignmentProperty); }
            set { SetValue(VerticalControlAlignmentProperty, value); }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised from ComboBox_PreviewKeyDown when an arrow key is pressed while a combo box's
        /// drop-down is closed.
        /// </summary>
        public event EventHandler<NavigationArrowDirection> ExclusiveNavigationArrowKey;
        public event EventHandler<PreviewValueChangeEventArgs> PreviewItemValueChange;
        public event EventHandler<ValueChangedEventArgs> ItemValueChanged;
        #endregion

        #region Function
        /// <summary>
        /// The relays pass on the original sender, which is the item that raised the event, not
        /// this ControlArray.
        /// </summary>
        void POnPreviewValueChange(object sender, PreviewValueChangeEventArgs e)
        {
            if (this.PreviewItemValueChange != null)
            {
                this.PreviewItemValueChange(sender, e);
            }
        }
        void POnValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.ItemValueChanged != null)
            {
                this.ItemValueChanged(sender, e);
            }
        }
        void POnExclusiveNavigationArrowKey(object sender, NavigationArrowDirection key)
        {
            if (this.ExclusiveNavigationArrowKey != null)
                this.ExclusiveNavigationArrowKey(sender, key);
        }
        #endregion

        #region Input bindings delegation
        /// <summary>
        /// Plain property that no code in this class reads.
        /// </summary>
        public InputBindingCollection InputBindingsItems { get; set; }
        #endregion
     
        #region Create Back icon
        /// <summary>
        /// Takes the first entry whose ID equals ResourceUriID + IconSize and loads that URI into
        /// the shared m_resourceDictionaryBackIcon by reassigning its Source. It then returns the
        /// Drawing of the DrawingBrush stored under IconName. It throws ArgumentException if the
        /// name is missing or no entry matches.
        /// </summary>
        private DrawingImage CreateBackIcon(TResourceDictionaryUri[] resourceDictionaryUri,
                                     General.ControlsBuilder.IconDescriptor iconDescriptor)
        {

            foreach (var resource in resourceDictionaryUri)
            {
                if (resource.ID == iconDescriptor.ResourceUriID + iconDescriptor.IconSize)
                {

                    m_resourceDictionaryBackIcon.Source = new Uri(resource.Uri,
                                                                  UriKind.RelativeOrAbsolute);

                    if (m_resourceDictionaryBackIcon[iconDescriptor.IconName] == null)
                        throw new ArgumentException("{0} does not exist in resource dictionary",
                                                     iconDescriptor.IconName);

                    return new DrawingImage((m_resourceDictionaryBackIcon[iconDescriptor.IconName]
                                            as System.Windows.Media.DrawingBrush).Drawing);
                }
            }

            throw new ArgumentException();
        }
        #endregion

        #region Fields
        /// <summary>
        /// Created in the field initializer, so the panel already exists when the constructor calls
        /// LoadStackPanel.
        /// </summary>
        StackPanel m_stackPanel = new StackPanel();
        ResourceDictionary m_resourceDictionaryBackIcon;
        /// <summary>
        /// Maps each checked item (the event sender) to the matrix toolbar created for it, so that
        /// unchecking removes exactly that control.
        /// </summary>
        private Dictionary<object, MatrixToolbar.MatrixToolbarControl> m_matrixList = new Dictionary<object, MatrixToolbar.MatrixToolbarControl>();
        /// <summary>
        /// Holds at most one entry, because the split-button handler clears it before adding.
        /// </summary>
        private Dictionary<object, CheckList> m_checkList = new Dictionary<object, CheckList>();
        /// <summary>
        /// Shared popup that is filled by OpenSplitButtonContainer and emptied by
        /// CloseSplitButtonContainter.
        /// </summary>
        private Popup m_splitButtonContainer = new Popup();
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because LoadStackPanel uses LayoutGrid from the
        /// XAML.
        /// </summary>
        public ControlArray()
        {
            InitializeComponent();
            LoadStackPanel();
            m_resourceDictionaryBackIcon = new ResourceDictionary();
        }
        #endregion

        /// <summary>
        /// Does the same layout as UpdateOrientation but without Reset, and starts the panel
        /// Hidden. It runs in the constructor, before any assigned Orientation is applied. A later
        /// Orientation that differs from the default triggers OrientationHasChanged; setting the
        /// default value again does not.
        /// </summary>
        private void LoadStackPanel()
        {
            m_stackPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            m_stackPanel.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            m_stackPanel.Margin = new Thickness(4);
            m_stackPanel.Visibility = Visibility.Hidden;
            if (Orientation == TOrientationType.Horizontal)
            {
                LayoutGrid.RowDefinitions.Add(new RowDefinition());
                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;

                Grid.SetRow(m_stackPanel, 1);
            }
            else
            {
                LayoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Vertical;

                Grid.SetColumn(m_stackPanel, 1);
            }
            LayoutGrid.Children.Add(m_stackPanel);
        }
        /// <summary>
        /// Set the focus on the first visible item if any
        /// </summary>
        public bool SetFocus()
        {
            // Returns true only if the toolbar accepts focus and focus can then move to the next
            // element. Because of &&, MoveFocus is not tried when Focus fails.
            return toolbar.Focus() && toolbar.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void toolbar_GotKeyboardFocus(object sender, TKeyboardFocusChangedEventArgs e)
        {
        }

        /// <summary>
        /// Expects sender to be a ComboBox. While the drop-down is open, keys are left alone for
        /// the list. While it is closed, the four arrow keys are reported through
        /// ExclusiveNavigationArrowKey and marked handled; other keys pass through.
        /// </summary>
        private void ComboBox_PreviewKeyDown(object sender, TKeyEventArgs e)
        {
            var combobox = sender as ComboBox;

            if (combobox.IsDropDownOpen) return;
            switch (e.Key)
            {
                case Key.Left:
                    POnExclusiveNavigationArrowKey(sender, NavigationArrowDirection.Left);
                    e.Handled = true;
                    break;
                case Key.Right:
                    POnExclusiveNavigationArrowKey(sender, NavigationArrowDirection.Right);
                    e.Handled = true;
                    break;
                case Key.Up:
                    POnExclusiveNavigationArrowKey(sender, NavigationArrowDirection.Up);
                    e.Handled = true;
                    break;
                case Key.Down:
                    POnExclusiveNavigationArrowKey(sender, NavigationArrowDirection.Down);
                    e.Handled = true;
                    break;
            }

        }

        /// <summary>
        /// When checked, it builds a MatrixToolbarControl from the event's structure, adds it to
        /// the side panel, shows the panel and records it under the sender. When unchecked, it
        /// removes the recorded control. Dictionary.Add throws on a duplicate key, so a sender must
        /// be unchecked before it is checked again.
        /// </summary>
        private void collection_MatrixContentEvent(object sender, TMatrixContentEvent e)
        {
            if (e.IsChecked)
            {
                General.ControlsBuilder.MatrixToolbar.MatrixStructure structureItem = e.Structure;
                
                MatrixToolbar.MatrixItemConverter converter = new MatrixToolbar.MatrixItemConverter(structureItem.ResourceDictionaryList);

                MatrixToolbar.MatrixToolbarControl ctl = new MatrixToolbar.MatrixToolbarControl();
                ctl.Items = converter.Converter(structureItem.Items);
                ctl.OnClickMethod = structureItem.ClickMethod;

                // The back icon is built only when the descriptor is valid, and CreateBackIcon
                // throws if no resource entry matches.
                if (structureItem.Icon.IsValid)
                {
                    ctl.BackIcon = CreateBackIcon(structureItem.ResourceDictionaryList,
                                                  structureItem.Icon);
                }

                m_stackPanel.Children.Add(ctl);

                m_stackPanel.Visibility = Visibility.Visible;


                m_matrixList.Add(sender, ctl);

            }
            else
            {
                m_stackPanel.Children.Remove(m_matrixList[sender]);
                m_matrixList.Remove(sender);
            }
        }

        /// <summary>
        /// Closing also clears Child, so the popup does not keep the last content.
        /// </summary>
        void CloseSplitButtonContainter()
        {
            m_splitButtonContainer.IsOpen = false;
            m_splitButtonContainer.Child = null;

        }
        /// <summary>
        /// Shows the given content in the shared popup, placed to the right of parentItem.
        /// </summary>
        void OpenSplitButtonContainer(UIElement content, UIElement parentItem)
        {
            m_splitButtonContainer.AllowsTransparency = true;
            m_splitButtonContainer.PlacementTarget = parentItem;
            m_splitButtonContainer.Child = content;
            m_splitButtonContainer.IsOpen = true;
            m_splitButtonContainer.Placement = PlacementMode.Right;
        }


        /// <summary>
        /// Works as a toggle per sender. If the sender already has a check list, that list is
        /// removed and nothing else happens. Otherwise the whole panel is emptied, including any
        /// matrix toolbars, and a new CheckList for this sender becomes the only tracked one.
        /// </summary>
        private void collection_SplitButtonOpenContextEvent(object sender, TSplitButtonOpenContextEventArgs e)
        {
            if (m_checkList.ContainsKey(sender))
            {
               
                m_stackPanel.Children.Remove(m_checkList[sender]);
               
                m_checkList.Remove(sender); 
                
                return;
            }

            // update content
            var control = new CheckList();
            // combine structure data 
            General.ControlsBuilder.ControlArray.SplitButtonStructure data = e.Structure;
            CheckItemsConverter converter = new CheckItemsConverter();

            // Removes every child of the panel, not only a previous check list.
            m_stackPanel.Children.Clear();

            control.Title = data.Title;
                control.Items = converter.GetToggleMenuItems(data.Items);
          
            // Only LoadStackPanel sets Top, so the panel stays bottom-aligned for any content
            // added after the first check list.
            m_stackPanel.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            m_stackPanel.Children.Add(control);
        
           
            m_stackPanel.Visibility = Visibility.Visible;

            // Dropping the older entry keeps at most one check list tracked.
            m_checkList.Clear();
            m_checkList.Add(sender, control);
        }
    }
}
