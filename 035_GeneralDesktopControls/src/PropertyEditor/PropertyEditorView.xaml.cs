/*
 * A view that hosts the RadPropertyGrid PropGrid and rebuilds its property definitions whenever
 * DataSource changes, using PropertyDefinitionsFactory with this view's transaction relays and
 * tooltip handler. SelectedProperty holds a definition ID; setting it marks the matching
 * definition selected, focuses the grid's scroll viewer and expands that definition's group. A
 * PropertyEditorCommandProvider drives arrow-key movement and reports running past either end,
 * which the view re-raises as MoveDownAfterLastField or MoveUpAfterFirstField. Grid selections are
 * reported through SelectedChanged, and the tooltip is hidden on scroll or resize.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Carries no data; the same type serves both the after-last and the before-first events.
    /// </summary>
    public class MoveAfterLastFieldEventArgs : RoutedEventArgs
    {        
    }

    /// <summary>
    /// Interaction logic for PropertyEditorView.xaml
    /// </summary>
    public partial class PropertyEditorView : UserControl
    {
        #region Private Methods

        #region DependencyProperty

        /// <summary>
        /// Changing this value rebuilds every property definition in the grid from the new object.
        /// </summary>
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource",
                                                                                                   typeof(object),
                                                                                                   typeof(PropertyEditorView),
                                                                                                   new PropertyMetadata(ItemHasChanged));
        
        private static void ItemHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyEditorView view = d as PropertyEditorView;
            if (view == null)
                return;
            view.UpdateItemProperties(e.NewValue);
        }

        private void UpdateItemProperties(Object Item)
        {
            // The item is assigned before the definitions are cleared, so a null source leaves the
            // grid with no item and no rows.
            PropGrid.Item = Item;
            PropGrid.PropertyDefinitions.Clear();

            if (Item == null)
                return;

            // Passing the relay methods routes each editor's begin and end calls to this view's
            // BeginTransaction and EndTransaction events. All editors share the single tooltip
            // handler.
            PropertyDefinitionsFactory fac = new PropertyDefinitionsFactory(this.POnBeginTransaction, this.POnEndTransaction, this.mTooltip);
            fac.FillPropertyDefinitios(Item, PropGrid.PropertyDefinitions);
        }

        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>
        /// Defaults to 0. Both a coerce callback and a change callback are registered, because WPF
        /// skips the change callback when the new value equals the old one.
        /// </summary>
        public static readonly DependencyProperty SelectedPropertyProperty = DependencyProperty.Register("SelectedProperty",
                                                                                                         typeof(Int32),
                                                                                                         typeof(PropertyEditorView),
                                                                                                         new PropertyMetadata(0,
                                                                                                                              new PropertyChangedCallback(SelectedPropertyHasChanged),
                                                                                                                              new CoerceValueCallback(CoerceSelectedPropertyValue)));

        public int SelectedProperty
        {
            get { return (int)GetValue(SelectedPropertyProperty); }
            set { SetValue(SelectedPropertyProperty, value); }
        }

        /// <summary>
        /// Coercion runs on every SetValue, before the value is stored. The base value is returned
        /// unchanged, so this hook only triggers a side effect.
        /// </summary>
        private static object CoerceSelectedPropertyValue(DependencyObject d, object baseValue)
        {
            PropertyEditorView view = d as PropertyEditorView;
            if (view == null)
                return baseValue;

            view.CoerceSelectedPropertyValue((int)baseValue);

            return baseValue;
        }

        private void CoerceSelectedPropertyValue(int Value)
        {
            // At this point SelectedProperty still holds the old value. Only a re-set of the same
            // ID passes: with the current value 5, setting 5 re-syncs here, while setting 7
            // returns, and the change callback handles 7.
            if (this.SelectedProperty != Value)
                return;

            this.UpdateSelectedProperty(Value);
        }

        private static void SelectedPropertyHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyEditorView view = d as PropertyEditorView;
            if (view == null)
                return;
            view.UpdateSelectedProperty((int)e.NewValue);
        }

        public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;
        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        /// <summary>
        /// Sync selected property with view
        /// </summary>
        /// <param name="SelectedProperty"></param>
        private void UpdateSelectedProperty(int SelectedProperty)
        {
            // Stops at the first definition whose ID matches. If none matches, nothing is
            // selected, focused or expanded.
            foreach (PropertyDefinition propertyDef in PropGrid.PropertyDefinitions)
            {
                PropertyDefinitionInfo propinfo = propertyDef as PropertyDefinitionInfo;
                if (propinfo.ID == SelectedProperty)
                {
                    propinfo.IsSelected = true;
                    // Focusing the scroll viewer lets the command provider act on later arrow
                    // keys, since it accepts a ScrollViewer as the key's source.
                    ScrollViewer scroller = PropGrid.ChildrenOfType<ScrollViewer>().FirstOrDefault();
                    if (scroller != null)
                    {
                        scroller.Focus();
                    }
                    
                    // Expands the definition's group so that its row is visible.
                    PropGrid.ExpandGroup(propinfo.GroupName);

                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Passed to the command provider as its callback. It raises the event with the grid as
        /// sender, and only when there are subscribers.
        /// </summary>
        private void POnMoveDownAfterLastField()
        {
            if (this.MoveDownAfterLastField != null)
                this.MoveDownAfterLastField(this.PropGrid, new MoveAfterLastFieldEventArgs());
        }

        private void POnMoveUpAfterFirstField()
        {
            if (this.MoveUpAfterFirstField != null)
                this.MoveUpAfterFirstField(this.PropGrid, new MoveAfterLastFieldEventArgs());
        }
        /// <summary>
        /// Handed to the definitions factory; it turns an editor's Action callback into this view's
        /// BeginTransaction event.
        /// </summary>
        private void POnBeginTransaction()
        {
            if (this.BeginTransaction != null)
                this.BeginTransaction(this.PropGrid, new System.EventArgs());
        }

        private void POnEndTransaction()
        {
            if (this.EndTransaction != null)
                this.EndTransaction(this.PropGrid, new System.EventArgs());
        }

        #endregion

        public event EventHandler<EventArgs> BeginTransaction;
        public event EventHandler<EventArgs> EndTransaction;

        #region Public Methods

        /// <summary>
        /// If the grid has no field definition (for example, only categories),
        /// MoveDownAfterLastField is raised so the host can move focus elsewhere.
        /// </summary>
        public void MoveToFirstField()
        {
            FieldViewSelector fieldViewSelector = new FieldViewSelector(this.PropGrid);
            if (fieldViewSelector.MoveToFirst() == false)
            {
                this.POnMoveDownAfterLastField();
            }
        }

        /// <summary>
        /// Mirrors MoveToFirstField: with no field to land on, MoveUpAfterFirstField is raised
        /// instead.
        /// </summary>
        public void MoveToLastField()
        {
            FieldViewSelector fieldViewSelector = new FieldViewSelector(this.PropGrid);
            if (fieldViewSelector.MoveToLast() == false)
            {
                this.POnMoveUpAfterFirstField();
            }
        }

        #endregion

        private void PropGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // A deselection with nothing added is ignored. Otherwise only the first added item is
            // reported.
            if (e.AddedItems.Count == 0)
                return;

            PropertyDefinitionInfo PropertyInfo = e.AddedItems[0] as PropertyDefinitionInfo;
            if (PropertyInfo == null)
                return;

            this.SelectedPropertyFor(PropertyInfo);
        }

        private void SelectedPropertyFor(PropertyDefinitionInfo Property)
        {
            // Passes the definition's HTML and ID to SelectedChanged listeners.
            PropertyEditorSelectedEventArgs SelectedArgs = new PropertyEditorSelectedEventArgs(Property.HTML, Property.ID);
            if (this.SelectedChanged != null)
                this.SelectedChanged(this, SelectedArgs);
        }

        /// <summary>
        /// Field initializers run before the constructor, so the handler already exists when the
        /// factory first receives it.
        /// </summary>
        private EditorTooltipHandler mTooltip = new EditorTooltipHandler();

        #region Constructors

        public PropertyEditorView()
            : base()
        {
            this.InitializeComponent();

            // The provider needs the grid created by InitializeComponent, and it reports the ends
            // of the field list back through these two relays.
            PropertyEditorCommandProvider provider = new PropertyEditorCommandProvider(PropGrid);
            provider.OnMoveDownAfterLastField = this.POnMoveDownAfterLastField;
            provider.OnMoveUpAfterFirstField = this.POnMoveUpAfterFirstField;
            this.PropGrid.CommandProvider = provider;

            this.PropGrid.SizeChanged += new SizeChangedEventHandler(this.PropGrid_SizeChanged);

            // Close the tooltip window once a scroll occurs.
            // This scroll might also include keyboard up/down way to change focus
            this.Loaded += (object sender, RoutedEventArgs e) =>
            {
                // Done in Loaded because the enclosing scroll viewer can only be found once this
                // view is in the visual tree.
                ScrollViewer scroll = this.GetVisualParent<ScrollViewer>();
                if (scroll != null)
                {
                    scroll.ScrollChanged += new ScrollChangedEventHandler(this.scroll_ScrollChanged); 
                }
            };
        }

        private void scroll_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (this.mTooltip != null)
            {
                this.mTooltip.Hide();
            }
        } 

        private void PropGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.mTooltip != null)
            {
                this.mTooltip.Hide();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Selected all text in text box. For Telerik propertyeditor sub controls.
        /// </summary>
        private void TextBox_GotMouseCapture(object sender, MouseEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// If lost focus and focused element is not in the editor then dehighlight selection
        /// </summary>
        private void PropGrid_LostFocus(object sender, RoutedEventArgs e)
        {
            // If no focused element can be found, the selection is left unchanged.
            FrameworkElement focusEle = FocusManagerHelper.GetFocusedElement(this) as FrameworkElement;
            if (focusEle == null)
            {
                return;
            }

            RadPropertyGrid parent = focusEle.ParentOfType<RadPropertyGrid>();
            RadPropertyGrid control = sender as RadPropertyGrid;
            // Focus now lies outside this grid (or in a different grid), so the highlighted
            // selection is cleared.
            if (parent == null || parent != control)
            {
                control.SelectedPropertyDefinitions.Clear();
            }
        } 

        #endregion
    }
}
