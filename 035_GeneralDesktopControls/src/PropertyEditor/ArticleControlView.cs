/*
 * A user control for picking one article item from a region, table and item hierarchy inside a
 * resizable popup; the chosen item is exposed as its name string. Inward, a new SelectedItemName
 * shows the name in ContentLabel and, when needed, searches Collection for a matching item to
 * preselect CountryCombo, tableList and itemList. Outward, OK or a double-click stores the three
 * selections in mSelectedItems and pushes itemList's SelectedItem binding to its source, between
 * the optional BeginTransaction and EndTransaction callbacks. Cancel puts back the last stored
 * selection. The name lookup reads Collection at the moment the name changes.
 */
namespace General.DesktopControls.PropertyEditor
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    /// <summary>
    /// Implements region/table/item interface wit help of 'popup'.
    /// 
    /// </summary>
    public partial class ArticleControlView : UserControl
    {
        #region Dependency Properties

        /// <summary>
        /// Catalogue of regions, each holding tables of items, that the name lookup walks.
        /// </summary>
        public static readonly DependencyProperty CollectionProperty = 
            DependencyProperty.Register("Collection", typeof(ArticleRegion[]), typeof(ArticleControlView));

        public ArticleRegion[] Collection {
            get { return (ArticleRegion[]) GetValue(CollectionProperty); }
            set { SetValue(CollectionProperty, value); }
        }


        /// <summary>
        /// Registered with UpdateSelectedItem as its change callback, so each change of value,
        /// whether from a binding or a direct set, runs the lookup logic.
        /// </summary>
        public static readonly DependencyProperty SelectedItemNameProperty =
            DependencyProperty.Register("SelectedItemName", typeof(string), typeof(ArticleControlView), 
            new PropertyMetadata(UpdateSelectedItem));

        public string SelectedItemName
        {
            get { return (string) GetValue(SelectedItemNameProperty); }
            set { SetValue(SelectedItemNameProperty, value); }
        }

        /// <summary>
        /// Static change callback that forwards to the instance method; a value that is not a
        /// string arrives there as null.
        /// </summary>
        private static void UpdateSelectedItem(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ArticleControlView view = d as ArticleControlView;
            if (view == null)
                return;

            view.UpdateSelectedItem(e.NewValue as string);
        }

        /// <summary>
        /// The label always shows the new name. The popup lists are rebuilt from the catalogue
        /// while no valid selection exists or when the name differs from the stored selection.
        /// </summary>
        private void UpdateSelectedItem(string ItemName)
        {
            ContentLabel.Content = ItemName;

            // The lookup is skipped when a valid selection already carries this name. That keeps
            // the region and table the user chose, which would otherwise be replaced by the first
            // catalogue item with the same caption.
            if (!IsValidSelectedItem() || mSelectedItems.Name != ItemName)
            {
                mSelectedItems = new ArticleSelectedItem(ItemName);// Store a value to make connect to the collection
                mSelectedItems.AssignSelected(Collection);
               
                // If no item in Collection has the name, the selection is invalid and the lists
                // keep whatever they showed before.
                RestoreItemFromSelectedItem();
            }
        }



        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof (string),
                                                                                              typeof (
                                                                                                  ArticleControlView),
                                                                                              new PropertyMetadata());

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty ImportedProperty = DependencyProperty.Register("Imported", typeof (bool),
                                                                                              typeof (
                                                                                                  ArticleControlView),
                                                                                              new PropertyMetadata());

        public bool Imported
        {
            get { return (bool)GetValue(ImportedProperty); }
            set { SetValue(ImportedProperty, value); }
        }

        /// <summary>
        /// Optional callback run just before itemList's binding writes to its source; when null it
        /// is skipped.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty = DependencyProperty.Register("BeginTransaction", typeof(Action),
                                                                                              typeof(ArticleControlView),
                                                                                              new PropertyMetadata(null));

        public System.Action BeginTransaction
        {
            get { return (System.Action)GetValue(BeginTransactionProperty); }
            set { SetValue(BeginTransactionProperty, value); }
        }

        /// <summary>
        /// Optional callback run just after the write to the source; when null it is skipped.
        /// </summary>
        public static readonly DependencyProperty EndTransactionProperty = DependencyProperty.Register("EndTransaction", typeof(Action),
                                                                                              typeof(ArticleControlView),
                                                                                              new PropertyMetadata(null));

        public System.Action EndTransaction
        {
            get { return (System.Action)GetValue(EndTransactionProperty); }
            set { SetValue(EndTransactionProperty, value); }
        }

        public static readonly DependencyProperty IsDifferentProperty = DependencyProperty.Register("IsDifferent", typeof(bool),
                                                                                              typeof(ArticleControlView),
                                                                                              new PropertyMetadata(false));

        public bool IsDifferent
        {
            get { return (bool)GetValue(IsDifferentProperty); }
            set { SetValue(IsDifferentProperty, value); }
        }


        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading", typeof(bool),
                                                                                              typeof(ArticleControlView));

        public bool IsLeading
        {
            get { return (bool)GetValue(IsLeadingProperty); }
            set { SetValue(IsLeadingProperty, value); }
        }


        #endregion

        #region Implementation

        /// <summary>
        /// Last confirmed selection. It is set by a name lookup or by OK, and read by Cancel and by
        /// the name check to restore or keep the lists.
        /// </summary>
        private ArticleSelectedItem mSelectedItems;

        #region Private methods

        private bool IsValidSelectedItem()
        {
            return mSelectedItems != null && mSelectedItems.IsValid;
        }

        /// <summary>
        /// Copies the stored region, table and item into the three selectors; with no valid
        /// selection the selectors are left untouched.
        /// </summary>
        private void RestoreItemFromSelectedItem()
        {
            if (IsValidSelectedItem())
            {
                CountryCombo.SelectedItem = mSelectedItems.ArticleRegion;
                tableList.SelectedItem = mSelectedItems.ArticleTable;
                itemList.SelectedItem = mSelectedItems.ArticleItem;
            }
        }

        /// <summary>
        /// The popup closes first, so it closes even when nothing is chosen. With no item selected,
        /// the stored selection and the bound value stay as they were.
        /// </summary>
        private void BtnOkClick(object sender, RoutedEventArgs e)
        {
            popUp.IsOpen = false;
            if (itemList.SelectedItem == null)
                return;
            
            // Region and table are taken from the selectors as they are; the name comes from the
            // item's caption.
            mSelectedItems = new ArticleSelectedItem(CountryCombo.SelectedItem as ArticleRegion, tableList.SelectedItem as ArticleTable, itemList.SelectedItem as ArticleItem);
            ContentLabel.Content = mSelectedItems.Name;

            UpdateSource();
        }

        /// <summary>
        /// Writes itemList's SelectedItem binding to its source on demand, so the value changes
        /// only on OK or a double-click. When itemList has no such binding, the method returns
        /// before either callback runs.
        /// </summary>
        private void UpdateSource()
        {
            var exp = itemList.GetBindingExpression(Selector.SelectedItemProperty);
            if (exp == null)
                return;

            if (BeginTransaction != null)
                BeginTransaction();

            exp.UpdateSource();

            if (EndTransaction != null)
                EndTransaction();
        }

        /// <summary>
        /// Drops whatever the user browsed in the lists and restores the last confirmed selection.
        /// </summary>
        private void BtnCalcelClick(object sender, RoutedEventArgs e)
        {
            popUp.IsOpen = false;
           
            RestoreItemFromSelectedItem();
        }

        #endregion

        public ArticleControlView()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Double-clicking an item behaves exactly like OK.
        /// </summary>
        private void itemList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            BtnOkClick(sender, e);
        }

        /// <summary>
        /// Scrolls the restored selections into view each time the popup opens.
        /// </summary>
        private void popUp_Opened(object sender, EventArgs e)
        {
            tableList.ScrollIntoView(tableList.SelectedItem);
            itemList.ScrollIntoView(itemList.SelectedItem);
        }

        /// <summary>
        /// The thumb shows the diagonal resize cursor while it is hovered or dragged, and the
        /// default cursor once the drag ends or the pointer leaves.
        /// </summary>
        private void onDragStarted(object sender, DragStartedEventArgs e)
        {
            ((Thumb)sender).Cursor = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Grows or shrinks the popup by the thumb's drag offset, and ignores the whole change if
        /// either size would go negative. Example: 300 by 200 dragged by (-50, +20) becomes 250 by
        /// 220, while a drag of (-350, 0) changes nothing. An unset Width or Height is NaN, so the
        /// sum is NaN, the test fails and nothing changes.
        /// </summary>
        private void onDragDelta(object sender, DragDeltaEventArgs e)
        {
           double yadjust = popUp.Height + e.VerticalChange;
           double xadjust = popUp.Width + e.HorizontalChange;
         
           if ((xadjust >= 0) && (yadjust >= 0)) {
               popUp.Width = xadjust;
               popUp.Height = yadjust;
               
           }
                                                                        
        }

        private void onDragCompleted(object sender, DragCompletedEventArgs e)
        {
            ((Thumb)sender).Cursor = null;
        }

        private void onMouseEnter(object sender, MouseEventArgs e)
        {
            ((Thumb)sender).Cursor = Cursors.SizeNWSE;
        }

        private void onMouseLeave(object sender, MouseEventArgs e)
        {
            ((Thumb)sender).Cursor = null;
        }


        #endregion

    }
}
