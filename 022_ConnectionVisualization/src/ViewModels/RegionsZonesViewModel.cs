using System;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.RegionZonesControl;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic of the regions and zones panel: it shows the regions that the connection's view
    /// model assembles, tells the other panels when a value changes and shows the help page of the
    /// selected property.
    /// </summary>
    internal class RegionsZonesViewModel : BaseViewModel
    {
        #region Fields
        private readonly IConnectionViewModel mConnectionViewModel;
        private readonly IRegion[] mCollection;
        private int mSelectedPropertyID = -1;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the object. The edition mode does not change the zones:
        /// whether edits can be saved is ruled by ModelSaverViewModel.
        /// </summary>
        /// <param name="ConnectionViewModel">View model of the connection; null shows no regions</param>
        /// <param name="EditionMode">Edition mode</param>
        public RegionsZonesViewModel(IConnectionViewModel ConnectionViewModel, ConnectionPadEditMode EditionMode)
        {
            mConnectionViewModel = ConnectionViewModel;
            if (mConnectionViewModel == null) return;

            mCollection = mConnectionViewModel.Assemble();
            mConnectionViewModel.DataValueChanged += POnDataValueChanged;
        }
        #endregion

        #region Event handlers
        private void POnDataValueChanged(object Sender, EventArgs e)
        {
            EventSystemManager.Publish(new RegionsZonesPropertyValueChangedEvent());
        }
        #endregion

        #region Properties
        /// <summary>
        /// Regions shown in the panel
        /// </summary>
        public IRegion[] Collection
        {
            get { return mCollection; }
        }

        /// <summary>
        /// Obtains or establishes the ID of the selected property (-1: none)
        /// </summary>
        public int SelectedPropertyID
        {
            get { return mSelectedPropertyID; }
            set
            {
                mSelectedPropertyID = value;
                OnPropertyChanged("SelectedPropertyID");
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Selects the property of the variable picked in the drawing
        /// </summary>
        public void SelectDxfVariableId(int VariableId)
        {
            SelectedPropertyID = VariableId;
        }

        /// <summary>
        /// The user selected a property in the panel: its help page is shown
        /// </summary>
        public void SelectionItemChange(int ID, string HTML)
        {
            mSelectedPropertyID = ID;
            EventSystemManager.Publish(new RegionsZonePropertySelectedEvent(HTML));
        }
        #endregion
    }
}
