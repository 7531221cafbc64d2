using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;


namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic for the design results
    /// </summary>
    internal class DesignResultsViewModel : BaseViewModel,IConnectionDesignActions 
    {
        #region Fields
        private double mRatio;
        private StatusType mStatus;
        private readonly ActiveConnection mConnection;
        #endregion
        #region Construction

        /// <summary>
        /// Initializes a new instance of the object
        /// </summary>
        /// <param name="Connection">Active connection</param>
        public DesignResultsViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;

            // Recalculation on zone edits runs on a background thread, so Ratio and Status change
            // notifications come from that thread.
            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnZonePropertyValueChanged,
                                                           SubscriptionThreadOption.Background, true);
        }

        private void POnZonePropertyValueChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            Calculate();
        }

        #endregion
        #region Public properties
        /// <summary>
        /// Obtains or establishes the calculated value for the critical ratio
        /// </summary>
        public double Ratio
        {
            get { return mRatio; }
            set
            {
                mRatio = value;
                OnPropertyChanged("Ratio");
            }
        }

        /// <summary>
        /// Obtains or establishes the connection status
        /// </summary>
        public StatusType Status
        {
            get { return mStatus; }
            set
            {
                mStatus = value;
                OnPropertyChanged("Status");
            }
        }

        #endregion


        #region IConnectionDesignActions Memembers

        /// <summary>
        /// Adjust geometry of the connection pad.
        /// </summary>
        public void AdjustGeometry()
        {

            // Geometry is changed first and then recalculated. Listeners are told afterwards, so
            // they see the new ratio.
            mConnection.AdjustGeometry();
            Calculate();
            NotifyDataValuesHasChanged();
        }

        /// <summary>
        /// Optimize the connection if possible.
        /// </summary>
        public void Optimize()
        {
            mConnection.Optimize();
            Calculate();
            NotifyDataValuesHasChanged();
        }

        /// <summary>
        /// Report the results.
        /// </summary>
        public void ReportResults()
        {
            mConnection.DesignReport();
        }

        /// <summary>
        /// Report the data.
        /// </summary>
        public void ReportData()
        {
            mConnection.DataReport();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Invokes connection to calculate the datawhich returns the Results.
        /// Updates the values of the Ratio and the status with the result.
        /// </summary>
        public void Calculate()
        {
            // With invalid data the previous Ratio and Status are kept, not reset. Only the error
            // panel reflects the invalid state.
            if (!mConnection.IsDataValid())
            {
                return;
            }
         
            IDesignResults results = mConnection.Design();
            UpdateRatioAndStatus(results);
        }

        private void NotifyDataValuesHasChanged()
        {
            EventSystemManager.Publish(new ConnectionDesignExecuteEvent());
        }

        private void UpdateRatioAndStatus(IDesignResults Results)
        {
            // A null result shows ratio 0.0 and the default status, not the stale values.
            double ratio = 0.0;
            StatusType status = default(StatusType);
            if (Results != null)
            {
                ratio = Results.CriticalRatio;
                status = Results.Status;
            }
            Ratio = ratio;
            Status = status;
        }

        #endregion
    }
}
