/*
 * Creates one command per vertical tab, and each command reports its stage through the same
 * delegate. The 3D and DXF commands are always enabled. The analysis command is enabled only by a
 * flag that is fixed when the object is constructed. The view binds to the three ICommand
 * properties.
 */
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Commands of the vertical tabs: each one selects its stage (3D, drawing or analysis) through
    /// the callback. The analysis stage can only be selected when the connection carries analysis
    /// control data.
    /// </summary>
    internal class VerticalTabCommands
    {
        #region Internal stores
        private readonly VerticalTabStageSelectedDelegate mOnStageSelected;
        /// <summary>
        /// This flag is set only in the constructor, so the analysis tab's enabled state never
        /// changes for the lifetime of this object.
        /// </summary>
        private readonly bool mAnalysisAvailable;
        private readonly ICommand mShow3D;
        private readonly ICommand mShowDxf;
        private readonly ICommand mShowAnalysis;
        #endregion

        #region Events Actions
        /// <summary>
        /// The command parameter is ignored, and only the stage value reaches the delegate.
        /// </summary>
        private void POnShow3DExecute(object Sender)
        {
            mOnStageSelected(StageSelected._3D);
        }

        private void POnShowDxfExecute(object Sender)
        {
            mOnStageSelected(StageSelected.DXF);
        }

        private void POnShowAnalysisExecute(object Sender)
        {
            mOnStageSelected(StageSelected.Analysis);
        }

        /// <summary>
        /// This method ignores its parameter and returns the stored flag.
        /// </summary>
        private bool POnShowAnalysisCanExecute(object Sender)
        {
            return mAnalysisAvailable;
        }
        #endregion

        public VerticalTabCommands(VerticalTabStageSelectedDelegate OnStageSelected, bool AnalysisAvailable)
        {
            mOnStageSelected = OnStageSelected;
            mAnalysisAvailable = AnalysisAvailable;
            mShow3D = new UICommand(POnShow3DExecute);
            mShowDxf = new UICommand(POnShowDxfExecute);
            // Only the analysis command is given a CanExecute test; the other two use the
            // single-argument constructor and are therefore always enabled.
            mShowAnalysis = new UICommand(POnShowAnalysisExecute, POnShowAnalysisCanExecute);
        }

        #region Properties
        public ICommand Show3D
        {
            get { return mShow3D; }
        }

        public ICommand ShowDxf
        {
            get { return mShowDxf; }
        }

        public ICommand ShowAnalysis
        {
            get { return mShowAnalysis; }
        }
        #endregion
    }
}
