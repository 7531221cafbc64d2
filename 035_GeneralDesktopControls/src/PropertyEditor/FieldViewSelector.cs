using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Select field in Telerik PropertyEditor
    /// </summary>
    internal class FieldViewSelector
    {
        /// <summary>
        /// All three are captured once in the constructor. Indices into mItems are passed to
        /// ContainerFromIndex, so mItems must follow the panel's item order, with categories and
        /// fields interleaved.
        /// </summary>
        private readonly RadPropertyGrid mParentControl;
        private readonly IList<object>   mItems;
        private readonly ItemContainerGenerator mContainerGenerator;

        /// <summary>
        /// Create field list, which contains categories as well as fields. 
        /// </summary>
        private IList<object> CreateFieldList()
        {
            PropertyGridPresenter presenter = mParentControl.ChildrenOfType<PropertyGridPresenter>().FirstOrDefault();
            return (presenter == null)
                    ? new List<object>()
                    : (presenter.Content as IEnumerable<object>).ToList();
        }

        /// <summary>
        /// Create item container generator for stack panel
        /// </summary>
        private ItemContainerGenerator CreateContainerGenerator()
        {
            VirtualizingStackPanel panel = mParentControl.ChildrenOfType<VirtualizingStackPanel>().FirstOrDefault();
            // If no VirtualizingStackPanel has been generated yet, this returns null and Move does
            // nothing.
            return (panel == null) ? null : panel.ItemContainerGenerator.GetItemContainerGeneratorForPanel(panel);
        }

        /// <summary>
        /// Move to field and set selected field definition
        /// PropertyGridField cannot get focus because it doesn't have focusable child controls.
        /// Then we need deep search the view to set focus on check box, combo box or text box.
        /// </summary>
        private void Move(int Index)
        {
            // With virtualization, ContainerFromIndex returns null for rows that are not realized.
            // The move is then silently skipped and the selection does not change.
            DependencyObject container = mContainerGenerator?.ContainerFromIndex(Index);
            if (container == null)
            {
                return;
            }

            PropertyGridField field = container.ChildrenOfType<PropertyGridField>().FirstOrDefault();
            if (field != null)
            {
                // Focus goes to the TextBoxCustom editor, then the first TextBox in a Grid, then
                // the first CheckBox. Any other content focuses the enclosing ScrollViewer, so key
                // presses keep reaching the grid.
                if (field.Content is TextBoxCustom)
                {
                    (field.Content as TextBoxCustom).TextEditorFocus();
                }
                else if(field.Content is Grid)
                {
                    FrameworkElement content = field.Content as FrameworkElement;
                    TextBox textbox = content.ChildrenOfType<TextBox>().FirstOrDefault();
                    if (textbox != null)
                    {
                        textbox.Focus();
                    }
                    else
                    {
                        CheckBox checkbox = content.ChildrenOfType<CheckBox>().FirstOrDefault();
                        checkbox?.Focus();
                    }
                }
                else
                {
                    ScrollViewer scroll = field.ParentOfType<ScrollViewer>();
                    scroll?.Focus();                
                }
                // The selected definition is set even when no focusable child was found. The
                // selection is what MoveToNext and MoveToPrevious read on the next key press.
                mParentControl.SelectedPropertyDefinition = (field.DataContext as PropertyDefinition);
            }
        }

        /// <summary>
        /// Set data context
        /// </summary>
        public FieldViewSelector(RadPropertyGrid Parent)
        {
            this.mParentControl = Parent;
            this.mItems = this.CreateFieldList();
            this.mContainerGenerator = this.CreateContainerGenerator();
        }

        /// <summary>
        /// Selected field to the first field
        /// </summary>
        public bool MoveToFirst()
        {
            int index = 0;
            bool hasField = false;
            // index ends on the first PropertyDefinition, skipping leading categories. For items
            // [Category, Def, Def], index is 1.
            for (int i = index; i < this.mItems.Count; ++i)
            {
                if (this.mItems[i] is PropertyDefinition)
                {
                    hasField = true;
                    break;
                }
                ++index;
            }
            if (hasField == true)
            {
                Move(System.Math.Min(this.mItems.Count - 1, index));
            }
            return hasField;
        }

        /// <summary>
        /// Selected field to the last field
        /// </summary>
        public bool MoveToLast()
        {
            // On an empty list, index starts at -1, the loop does not run, and false is returned
            // without calling Move.
            int index = (this.mItems.Count - 1);
            bool hasField = false;
            for (int i = index; i >= 0; --i)
            {
                if (this.mItems[i] is PropertyDefinition)
                {
                    hasField = true;
                    break;
                }
                --index;
            }
            if (hasField)
            {
                Move(index);
            }
            return hasField;
        }

        /// <summary>
        /// Selected field to the next field. If cur field is the last field, do nothing.
        /// It's counted as last field if the next field is not found.
        /// </summary>
        public void MoveToNext(out bool IsSelectedLast)
        {
            IsSelectedLast = true;
            // IndexOf returns -1 when nothing is selected or the selection is not in this
            // snapshot. IsSelectedLast stays true, so the provider treats it as running past the
            // last field.
            int index = this.mItems.IndexOf(this.mParentControl.SelectedPropertyDefinition);
            if (index == -1)
            {
                return;
            }
            // Find next field
            int newIndex = index;
            // newIndex advances in step with i, so it lands on the next PropertyDefinition. With
            // index 2, a category at 3 and a field at 4, newIndex becomes 4.
            for (int i = index + 1; i < this.mItems.Count; ++i)
            {
                if (this.mItems[i] is PropertyDefinition)
                {
                    ++newIndex;
                    IsSelectedLast = false;
                    break;
                }
                ++newIndex;
            }
            if (IsSelectedLast)
            {
                // Dehighlight the selected field
                mParentControl.Focus();
                Move(index);
                return;
            }
            Move(newIndex);
        }

        /// <summary>
        /// Selected field to the previous field. If cur field is the first field, do nothing.
        /// It's counted as first field if the previous field is not found.
        /// </summary>
        public void MoveToPrevious(out bool IsSelectedFirst)
        {
            // Unlike MoveToNext, a missing selection reports false here. Up with nothing selected
            // therefore never hands focus to the host.
            IsSelectedFirst = false;
            int index = this.mItems.IndexOf(this.mParentControl.SelectedPropertyDefinition);
            if (index == -1)
            {
                return;
            }
            IsSelectedFirst = true;
            // Find previous field
            int newIndex = index;
            for (int i = index - 1; i >= 0; --i)
            {
                if (this.mItems[i] is PropertyDefinition)
                {
                    --newIndex;
                    IsSelectedFirst = false;
                    break;
                }
                --newIndex;
            }
            if (IsSelectedFirst)
            {
                return;
            }
            Move(newIndex);
        }
    }
}
