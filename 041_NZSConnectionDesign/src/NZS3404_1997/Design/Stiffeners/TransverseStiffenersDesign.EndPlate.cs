namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    internal partial class TransverseStiffenersDesign
    {
        /// <summary>
        /// Transverse stiffeners of a beam end plate connection (or of a flange plate connection,
        /// with no end plate info).
        /// </summary>
        public TransverseStiffenersDesign(Loads.MemberDesignMomentConnectionLoadsNZS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer,
            DesignCode.DesignCodeNZS materialFactor, TransverseStiffenersInfo transverseStiffenersInfo, ColumnPanelZoneInfo panelZoneInfo,
            SteelFrameConnectionElements.MomentConnectorTypes beamConnectorType, BoltedEndPlate.BoltedEndPlateInfo beamEndPlateInfo)
            : this(loads, designer, materialFactor, transverseStiffenersInfo, panelZoneInfo, beamConnectorType)
        {
        }
    }
}
