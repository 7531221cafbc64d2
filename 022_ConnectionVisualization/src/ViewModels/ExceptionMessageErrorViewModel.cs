using ConnectionDesignFramework.Framework;
using General.Core;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic for exceptions and error messages
    /// </summary>
    internal class ExceptionMessageErrorViewModel : BaseViewModel
    {
        #region Fields
        private readonly ActiveConnection mConnection;
        private MessageBoxItem[] mMessages;
        private bool mErrorsAreBeenDisplayed;
        private Visibility mVisible = Visibility.Collapsed;
        #endregion
        #region Contruction
        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="Connection">Active connection</param>
        public ExceptionMessageErrorViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;

            // Unlike the design recalculation, this runs on the publisher's thread, so Visible and
            // Messages are raised there.
            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnRegionsZonesPropertyValuesChanged,
                                                           SubscriptionThreadOption.Publisher, true);
        }

        private void POnRegionsZonesPropertyValuesChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            CheckExceptions();
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Check the exceptions produced during the execution of any rule or policy.
        /// Updates the property messages.
        /// </summary>
        public void Check()
        {
             CheckExceptions();
        }
        #endregion
        #region Private methods


        private void CheckExceptions()
        {
            if (mConnection.IsDataValid())
            {
                // Nothing to undo if no errors were being shown; avoids publishing a redundant
                // enable event.
                if (!mErrorsAreBeenDisplayed)
                    return;

                // continue with the calculation
                EnableControls();

                // no more errors no more messages display
                mErrorsAreBeenDisplayed = false;
                Visible = Visibility.Collapsed;
            }
            else
            {
                // yes there is one error or exception
                IVariableErrors errors = mConnection.Errors;
                // The array is rebuilt on every failing check, so the list always matches the
                // current errors. Each entry keeps the variable id for linking back to it.
                mMessages = new MessageBoxItem[errors.Count];
                for (int i = 0; i < errors.Count; i++)
                {
                    mMessages[i] = new MessageBoxItem(string.Format("{0} : {1}",errors[i].VariableName,errors[i].ErrorMessage),errors[i].VariableID);
                }

                // only disable 1st time
                if (!mErrorsAreBeenDisplayed)
                {
                    DisableControls();

                    mErrorsAreBeenDisplayed = true;

                    // and display the messages textblock
                    Visible = Visibility.Visible;
                }
                // since the messages number could have changed, notify binding of changes
                OnPropertyChanged("Messages");
            }
        }

        private void EnableControls()
        {
            EventSystemManager.Publish(new ExceptionsMessageErrorsEnabledEvent(true));
        }

        private void DisableControls()
        {
            EventSystemManager.Publish(new ExceptionsMessageErrorsEnabledEvent(false));
        }

        #endregion
        #region Public properties
        public MessageBoxItem[] Messages
        {
            get { return mMessages; }
        }

        public Visibility Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                OnPropertyChanged("Visible");
            }
        }

        #endregion
    }
}
