/*
 * Tracks a column-resize drag on an owning element. StartSplit records the column being resized
 * and shows the horizontal sizing cursor. StopSplit clears the column and restores the arrow
 * cursor, and splitting mode is read back from both of these together.
 */
using System.Windows;
using System.Windows.Input;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class ColumnWidthSplitterPointer
    {
        private readonly FrameworkElement mOwner;
        /// <summary>
        /// -1 means no column is being resized.
        /// </summary>
        private int mAffectedColumnIndex = -1;

        public ColumnWidthSplitterPointer(FrameworkElement Owner)
        {
            mOwner = Owner;
        }

        public bool IsSplittingMode()
        {
            // Both conditions must hold, so if the owner's cursor is changed elsewhere while a
            // column is recorded, this reports false.
            return mOwner.Cursor == Cursors.SizeWE && mAffectedColumnIndex != -1;
        }

        public void StartSplit(int AffectedColumnIndex)
        {
            mAffectedColumnIndex = AffectedColumnIndex;
            SetSplitterCursor();
        }
        public void StopSplit()
        {
            mAffectedColumnIndex = -1;
            SetDefaultCursor();
        }

        private Cursor GetHSplitterCursor()
        {
            return Cursors.SizeWE;
        }
        private Cursor GetArrowCursor()
        {
            return Cursors.Arrow;
        }
        private void SetSplitterCursor()
        {
            mOwner.Cursor = GetHSplitterCursor();
        }
        private void SetDefaultCursor()
        {
            // Stopping always sets the arrow cursor rather than whatever cursor was showing before
            // the split.
            mOwner.Cursor = GetArrowCursor();
        }

        public int AffectedColumnIndex => mAffectedColumnIndex;
    }
}
