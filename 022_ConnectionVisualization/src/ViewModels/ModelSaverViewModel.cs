/*
 * Tracks unsaved edits to a connection and decides whether its editor may close. The constructor
 * snapshots the connection into a repository data object, and each of three subscribed change
 * events sets mHasPendingChanges. The save command writes the current state into that snapshot,
 * making it the new restore point. CanClose, depending on the edit mode, lets the user save,
 * discard (restore the snapshot) or cancel. In template edition, saving requires a non-empty name
 * that the validation callback accepts.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using General.Core;
using System;
using System.Windows;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    internal class ModelSaverViewModel
    {
        #region private members

        private ActiveConnection mConnection;
        private IConnectionNameValidationCallback mConnectionNameValidationCallback;
        private ConnectionPadEditMode mEditionMode;
        /// <summary>
        /// Restore point. The constructor fills it, StoreChangesSoFar replaces it, and RestoreData
        /// reads from it.
        /// </summary>
        private General.DataRepository.IData mPrevious;
        private ICommand mSaverCommand;
        /// <summary>
        /// Set by any subscribed change event, and cleared after storing, restoring or marking.
        /// </summary>
        private bool mHasPendingChanges;
        /// <summary>
        /// Name at construction, passed to the validation callback together with the current name.
        /// </summary>
        private string mInitialConnectionName;
        /// <summary>
        /// Once set, it is never cleared here. It is exposed as DataChanged.
        /// </summary>
        private bool mDataChanged;

        #region private delegates

        private delegate bool OnMarkAsDataChanged();

        #endregion

        #region methods

        /// <summary>
        /// Writes nothing itself. The CanClose "Yes" path uses it alone, so the edited state stays
        /// in the connection and the snapshot is not rewritten.
        /// </summary>
        private void MarkAsDataChanged()
        {
            mHasPendingChanges = false;
            mDataChanged = true;
        }

        private void StoreChangesSoFar()
        {
            // Cleared first so the snapshot holds only the current state and nothing left from the
            // previous write.
            mPrevious.Clear();
            mConnection.Write(mPrevious);
            MarkAsDataChanged();
        }

        #region executes

        /// <summary>
        /// Template edition stores only with a valid name and pending changes; a valid name with no
        /// changes does nothing. Assigned-connection edition stores even when nothing is pending.
        /// </summary>
        private void POnSaverExecute(object Sender)
        {
            switch (mEditionMode)
            {
                case ConnectionPadEditMode.ReadOnly:
                    MessageBox.Show(LanguageConnectionPad.ConnectionCanNotBeSaved, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK);
                    return;

                case ConnectionPadEditMode.TemplateEdition:

                    if (IsValidConnectionName())
                    {
                        if (mHasPendingChanges)
                        {
                            StoreChangesSoFar();
                            return;
                        }
                    }
                    else
                    {
                        ShowInvalidConnectionNameDialog();
                        return;
                    }

                    break;

                case ConnectionPadEditMode.AssignedConnectionEdition:
                    StoreChangesSoFar();
                    break;

                default:
                    break;
            }
        }

        #endregion executes

        private void ShowInvalidConnectionNameDialog()
        {
            // An empty name gets its own message; otherwise the name is reported as already
            // existing.
            if (string.IsNullOrEmpty(mConnection.Name) == true)
            {
                MessageBox.Show(LanguageConnectionPad.ConnectionNameEmpty, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(string.Format(LanguageConnectionPad.ConnectionNameAlreadyExists, mConnection.Name), LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ShowInvalidConnectionData()
        {
            MessageBox.Show(LanguageConnectionPad.DataIsNotValidCannotSave, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private void RestoreData()
        {
            // Rolls back to the last stored state. DataChanged is left as it was.
            mConnection.Restore(mPrevious);
            mHasPendingChanges = false;
        }

        #region event handlers

        private void PropertyDataChangedExecuted()
        {
            mHasPendingChanges = true;
        }

        private void POnPropertyDataChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        private void POnPropertyDataChanged(RegionsZoneSpecialValuesChangedEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        private void POnConnectionDataChanged(ConnectionDesignExecuteEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        #endregion

        private bool IsValidConnectionName()
        {
            // Without a callback the name never counts as valid, so template edition can neither
            // save nor accept "Yes" on close. A COMException from the callback also counts as
            // invalid.
            if (mConnectionNameValidationCallback == null) { return false; }
            try
            {
                return mConnectionNameValidationCallback.Exists(mInitialConnectionName, mConnection.Name) == false
                        && string.IsNullOrEmpty(mConnection.Name) == false;
            }
            catch(System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns whether closing may proceed. Cancel, or a dialog dismissed any other way, blocks
        /// closing. No discards the edits and allows closing. Yes needs valid data, then defers to
        /// the mode-specific callback.
        /// </summary>
        private bool QuerySavePendingChanges(OnMarkAsDataChanged OnMarkAsDataChanged)
        {
            switch (MessageBox.Show(LanguageConnectionPad.DoYouWantToSaveChanges, LanguageConnectionPad.PendingChanges, MessageBoxButton.YesNoCancel))
            {
                case MessageBoxResult.Cancel:
                    return false;

                case MessageBoxResult.No:
                    RestoreData();
                    return true;

                case MessageBoxResult.Yes:

                    if (mConnection.IsDataValid() == false)
                    {
                        ShowInvalidConnectionData();
                        return false;
                    }

                    return OnMarkAsDataChanged();
                default:
                    return false;
            }
        }

        private bool GetTemplateEditionResult()
        {
            // Short-circuits, so the user is asked only when there are pending changes.
            return mHasPendingChanges== false || QuerySavePendingChanges(OnMarkAsDataChangedForTemplateEditionMode);
        }

        private bool OnMarkAsDataChangedForTemplateEditionMode()
        {
            if (IsValidConnectionName() == false)
            {
                ShowInvalidConnectionNameDialog();
                return false;
            }
            MarkAsDataChanged();
            return true;
        }

        private bool GetAssignedConnectionEditionResult()
        {
            if (mHasPendingChanges == false) { return true; }
            return QuerySavePendingChanges(OnMarkAsDataChangedForAssignedConnectionMode);
        }

        private bool OnMarkAsDataChangedForAssignedConnectionMode()
        {
            MarkAsDataChanged();
            return true;
        }

        #endregion methods
        #endregion private members

        #region public members
        

        #region public constructors

        /// <summary>
        /// The snapshot is written and the name recorded before subscribing, so the restore point
        /// is the state at construction.
        /// </summary>
        public ModelSaverViewModel(ActiveConnection Connection, ConnectionPadEditMode EditionMode, IConnectionNameValidationCallback ConnectionNameValidationCallback)
        {
            mConnection = Connection;
            mSaverCommand = new UICommand(POnSaverExecute);
            mEditionMode = EditionMode;
            mConnectionNameValidationCallback = ConnectionNameValidationCallback;

            General.DataRepository.IDataRepository repository = new General.DataRepository.DataRepository();
            mPrevious = repository.New();
            mConnection.Write(mPrevious);

            mInitialConnectionName = mConnection.Name;

            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnPropertyDataChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<RegionsZoneSpecialValuesChangedEvent>(POnPropertyDataChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(POnConnectionDataChanged, SubscriptionThreadOption.Background, true);
        }

        #endregion public constructors

        #region public properties

        public ICommand SaveCommand { get { return mSaverCommand; } }

        public bool DataChanged
        {
            get { return mDataChanged; }
        }

        #endregion public properties

        #region public methods

        /// <summary>
        /// Read-only mode always closes, and an unknown mode never does.
        /// </summary>
        public bool CanClose()
        {
            switch (mEditionMode)
            {
                case ConnectionPadEditMode.ReadOnly:
                    return true;

                case ConnectionPadEditMode.TemplateEdition:
                    return GetTemplateEditionResult();

                case ConnectionPadEditMode.AssignedConnectionEdition:
                    return GetAssignedConnectionEditionResult();

                default:
                    return false;
            }
        }

        #endregion public methods
        #endregion public members
    }
}
