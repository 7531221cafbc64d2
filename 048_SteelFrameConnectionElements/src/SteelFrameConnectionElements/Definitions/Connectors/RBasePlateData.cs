/*
 * Holds a base plate's three dimensions, stored in TValueAlertDbl objects and read through their
 * Value, together with its shape, type, material and placement on the support. Corner coordinates
 * are rebuilt from the current dimensions on each read of Coordinates.
 */
using MathExtensions;
using ConnectionDesignFramework.Database;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RBasePlateData
    {
        //Working Variables
        private readonly TValueAlertDbl m_longitudinalDim;
        private readonly TValueAlertDbl m_transversalDim;
        private readonly TValueAlertDbl m_thickness;

        /// <summary>
        /// Chaining to this() zero-initialises every field, including the auto-property backing
        /// fields, so the struct is fully assigned before the three dimensions are set.
        /// </summary>
        public RBasePlateData(TValueAlertDbl LongitudinalDim, TValueAlertDbl TransversalDim, TValueAlertDbl Thickness) : this()
        {
            m_longitudinalDim = LongitudinalDim;
            m_transversalDim = TransversalDim;
            m_thickness = Thickness;
        }

        #region Public Fields
        //No issue in having public, as they include no Checks
        public BasePlateShape PlateShape { get; set; }
        public BasePlateType ConnectionType { get; set; }
        public Material Material { get; set; }
        public PlateComponentType PlateComponentType { get; set; }
        public BasePlateLocationOnSupport LocationOnSupport { get; set; }
        public double LongitudinalOffsetOnSupport { get; set; }
        public double TransversalOffsetOnSupport { get; set; }
        #endregion Public Fields


        #region Public Methods
        /// <summary>
        /// Returns the four corners counterclockwise from the lower-left, with width along X and
        /// length along Y, e.g. length 400 and width 300 give (-150,-200), (150,-200), (150,200),
        /// (-150,200).
        /// </summary>
        public xyz[] CalculateCoordinates(double Length, double Width)
        {
            return new xyz[] {
                new xyz(-Width/ 2, -Length/ 2),
                new xyz(Width/ 2, -Length/ 2),
                new xyz(Width/ 2, Length/ 2),
                new xyz(-Width/ 2, Length/ 2)
                };
        }
        #endregion Public Methods

        #region Public Properties
        public double LongitudinalDim { get => m_longitudinalDim.Value; set => m_longitudinalDim.Value = value; }
        public double TransversalDim
        {
            // A circular plate has a single size, its diameter, so the getter reads the
            // longitudinal value; the setter still writes the separate transversal value.
            get => PlateShape == BasePlateShape.Circular ? m_longitudinalDim.Value : m_transversalDim.Value;
            set => m_transversalDim.Value = value;
        }
        public double Thickness { get => m_thickness.Value; set => m_thickness.Value = value; }
        /// <summary>
        /// Half the stored dimension plus the offset on the support, e.g. 400/2 + 50 = 250. The
        /// transversal version reads the stored transversal value directly, without the circular
        /// substitution.
        /// </summary>
        public double LongitudinalDistBasePlateToSupportEdge => m_longitudinalDim.Value / 2 + LongitudinalOffsetOnSupport;
        public double TransversalDistBasePlateToSupportEdge => m_transversalDim.Value / 2 + TransversalOffsetOnSupport;

        /// <summary>
        /// For a circular plate this gives the square around the disc, since both sides equal the
        /// diameter.
        /// </summary>
        public xyz[] Coordinates => CalculateCoordinates(LongitudinalDim, TransversalDim);

        #endregion Public Properties
    }
}
