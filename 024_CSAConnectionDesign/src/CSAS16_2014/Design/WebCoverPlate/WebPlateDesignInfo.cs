using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    /// <summary>
    /// Stores necessary info for Design.
    /// </summary>
    internal struct WebPlateDesignInfo
    {
        #region Fields

        /// <summary>
        /// Only the material reference is stored. Fy and Fu are read from it on each access instead
        /// of being copied in.
        /// </summary>
        private readonly Material m_material;
        private readonly double m_distanceBeamTopEdge;
        private readonly bool m_doublePlate;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly bool m_isWelded;
        /// <summary>
        /// These fields hold the fixed geometry and options for the splice. They do not change
        /// while the optimizable values are varied.
        /// </summary>
        private readonly double m_widthToSpliceCentre;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WebPlateDesignInfo" /> struct.
        /// </summary>
        /// <param name="material">The material.</param>
        /// <param name="distTopEdge">The dist top flange edge.</param>
        /// <param name="connectionPosition">The connection position.</param>
        /// <param name="widthToSpliceCentre">The width to splice centre.</param>
        /// <param name="doublePlate">if set to <c>true</c> [double plate].</param>
        /// <param name="isWelded">if set to <c>true</c> [is welded].</param>
        public WebPlateDesignInfo(
            Material material, double distTopEdge, ConnectionPosition connectionPosition, double widthToSpliceCentre, 
            bool doublePlate, bool isWelded)
        {
            // In the parameter list, widthToSpliceCentre sits between connectionPosition and
            // doublePlate. That order differs from the field order, so positional calls must
            // follow the signature.
            m_material = material;
            m_distanceBeamTopEdge = distTopEdge;
            m_connectionPosition = connectionPosition;
            // doublePlate and isWelded are adjacent bools. Swapping them compiles without error,
            // so named arguments at call sites help avoid mistakes.
            m_doublePlate = doublePlate;
            m_isWelded = isWelded;
            m_widthToSpliceCentre = widthToSpliceCentre;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the width of the web cover plate to splice centre.
        /// </summary>
        /// <value>
        /// The width to splice centre.
        /// </value>
        public double WidthToSpliceCentre
        {
            get { return m_widthToSpliceCentre; }
        }

        /// <summary>
        /// Gets a value indicating whether web plate is welded or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if web plate is welded; otherwise, <c>false</c>.
        /// </value>
        public bool IsWelded
        {
            get { return m_isWelded; }
        }

        /// <summary>
        /// Gets the type of the web connection.
        /// </summary>
        /// <value>
        /// The type of the connection.
        /// </value>
        public ConnectionPosition ConnectionPosition
        {
            get { return m_connectionPosition; }
        }

        /// <summary>
        /// Gets the distance from the beam's top edge to the cover plate.
        /// </summary>
        /// <value>
        /// The dist top edge.
        /// </value>
        public double DistanceBeamTopEdge
        {
            get { return m_distanceBeamTopEdge; }
        }

        /// <summary>
        /// Gets the yield strength.
        /// </summary>
        public double Fy
        {
            // This reads through to the stored material each time. It gives no fallback if the
            // struct was created with default rather than through the constructor.
            get { return m_material.Fy; }
        }

        /// <summary>
        /// Gets the ultimate strength.
        /// </summary>
        public double Fu
        {
            get { return m_material.Fu; }
        }

        /// <summary>
        /// Gets a value indicating whether web cover plate will be double plated.
        /// </summary>
        /// <value>
        /// <c>true</c> if double plated; otherwise, <c>false</c>.
        /// </value>
        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }

        #endregion
    }
}
