/*
 * Exposes five commands for analysis graphic options. Each one forwards to one method of the
 * IModelGraphicAnalysisActions given to the constructor. Every can-execute handler returns true,
 * so this class never disables a command. The commands are created once, and the properties hand
 * out those same instances.
 */
using System.Windows.Input;
using ConnectionVisualization.Properties;

namespace ConnectionVisualization.ViewModels
{
    class AnalysisGraphicCommands
    {
        #region Internal stores
        /// <summary>
        /// The target of every command. A null value here is only noticed when a command executes.
        /// </summary>
        private readonly IModelGraphicAnalysisActions mActions = null;
        private readonly ICommand mLoadCases;
        private readonly ICommand mMajorAxis;
        private readonly ICommand mMinorAxis;
        private readonly ICommand mConcreteStress;
        private readonly ICommand mAnchorTension;

        #endregion


        #region Events Actions
        /// <summary>
        /// Execute handlers ignore their parameter; only the action call matters.
        /// </summary>
        private void POnLoadCasesExecute(object Sender)
        {
            mActions.LoadCases();
        }

        private bool POnLoadCasesCanExecute(object Sender)
        {
            return true;
        }

        private void POnMajorAxisExecute(object Sender)
        {
            mActions.MajorAxis();
        }

        private bool POnMajorAxisCanExecute(object Sender)
        {
            return true;
        }

        private void POnMinorAxisExecute(object Sender)
        {
            mActions.MinorAxis();
        }

        private bool POnMinorAxisCanExecute(object Sender)
        {
            return true;
        }

        private void POnConcreteStressExecute(object Sender)
        {
            // Calls ConcreteStrees, the actions method behind the concrete stress command.
            mActions.ConcreteStrees();
        }

        private bool POnConcreteStressCanExecute(object Sender)
        {
            return true;
        }

        private void POnAnchorTensionExecute(object Sender)
        {
            mActions.AnchorTension();
        }

        private bool POnAnchorTensionCanExecute(object Sender)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Pairs each execute handler with its always-true can-execute handler in one UICommand.
        /// </summary>
        public AnalysisGraphicCommands(IModelGraphicAnalysisActions Actions)
        {
            mActions = Actions;
            this.mLoadCases = new UICommand(POnLoadCasesExecute, POnLoadCasesCanExecute);
            this.mMajorAxis = new UICommand(POnMajorAxisExecute, POnMajorAxisCanExecute);
            this.mMinorAxis = new UICommand(POnMinorAxisExecute, POnMinorAxisCanExecute);
            this.mConcreteStress = new UICommand(POnConcreteStressExecute, POnConcreteStressCanExecute);
            this.mAnchorTension = new UICommand(POnAnchorTensionExecute, POnAnchorTensionCanExecute);
        }

        #region Properties
        /// <summary>
        /// The properties return the stored commands, so bindings see one stable instance per
        /// action.
        /// </summary>
        public ICommand LoadCases
        {
            get
            {
                return mLoadCases;
            }
        }
        public ICommand MajorAxis
        {
            get
            {
                return mMajorAxis;
            }
        }

        public ICommand MinorAxis
        {
            get
            {
                return this.mMinorAxis;
            }
        }

        public ICommand ConcreteStress
        {
            get
            {
                return mConcreteStress;
            }
        }

        public ICommand AnchorTension
        {
            get
            {
                return mAnchorTension;
            }
        }
        #endregion


    }
}
