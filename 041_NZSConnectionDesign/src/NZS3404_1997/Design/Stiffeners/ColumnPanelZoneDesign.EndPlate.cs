namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    internal partial class ColumnPanelZoneDesign
    {
        /// <summary>
        /// Panel zone of a beam end plate (or of a flange plate connection, with no end plate info)
        /// at the given reported location.
        /// </summary>
        public ColumnPanelZoneDesign(Loads.MemberDesignMomentConnectionLoadsNZS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer,
            DesignCode.DesignCodeNZS materialFactor, ColumnPanelZoneInfo panelZoneInfo, BoltedEndPlate.BoltedEndPlateInfo beamEndPlateInfo, int location)
            : this(loads, designer, materialFactor, panelZoneInfo)
        {
            m_location = location;
            if (beamEndPlateInfo != null)
                m_endPlateThickness = beamEndPlateInfo.EndPlateThickness;
        }
    }
}
