/*
 * Turns the four operations of an IConnectionDesignActions object into ICommand objects that
 * toolbar buttons can bind to. The constructor builds each UICommand once, pairing an execute
 * handler that forwards to the matching action with a can-execute handler that always returns
 * true. The properties then return those same instances. In ContextViewModel the actions object is
 * the DesignResultsViewModel, which recalculates after geometry adjustment or optimization.
 */
using ConnectionDesignFramework.Framework;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Main commands view logic of the connection pad dialog window
    /// </summary>
    public class ConnectionDesignCommands
    {
        #region Fields
        /// <summary>
        /// Every execute handler dispatches through this reference, and nothing checks it for null
        /// here, so a null one fails only when a command is run.
        /// </summary>
        private readonly IConnectionDesignActions mActions;
        private readonly ICommand mAdjustGeometry;
        private readonly ICommand mOptimize;
        private readonly ICommand mReportResults;
        private readonly ICommand mReportData;
        #endregion
        #region Construction
        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="Actions">Command actions</param>
        public ConnectionDesignCommands(IConnectionDesignActions Actions)
        {
            mActions = Actions;

            // Each command is created once here, so every binding that reads a property shares the
            // same command object.
            mAdjustGeometry = new UICommand(POnAdjustGeomeryExecute, POnAdjustGeomeryCanExecute);
            mOptimize = new UICommand(POnOptimizeExecute, POnOptimizeCanExecute);
            mReportResults = new UICommand(POnReportResultExecute, POnReportResultCanExecute);
            mReportData = new UICommand(POnReportDataExecute, POnReportDataCanExecute);
        }
        #endregion
        #region Command actions
        private void POnAdjustGeomeryExecute(object Sender)
        {
            // Only forwards the call; any recalculation or notification is left to the actions
            // object.
            mActions.AdjustGeometry();
        }

        private bool POnAdjustGeomeryCanExecute(object Sender)
        {
            // Always true, so this command stays enabled whatever state the connection is in.
            return true;
        }

        private void POnOptimizeExecute(object Sender)
        {
            mActions.Optimize();
        }

        private bool POnOptimizeCanExecute(object Sender)
        {
            return true;
        }

        private void POnReportResultExecute(object Sender)
        {
            mActions.ReportResults();
        }

        private bool POnReportResultCanExecute(object Sender)
        {
            return true;
        }

        private void POnReportDataExecute(object Sender)
        {
            mActions.ReportData();
        }

        private bool POnReportDataCanExecute(object Sender)
        {
            return true;
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Optimize geometry
        /// </summary>
        public ICommand Optimize
        {
            get { return mOptimize; }
        }

        /// <summary>
        /// Adjust geometry
        /// </summary>
        public ICommand AdjustGeometry
        {
            get { return mAdjustGeometry; }
        }

        /// <summary>
        /// Report data
        /// </summary>
        public ICommand ReportData
        {
            get { return mReportData; }
        }

        /// <summary>
        /// Report results
        /// </summary>
        public ICommand ReportResults
        {
            // Returns the instance built in the constructor, never a new one.
            get { return mReportResults; }
        }

        #endregion
    }
}
