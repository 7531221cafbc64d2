using System;
using General.ControlsBuilder.ControlArray;
using General.ControlsBuilder.MatrixToolbar;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Raised when a matrix button of the control array is checked or unchecked; the control array
    /// shows the structure's matrix toolbar while it is checked.
    /// </summary>
    public class MatrixContentEventArgs : EventArgs
    {
        public MatrixContentEventArgs(bool isChecked, MatrixStructure structure)
        {
            IsChecked = isChecked;
            Structure = structure;
        }

        public bool IsChecked { get; private set; }
        public MatrixStructure Structure { get; private set; }
    }

    /// <summary>
    /// Raised when a split button asks for its context (the check list of its structure).
    /// </summary>
    public class SplitButtonOpenContextEventArgs : EventArgs
    {
        public SplitButtonOpenContextEventArgs(SplitButtonStructure structure)
        {
            Structure = structure;
        }

        public SplitButtonStructure Structure { get; private set; }
    }
}
