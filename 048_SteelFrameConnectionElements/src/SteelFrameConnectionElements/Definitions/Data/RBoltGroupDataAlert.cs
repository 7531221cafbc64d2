namespace SteelFrameConnectionElements.Definitions.Data
{
    /// <summary>
    /// RBoltGroupDataAlert — autonomous bolt-group record
    /// Owns bolt-group basic parameters.
    ///
    /// RowCount exposed through a TValueAlertInt wrapper.
    /// </summary>
    public struct RBoltGroupDataAlert
    {
        /// <summary>Vertical spacing.</summary>
        public double VerticalSpacing;

        /// <summary> Distance to beam flange.</summary>
        public double DistanceToBeamFlange;

        /// <summary>Row Count of Bolts.</summary>
        private readonly TValueAlertInt FRowCount;

        public RBoltGroupDataAlert(TValueAlertInt RowCount)
        {
            FRowCount = RowCount;
            VerticalSpacing = 0.0;
            DistanceToBeamFlange = 0.0;
        }
        /// <summary>
        /// Throws if the instance was made with default() and so has no wrapper.
        /// </summary>
        public int RowCount { get => FRowCount.Value; set => FRowCount.Value = value; }
    }
}
