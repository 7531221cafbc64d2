/*
 * Describes one weld of the connection: the weld itself, its fillet arrangement, and side, top and
 * bottom lengths. Fexx is read from the stored weld on each access rather than kept in a field,
 * and the lengths are returned as given. A parameterless instance, such as the one
 * SinglePlateSimpleDesignAISC passes to its base, leaves every field at its default: zero lengths
 * and a default weld.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// Weld design info.
    /// </summary>
    public struct  WeldDesignInfo
    {
        //*============================================================================
        //* Fields
        //*============================================================================
        private readonly Weld                   m_weld;
        /// <summary>
        /// Stored for callers to branch on. This struct does not relate it to the three lengths.
        /// </summary>
        private readonly FilletArrangeType      m_filletType;
        /// <summary>
        /// The three lengths are independent fields. None is derived from another or from the
        /// fillet type.
        /// </summary>
        private readonly double                 m_sideWeldLength;
        private readonly double                 m_topWeldLength;
        private readonly double                 m_bottomWeldLength;
        //*============================================================================
        //* Constructor
        //*============================================================================
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="weld">Weld.</param>
        public WeldDesignInfo(Weld weld, FilletArrangeType filletType, double sideWeldLength, 
            double topWeldLength, double bottomWeldLength)
        {
            // All five values are stored without checks, so zero or negative lengths are accepted.
            m_weld = weld;
            m_filletType = filletType;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }
        //*============================================================================
        //* Properties
        //*============================================================================
        /// <summary>
        /// Weld.
        /// </summary>
        public Weld Weld { get { return m_weld; } }
        /// <summary>
        /// Fillet type.
        /// </summary>
        public FilletArrangeType FilletType { get { return m_filletType; } }
        /// <summary>
        /// Correct filler strength.
        /// </summary>
        public double Fexx { get { return m_weld.Fexx; } }
        /// <summary>
        /// Weld side length.
        /// </summary>
        public double SideWeldLength { get { return m_sideWeldLength; } }
        /// <summary>
        /// Weld top length.
        /// </summary>
        public double TopWeldLength { get { return m_topWeldLength; } }
        /// <summary>
        /// Weld bottom length.
        /// </summary>
        public double BottomWeldLength { get { return m_bottomWeldLength; } }
    }
}
