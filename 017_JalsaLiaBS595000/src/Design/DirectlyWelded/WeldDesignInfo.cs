/*
 * Groups the weld data for the four welded joints of a directly welded connection: beam flange,
 * beam web, extension plate and vertical stiffener. Each joint has three matching entries: a
 * WeldTypeDraw, a Weld and a size. The constructor takes all four draw types first, then all four
 * Weld objects, then all four sizes, each group in that same joint order. Callers must keep to
 * this order, because every argument within a group has the same type and a swap would not be
 * caught at compile time.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct WeldDesignInfo
    {
        private readonly WeldTypeDraw m_beamFlangeWeldType;
        private readonly WeldTypeDraw m_beamWebWeldType;
        private readonly WeldTypeDraw m_extensionWeldType;
        private readonly WeldTypeDraw m_verticalStiffenerWeldType;
        private readonly Weld m_beamFlangeWeld;
        private readonly Weld m_beamWebWeld;
        private readonly Weld m_extensionWeld;
        private readonly Weld m_verticalStiffenerWeld;
        /// <summary>
        /// The sizes are held separately from the Weld objects, so each size is whatever the caller
        /// passed. It is not read from the Weld.
        /// </summary>
        private readonly double m_beamFlangeWeldSize;
        private readonly double m_beamWebWeldSize;
        private readonly double m_extensionWeldSize;
        private readonly double m_verticalStiffenerWeldSize;

        /// <summary>
        /// Argument order within each group is flange, web, extension, stiffener.
        /// </summary>
        public WeldDesignInfo(WeldTypeDraw beamFlangeWeldType, WeldTypeDraw beamWebWeldType, WeldTypeDraw extensionWeldType, WeldTypeDraw verticalStiffenerWeldType,
            Weld beamFlangeWeld, Weld beamWebWeld, Weld extensionWeld, Weld verticalStiffenerWeld, double beamFlangeWeldSize, double beamWebWeldSize,
            double extensionWeldSize, double verticalStiffenerWeldSize)
        {
            m_beamFlangeWeldType = beamFlangeWeldType;
            m_beamWebWeldType = beamWebWeldType;
            m_extensionWeldType = extensionWeldType;
            m_verticalStiffenerWeldType = verticalStiffenerWeldType;
            m_beamFlangeWeld = beamFlangeWeld;
            m_beamWebWeld = beamWebWeld;
            m_extensionWeld = extensionWeld;
            m_verticalStiffenerWeld = verticalStiffenerWeld;
            m_beamFlangeWeldSize = beamFlangeWeldSize;
            m_beamWebWeldSize = beamWebWeldSize;
            m_extensionWeldSize = extensionWeldSize;
            m_verticalStiffenerWeldSize = verticalStiffenerWeldSize;
        }

        public WeldTypeDraw BeamFlangeWeldType => m_beamFlangeWeldType;

        public WeldTypeDraw BeamWebWeldType => m_beamWebWeldType;

        public WeldTypeDraw ExtensionWeldType => m_extensionWeldType;

        public WeldTypeDraw VerticalStiffenerWeldType => m_verticalStiffenerWeldType;

        public Weld BeamFlangeWeld => m_beamFlangeWeld;

        public Weld BeamWebWeld => m_beamWebWeld;

        public Weld ExtensionWeld => m_extensionWeld;

        public Weld VerticalStiffenerWeld => m_verticalStiffenerWeld;

        public double BeamFlangeWeldSize => m_beamFlangeWeldSize;

        public double BeamWebWeldSize => m_beamWebWeldSize;

        public double ExtensionWeldSize => m_extensionWeldSize;

        /// <summary>
        /// Returns the vertical stiffener weld size; the property name is used as it stands by
        /// callers.
        /// </summary>
        public double VerticalStiffenerWelSized => m_verticalStiffenerWeldSize;
    }
}
