using General.Core;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic of the vertical tabs (3D, drawing, analysis). The analysis tab is only shown when
    /// the connection carries analysis control data.
    /// </summary>
    internal class VerticalTabToolbarViewModel : BaseViewModel
    {
        private readonly VerticalTabCommands mCommands;
        private readonly bool mAnalysisVisible;

        public VerticalTabToolbarViewModel(VerticalTabCommands Commands, bool AnalysisVisible)
        {
            mCommands = Commands;
            mAnalysisVisible = AnalysisVisible;
        }

        /// <summary>
        /// Commands that select each stage
        /// </summary>
        public VerticalTabCommands Commands
        {
            get { return mCommands; }
        }

        /// <summary>
        /// If True the analysis tab is visible
        /// </summary>
        public bool AnalysisVisible
        {
            get { return mAnalysisVisible; }
        }
    }
}
