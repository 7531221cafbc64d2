/*
 * Builds a vertical panel for the bound zone: setting Zone clears ZoneContainer and shows either a
 * property grid for a data zone or a combo for a zone with children. Choosing a combo item removes
 * every element below that combo and appends the chosen zone's grid, its next combo, or a no-data
 * label when the zone is inactive, so the container holds one level per choice. The latest choice
 * is kept in mSelectedComboItemInfo, and data-change events from the chosen zone rebuild the
 * levels under it when its active state flips. Grid navigation and selection events are re-raised
 * to callers.
 */
namespace General.DesktopControls.RegionZonesControl.View
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Data;
    using General.DesktopControls.PropertyEditor;

    using General.ControlsBuilder.Resources;

	public partial class ZoneControlView
	{
        /// <summary>
        /// Registered with ZoneSourceHasChanged as the change callback, so each new Zone value
        /// rebuilds the panel.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ZoneProperty =
            System.Windows.DependencyProperty.Register("Zone", typeof(IZone), typeof(ZoneControlView), new
            System.Windows.FrameworkPropertyMetadata(ZoneSourceHasChanged));

        /// <summary>
        /// One grid instance serves every data zone; AssignDataToPropertyGrid appends it again
        /// after a rebuild has removed it.
        /// </summary>
        private readonly PropertyEditorView mPropertyGrid = new PropertyEditorView();

        /// <summary>
        /// Latest combo choice at any level; null until a combo selects an item, and reset whenever
        /// Zone is assigned.
        /// </summary>
        private ComboSelectedItemInfo mSelectedComboItemInfo;
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;
        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;
        /// <summary>
        /// Scans the grid's definitions for one whose ID matches and selects it; returns false and
        /// leaves the selection as it was when none match, including on an empty grid.
        /// </summary>
        public bool SelectedPropertyID(int ID)
        {
            foreach (Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition definition in mPropertyGrid.PropGrid.PropertyDefinitions)
            {
                int ItemID = (definition as General.DesktopControls.PropertyEditor.PropertyDefinitionInfo).ID;
                if (ItemID == ID)
                {
                    mPropertyGrid.SelectedProperty = ID;
                    return true;
                }
            }
            return false;
        }

        public ZoneControlView()
        {
            InitializeComponent();
            // Grid edge navigation is forwarded through this control's own events, with this view
            // as sender.
            mPropertyGrid.MoveDownAfterLastField += PropertyGrid_MoveDownAfterFirstField;
            mPropertyGrid.MoveUpAfterFirstField += PropertyGrid_MoveUpAfterFirstField;
        }

        private void PropertyGrid_MoveUpAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
        {
            if (MoveUpAfterFirstField != null)
            {
                MoveUpAfterFirstField(this, e);
            }
        }

        private void PropertyGrid_MoveDownAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
        {
            if (MoveDownAfterLastField != null)
            {
                MoveDownAfterLastField(this, e);
            }
        }
        /// <summary>
        /// Unlike the move handlers, this passes the grid's original sender on.
        /// </summary>
        private void mPropertyGrid_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(sender, e);
            }
        }

        /// <summary>
        /// Assigned as the zone's BeforeSelectedItem callback, so the zone can move focus to the
        /// grid.
        /// </summary>
        private void POnBeforeSelectedItem()
        {
            mPropertyGrid.PropGrid.Focus();
        }

        /// <summary>
        /// Compares the stored choice's current active state with the one recorded at selection;
        /// only a change rebuilds the levels under that combo. The new state is then recorded, so
        /// repeated events with no change do nothing.
        /// </summary>
        private void POnItemsChanged(object Sender, EventArgs e)
        {
            if (mSelectedComboItemInfo != null)
            {
                bool IsActive = mSelectedComboItemInfo.Item.IsActive;
                if (IsActive != mSelectedComboItemInfo.IsActive)
                {
                    UpdateSelectedComboItem(mSelectedComboItemInfo.Item, mSelectedComboItemInfo.ContainerComboIndex, IsActive);
                    mSelectedComboItemInfo.IsActive = IsActive;
                }
            }
        }
        /// <summary>
        /// Hooks the grid up to a data zone and appends it as the last element of the container.
        /// </summary>
        private void AssignDataToPropertyGrid(IZone Zone)
        {
            Zone.BeforeSelectedItem = POnBeforeSelectedItem;
            mPropertyGrid.DataSource = Zone.Data;
            mPropertyGrid.SelectedChanged += mPropertyGrid_SelectedChanged;
            ZoneContainer.Children.Add(mPropertyGrid);
        }

        private IEnumerable<ComboBoxZoneItem> ComboItemCollection(IZone[] ZoneItems)
        {
            foreach (IZone Zone in ZoneItems)
            {
                yield return new ComboBoxZoneItem(Zone);
            }
        }

        /// <summary>
        /// Removes everything after the combo at ComboIndex, then appends the chosen zone's next
        /// level. With children [combo0, combo1, grid] and ComboIndex 0, Count is 3 and
        /// RemoveRange(1, 2) leaves only combo0. A null ComboItem only trims.
        /// </summary>
        private void UpdateSelectedComboItem(IZone ComboItem, int ComboIndex, bool IsActive)
        {
            int Count = ZoneContainer.Children.Count;
            ZoneContainer.Children.RemoveRange(ComboIndex + 1, Count - ComboIndex - 1);
            if (ComboItem != null)
            {
                if (IsActive)
                {
                    CreateZone(ComboItem, true);
                }
                else
                {
                    CreateInactiveZone();
                }
            }
        }

        private void combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores senders that are not combos in this container, such as a combo already
            // removed by a rebuild.
            ComboBox combo = sender as ComboBox;
            if (combo == null)
            {
                return;
            }
            else if (!ZoneContainer.Children.Contains(combo))
            {
                return;
            }

            // The combo's position in the container marks its level; everything after it belongs
            // to the previous choice.
            int ComboIndex = ZoneContainer.Children.IndexOf(combo);
            IZone ComboItem = combo.SelectedItem as IZone;
            // The two-way binding normally yields an IZone. A null selection, possible when the
            // items are replaced, only removes the sub-levels below this combo.
            if (ComboItem == null)
            {
                UpdateSelectedComboItem(null, ComboIndex, false);
                return;
            }
            bool IsActive = ComboItem.IsActive;
            if (mSelectedComboItemInfo == null)
            {
                mSelectedComboItemInfo = new ComboSelectedItemInfo();
            }
            mSelectedComboItemInfo.Item = ComboItem;
            mSelectedComboItemInfo.ContainerComboIndex = ComboIndex;
            mSelectedComboItemInfo.IsActive = IsActive;

            // The rebuild removes the old sub-levels before the new zone's panel is appended. It
            // runs after the choice is stored, so a nested combo it creates records its own choice.
            UpdateSelectedComboItem(ComboItem, ComboIndex, IsActive);
            (ComboItem as Zone).DataValueChanged += POnItemsChanged;
        }

        private void CreateInactiveZone()
        {
            // Shown in place of a grid or combo when the chosen zone reports no active data.
            Label InactiveView = new Label();
            InactiveView.Content = LanguageStrings.LABEL_NO_DATA_TO_SHOW;
            InactiveView.Style = FindResource("NoDataStyle") as System.Windows.Style;
            ZoneContainer.Children.Add(InactiveView);
        }

        private void CreateNestedZone(ZoneItems ZoneItems)
        {
            // Each nested level gets a new combo that is hooked to combo_SelectionChanged and
            // added to the container before its bindings are set, since the handler ignores combos
            // not in ZoneContainer.
            ComboBox Selector = new ComboBox();
            Selector.Margin = new System.Windows.Thickness(0, 8, 0, 0);
            Selector.Style = FindResource("BigComboStyle") as System.Windows.Style;
            Selector.ItemContainerStyle = FindResource("BigComboItemStyle") as System.Windows.Style;
            Selector.SelectionChanged += combo_SelectionChanged;
            ZoneContainer.Children.Add(Selector);
            
            Binding ItemsBinding = new Binding()
            {
                Source = ZoneItems,
                Path = new System.Windows.PropertyPath("Items")
            };
            Selector.SetBinding(ComboBox.ItemsSourceProperty, ItemsBinding);
            // Two-way binding keeps ZoneItems.SelectedItem and the combo in step, so a selection
            // made through the setter, which raises the change notification, moves the combo too.
            Binding SelectedItemBinding = new Binding()
            {
                Source = ZoneItems,
                Path = new System.Windows.PropertyPath("SelectedItem"),
                Mode = System.Windows.Data.BindingMode.TwoWay
            };
            Selector.SetBinding(ComboBox.SelectedItemProperty, SelectedItemBinding);
        }

        private void CreateZone(IZone Zone, bool Default)
        {
            // A zone with data shows the grid when Default is true; otherwise a zone with at least
            // one child gets a combo, and a zone with neither appends nothing.
            if (Zone.Data != null & Default)
            {
                AssignDataToPropertyGrid(Zone);
            }
            else if (Zone.Children != null && Zone.Children.Count > 0)
            {
                CreateNestedZone(Zone.Children);
            }
        }
        /// <summary>
        /// Runs on every change of the Zone property and ignores objects of other types.
        /// </summary>
        private static void ZoneSourceHasChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            ZoneControlView ZoneView = d as ZoneControlView;
            if (ZoneView == null)
            {
                return;
            }
            // Clears the existing children and the old combo choice first, so assigning Zone again
            // replaces the panel.
            ZoneView.ZoneContainer.Children.Clear();
            ZoneView.mSelectedComboItemInfo = null;
            ZoneView.CreateZone(ZoneView.Zone, true);
        }

        public IZone Zone
        {
            get
            {
                return (IZone)GetValue(ZoneProperty);
            }
            set
            {
                SetValue(ZoneProperty, value);
            }
        }

        /// <summary>
        /// Both forward to the shared grid, which is not in the container when the current level
        /// ends in a combo or label.
        /// </summary>
        public void MoveToFirstField()
        {
            mPropertyGrid.MoveToFirstField();
        }

        public void MoveToLastField()
        {
            mPropertyGrid.MoveToLastField();
        }

        /// <summary>
        /// Reports the last combo choice's recorded state when one exists; otherwise a top-level
        /// data zone counts as active when its grid has at least one property definition.
        /// </summary>
        public bool IsZoneActive()
        {
            if(mSelectedComboItemInfo != null)
            {
                return mSelectedComboItemInfo.IsActive;
            }
            return mPropertyGrid.PropGrid.PropertyDefinitions.Count > 0;
        }
    }
}
