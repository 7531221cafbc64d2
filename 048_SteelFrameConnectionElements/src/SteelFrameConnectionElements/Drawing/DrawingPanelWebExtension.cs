

/*
 * Read-only value types that carry measurements and outline points from the connection code to the
 * drawing code. Each type takes every value in its constructor and exposes it through a get-only
 * property. There are no checks and no derived values, so a default instance holds zeros, false,
 * the enum's zero value and null arrays.
 */
namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Dimensions of a column panel web extension together with the beam that meets it. These
    /// include the beam slope, two eccentricities, whether the taper is on both sides, and the
    /// moment end plate's direction.
    /// </summary>
    public struct RDrawingPanelWebExtensionData
    {

        #region "Private Fields"

        private readonly double m_panelWebThickness;
        private readonly double m_columnWidth;
        private readonly double m_columnFlangeThickness;
        private readonly double m_beamWidth;
        private readonly double m_beamFlangeThickness;
        private readonly double m_slopeBeamAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly bool m_taperedBothSides;
        private readonly PlateDirection m_momentEndPlateAlignment;
        /// <summary>
        /// This eccentricity belongs to the moment end plate and is kept apart from the general
        /// horizontal eccentricity above.
        /// </summary>
        private readonly double m_momentEndPlateHorizontalEccentricity;

        #endregion

        #region "Public Properties"


        /// <summary>
        /// Arguments map one to one onto the fields in the same order. The struct cannot be changed
        /// afterwards, so a different value needs a new instance.
        /// </summary>
        public RDrawingPanelWebExtensionData(double PanelWebThickness, double ColumnWidth, double ColumnFlangeThickness, double BeamWidth, double BeamFlangeThickness, double SlopeBeamAngle, double HorizontalEccenctricity, double VerticalEccentricity, bool TaperedBothSides, PlateDirection MomentEndPlateAlignment, double MomentEndPlateHorizontalEccentricity)
        {
            m_panelWebThickness = PanelWebThickness;
            m_columnWidth = ColumnWidth;
            m_columnFlangeThickness = ColumnFlangeThickness;
            m_beamWidth = BeamWidth;
            m_beamFlangeThickness = BeamFlangeThickness;
            m_slopeBeamAngle = SlopeBeamAngle;
            m_horizontalEccentricity = HorizontalEccenctricity;
            m_verticalEccentricity = VerticalEccentricity;
            m_taperedBothSides = TaperedBothSides;
            m_momentEndPlateAlignment = MomentEndPlateAlignment;
            m_momentEndPlateHorizontalEccentricity = MomentEndPlateHorizontalEccentricity;
        }

        public double PanelWebThickness
        {
            get { return m_panelWebThickness; }
        }

        public double ColumnWidth
        {
            get { return m_columnWidth; }
        }

        public double ColumnFlangeThickness
        {
            get { return m_columnFlangeThickness; }
        }
        public double BeamWidth
        {
            get { return m_beamWidth; }
        }

        public double BeamFlangeThickness
        {
            get { return m_beamFlangeThickness; }
        }
        public double SlopeBeamAngle
        {
            get { return m_slopeBeamAngle; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }
        public bool TaperedBothSides
        {
            get { return m_taperedBothSides; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return m_momentEndPlateAlignment; }
        }

        public double MomentEndPlateHorizontalEccentricity
        {
            get { return m_momentEndPlateHorizontalEccentricity; }
        }

        #endregion

    }


    /// <summary>
    /// Outline points for the panel, the lateral plate and the top plate, kept as three separate
    /// arrays.
    /// </summary>
    public struct RDrawingPanelWebExtensionCoordinates
    {
        private readonly MathExtensions.XYZ.xyz[] m_panelCoordinates;
        private readonly MathExtensions.XYZ.xyz[] m_lateralPlateCoordinates;
        private readonly MathExtensions.XYZ.xyz[] m_topPlateCoordinates;

        /// <summary>
        /// Only the array references are stored. The properties therefore return the caller's own
        /// arrays, and later changes to their elements show through this struct even though the
        /// fields are readonly.
        /// </summary>
        public RDrawingPanelWebExtensionCoordinates(MathExtensions.XYZ.xyz[] PanelCoordinates, MathExtensions.XYZ.xyz[] LateralPlateCoordinates, MathExtensions.XYZ.xyz[] TopPlateCoordinates)
        {
            m_panelCoordinates = PanelCoordinates;
            m_lateralPlateCoordinates = LateralPlateCoordinates;
            m_topPlateCoordinates = TopPlateCoordinates;
        }

        public MathExtensions.XYZ.xyz[] PanelCoordinates
        {
            get { return m_panelCoordinates; }
        }

        public MathExtensions.XYZ.xyz[] LateralPlateCoordinates
        {
            get { return m_lateralPlateCoordinates; }
        }

        public MathExtensions.XYZ.xyz[] TopPlateCoordinates
        {
            get { return m_topPlateCoordinates; }
        }
    }



    /// <summary>
    /// Offsets along three directions bundled as one value. Nothing here fixes a sign convention or
    /// unit.
    /// </summary>
    public struct REccentricity
    {
        private readonly double m_horizontal;
        private readonly double m_vertical;
        private readonly double m_lateral;

        public REccentricity(double Horizontal, double Vertical, double Lateral)
        {
            m_horizontal = Horizontal;
            m_vertical = Vertical;
            m_lateral = Lateral;
        }

        public double Horizontal
        {
            get { return m_horizontal; }
        }

        public double Vertical
        {
            get { return m_vertical; }
        }

        public double Lateral
        {
            get { return m_lateral; }
        }
    }


}
