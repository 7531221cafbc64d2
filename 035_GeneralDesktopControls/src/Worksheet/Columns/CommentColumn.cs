/*
 * Shows comment data for each row as a coloured marker rather than as editable text. The cell
 * value is read and written through the linker, and ShowEditor opens a CommentControl popup bound
 * two-way to the row's property named by the column Name. ColorItem picks one of the
 * configuration's brushes from the comment's category, and HasValidCommentContent tests whether
 * the displayed text has any non-blank character. The base class's in-cell editing hooks all
 * throw, so edits arrive only through the popup binding.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.Worksheet;
using General.DesktopControls.CommentControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class CommentColumn : DataColumn
    {
        /// <summary>
        /// Linker that reads and writes the comment value on a row object; all data access in this
        /// column goes through it.
        /// </summary>
        readonly IDynamicPropertyLinker<ICommentInfo> m_data;
        CommentControlConfiguration m_commentControlConf;

        protected override DataColumnValueType GetDataType() { return DataColumnValueType.Text; }
        protected override DataColumnEditorType GetEditorType() { return DataColumnEditorType.TextBox; }
        /// <summary>
        /// Every in-cell editing hook throws InvalidOperationException even though Text and TextBox
        /// types are reported, so callers must route edits through ShowEditor instead.
        /// </summary>
        protected override FrameworkElement CreateEditingElement(object Item) { throw new System.InvalidOperationException(); }
        protected override bool CommitCellEdit(FrameworkElement EditingElement) { throw new System.InvalidOperationException(); }
        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem) { throw new System.InvalidOperationException(); }
        internal override void SetDisplayedDataValue(object Item, string Value) { throw new System.InvalidOperationException(); }
        internal override object GetDataValue(object Item) { return m_data.GetObjectValue(Item); }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }


        internal void ShowEditor(System.Windows.UIElement owner, object item, System.Windows.Point position)
        {
            // The custom placement callback ignores the popup and target sizes and returns a
            // single placement at position, which WPF reads relative to owner, so the popup opens
            // at that point with no axis preference.
            var popup = new CommentControl.CommentControl()
            {
                Configuration = m_commentControlConf,
                PlacementTarget = owner,
                Placement = PlacementMode.Custom,
                CustomPopupPlacementCallback = (Size popupSize, Size targetSize, Point offset) => 
                { return new CustomPopupPlacement[] { new CustomPopupPlacement(position, PopupPrimaryAxis.None) }; }
            };
            // Binds BaseInfo to the item's property whose name equals the column Name, two-way, so
            // changes made in the popup are written straight back to the row object.
            popup.SetBinding(CommentControl.CommentControl.BaseInfoProperty, new Binding(Name) { Source = item, Mode = BindingMode.TwoWay });
            popup.IsOpen = true;
            // When the popup closes, keyboard focus goes back to owner.
            popup.Closed += (sender, e) => { owner.Focus(); };
        }

        ICommentInfo DataValue(object item)
        {
            // The as cast yields null when the value is missing or is not an ICommentInfo.
            return GetDataValue(item) as ICommentInfo;
        }


        public CommentColumn(string name, double width, string help, IDynamicPropertyLinker<ICommentInfo> linkedData)
            :base(name, null, width, help, TextAligment.Center, false)
        {
            m_data = linkedData;
            // One configuration instance is shared by every popup this column opens and by
            // ColorItem.
            m_commentControlConf = new CommentControlConfiguration(Brushes.MediumSeaGreen, Brushes.LightSteelBlue, 
                                                                     Brushes.DarkOrange);
        }

        public Brush ColorItem(object item)
        {
            // Unknown categories and missing comment values fall back to Color1, the same brush as alerts.
            var comment = DataValue(item);
            if (comment == null)
                return m_commentControlConf.Color1;
            switch (comment.Category)
            {
                case CommentCategory.Green:
                    return m_commentControlConf.Color1;
                case CommentCategory.Blue:
                    return m_commentControlConf.Color2;
                case CommentCategory.Orange:
                    return m_commentControlConf.Color3;
                default:
                    return m_commentControlConf.Color1;
            }
        }
        public bool HasValidCommentContent(object item)
        {
            // Uses the base display path, which returns the comment object's ToString or null;
            // null, empty and whitespace-only text all give false.
            var content = GetDisplayedDataValue(item);
            return !string.IsNullOrWhiteSpace(content);
        }

        /// <summary>
        /// Returns the raw category; ColorItem maps the same value to a brush.
        /// </summary>
        public CommentCategory CategoryItem(object item) 
        { return DataValue(item).Category; }
        
    }
}
