/*
 * Extends the Telerik property grid command provider so that arrow keys move between fields. The
 * constructor hooks KeyDown on the grid with handledEventsToo set, so keys already handled by
 * inner editors still arrive here. Down or Return moves to the next field and Up to the previous
 * one, each through a new FieldViewSelector. When there is no field in that direction, the
 * provider invokes the owner's OnMoveDownAfterLastField or OnMoveUpAfterFirstField action.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Handle key down to request moving between fields
    /// </summary>
    public class PropertyEditorCommandProvider : PropertyGridCommandProvider
    {
        #region Public Properties

        public Action OnMoveDownAfterLastField { get; set; }

        public Action OnMoveUpAfterFirstField { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// 1. Text boxes would handle up/down key in OnPreviewKeyDown, so OriginalSource would not be TextBox.
        /// 2. ComboBox was not captured because the OriginalSource was Grid inside.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Handle up/down keys only when the focused element is a checkbox, text box or scroll viewer.
            if (!(e.OriginalSource is CheckBox || e.OriginalSource is TextBox || e.OriginalSource is ScrollViewer))
            {
                return;
            }

            // When this flag is set, the key press is consumed by clearing the flag, and no move
            // happens.
            if (this.IsHitKeyInCommand)
            {
                this.IsHitKeyInCommand = false;
                return;
            }

            if (e.Key == Key.Down || e.Key == Key.Return)
            {
                // A new selector is built per key press, because it captures the grid's row list
                // and container generator when it is constructed.
                FieldViewSelector fieldViewSelector = new FieldViewSelector(this.PropertyGrid);
                bool isSelectedLast;
                fieldViewSelector.MoveToNext(out isSelectedLast);
                // MoveToNext also reports true when the selected definition is not in the row
                // list, so the after-last action runs in that case as well.
                if (isSelectedLast == true)
                {
                    this.MoveDownToAfterLastField();
                }
            }
            else if (e.Key == Key.Up)
            {
                FieldViewSelector fieldViewSelector = new FieldViewSelector(this.PropertyGrid);
                bool isSelectedFirst;
                fieldViewSelector.MoveToPrevious(out isSelectedFirst);
                // MoveToPrevious reports false when the selection is not found, so Up then neither
                // moves nor calls the owner.
                if (isSelectedFirst == true)
                {
                    this.MoveUpToAfterFirstField();
                }
            }
            this.IsHitKeyInCommand = false;
        }

        private void MoveDownToAfterLastField()
        {
            if (this.OnMoveDownAfterLastField != null)
                this.OnMoveDownAfterLastField();
        }

        private void MoveUpToAfterFirstField()
        {
            if (this.OnMoveUpAfterFirstField != null)
                this.OnMoveUpAfterFirstField();
        }

        #endregion

        #region Constructor

        public PropertyEditorCommandProvider(RadPropertyGrid PropertyGrid) : base(PropertyGrid)
        {
            // Passing true registers for handled events too; without it, keys marked handled by
            // text boxes or check boxes would never reach OnKeyDown.
            PropertyGrid.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.OnKeyDown), true);
        } 

        #endregion

        private bool IsHitKeyInCommand = false;

    }
}
