/*
 * Immutable value that carries a rectangular base plate's dimensions, its column section's DXF
 * data and two weld offsets, handed to the base plate drawer as one unit.
 */
using ConnectionDesignFramework.Database;
using General.Data;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Part of the DTO that is sent to the RectangularBasePlateDrawer.
    /// </summary>
    public struct RRectangularBasePlateDXFDrawerData
    {
        /// <summary>
        /// Stores the four values exactly as given, with no range or null checks; once built, the
        /// instance cannot change because every field is readonly.
        /// </summary>
        public RRectangularBasePlateDXFDrawerData(RPlateDimensions PlateDimension, RSectionDXFData ColumnSection, double WeldTransversalOffset, double WeldLongitudinalOffset)
        {
            FPlateDimensions = PlateDimension;
            FColumnSection = ColumnSection;
            FWeldTransversalOffset = WeldTransversalOffset;
            FWeldLongitudinalOffset = WeldLongitudinalOffset;
        }

        /// <summary>
        /// Each readonly field sits next to a get-only property that returns it, so callers can
        /// read but never reassign.
        /// </summary>
        private readonly RPlateDimensions FPlateDimensions;

        public RPlateDimensions PlateDimensions
        {
            get { return FPlateDimensions; }
        }

        private readonly RSectionDXFData FColumnSection;

        public RSectionDXFData ColumnSection
        {
            get { return FColumnSection; }
        }

        private readonly double FWeldTransversalOffset;

        public double WeldTransversalOffset
        {
            get { return FWeldTransversalOffset; }
        }

        private readonly double FWeldLongitudinalOffset;

        public double WeldLongitudinalOffset
        {
            get { return FWeldLongitudinalOffset; }
        }

    }
}
