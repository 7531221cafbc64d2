/*
 * Records the weld arrangement, weld types, sizes and setbacks of the top and bottom flange plates
 * as one immutable value for the 3D drawing code. The constructor stores its thirteen arguments
 * unchanged in readonly fields. Each getter-only property returns one field, so nothing is
 * computed or validated here. Weld types, sizes and setbacks come in pairs, one unprefixed or
 * top-prefixed and one bottom-prefixed. The arrangement, the weld reduction flag and the total
 * weld length exist only once.
 */
using System.Runtime.CompilerServices;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Gathers the information of the FlangePlate Welds for generating the drawing 3d Views
    /// </summary>
    internal struct FlangePlateWeldDrawingInfo {
        /// <summary>
        /// One fillet arrangement is stored for the beam welds, with no separate top and bottom
        /// values.
        /// </summary>
        private readonly FilletArrangeType m_weldsBeamArrangeF;
        private readonly WeldTypeDraw m_topFlangePlateWeldType;
        private readonly WeldTypeDraw m_bottomFlangePlateWeldType;
        /// <summary>
        /// The support, beam and column web sizes each have an unprefixed field followed by a
        /// bottom-prefixed one. The unprefixed fields carry no top prefix, so identify them by
        /// their constructor argument.
        /// </summary>
        private readonly double m_flangePlateSupportWeldSize;
        private readonly double m_bottomFlangePlateSupportWeldSize;
        private readonly double m_flangePlateBeamWeldSize;
        private readonly double m_bottomFlangePlateBeamWeldSize;
        private readonly double m_weldColumnWebWeldSize;
        private readonly double m_bottomWeldColumnWebWeldSize;
        private readonly double m_topFlangePlateBeamWeldSetback;
        private readonly double m_bottomFlangePlateBeamWeldSetback;
        /// <summary>
        /// This is stored as a flag only, and no size in this struct is reduced according to it.
        /// </summary>
        private readonly bool m_considerWeldReduction;
        /// <summary>
        /// Only the bottom plate has a total weld length here; this struct has no top counterpart.
        /// </summary>
        private readonly double m_bottomFlangePlateTotalWeldLength;

        /// <summary>
        /// Eight consecutive double parameters come in one positional run, so two sizes swapped at
        /// the call site compile and are stored unnoticed. default(FlangePlateWeldDrawingInfo)
        /// skips this constructor and leaves every size, setback and length at zero.
        /// </summary>
        public FlangePlateWeldDrawingInfo(FilletArrangeType weldsBeamArrangeF,
                                          WeldTypeDraw topFlangePlateWeldType,
                                          WeldTypeDraw bottomFlangePlateWeldType,
                                          double flangePlateSupportWeldSize,
                                          double bottomFlangePlateSupportWeldSize,
                                          double flangePlateBeamWeldSize,
                                          double bottomFlangePlateBeamWeldSize,
                                          double weldColumnWebWeldSize,
                                          double bottomWeldColumnWebWeldSize,
                                          double topFlangePlateBeamWeldSetback,
                                          double bottomFlangePlateBeamWeldSetback,
                                          bool considerWeldReduction,
                                          double bottomFlangePlateTotalWeldLength) {
            m_weldsBeamArrangeF = weldsBeamArrangeF;
            m_topFlangePlateWeldType = topFlangePlateWeldType;
            m_bottomFlangePlateWeldType = bottomFlangePlateWeldType;
            m_flangePlateSupportWeldSize = flangePlateSupportWeldSize;
            m_bottomFlangePlateSupportWeldSize = bottomFlangePlateSupportWeldSize;
            m_flangePlateBeamWeldSize = flangePlateBeamWeldSize;
            m_bottomFlangePlateBeamWeldSize = bottomFlangePlateBeamWeldSize;
            m_weldColumnWebWeldSize = weldColumnWebWeldSize;
            m_bottomWeldColumnWebWeldSize = bottomWeldColumnWebWeldSize;
            m_topFlangePlateBeamWeldSetback = topFlangePlateBeamWeldSetback;
            m_bottomFlangePlateBeamWeldSetback = bottomFlangePlateBeamWeldSetback;
            m_considerWeldReduction = considerWeldReduction;
            m_bottomFlangePlateTotalWeldLength = bottomFlangePlateTotalWeldLength;
        }

        // Public Properties - Read-Only
        public FilletArrangeType WeldsBeamArrangeF { get { return m_weldsBeamArrangeF; } }

        public WeldTypeDraw TopFlangePlateWeldType { get { return m_topFlangePlateWeldType; } }

        public WeldTypeDraw BottomFlangePlateWeldType { get { return m_bottomFlangePlateWeldType; } }

        public double FlangePlateSupportWeldSize { get { return m_flangePlateSupportWeldSize; } }

        public double BottomFlangePlateSupportWeldSize { get { return m_bottomFlangePlateSupportWeldSize; } }

        public double FlangePlateBeamWeldSize { get { return m_flangePlateBeamWeldSize; } }

        public double BottomFlangePlateBeamWeldSize { get { return m_bottomFlangePlateBeamWeldSize; } }

        public double WeldColumnWebWeldSize { get { return m_weldColumnWebWeldSize; } }

        public double BottomWeldColumnWebWeldSize { get { return m_bottomWeldColumnWebWeldSize; } }

        public double TopFlangePlateBeamWeldSetback { get { return m_topFlangePlateBeamWeldSetback; } }

        public double BottomFlangePlateBeamWeldSetback { get { return m_bottomFlangePlateBeamWeldSetback; } }
        /// <summary>
        /// The flag and the total length below are returned exactly as passed.
        /// </summary>
        public bool ConsiderWeldReduction { get { return m_considerWeldReduction; } }

        public double BottomFlangePlateTotalWeldLength { get { return m_bottomFlangePlateTotalWeldLength; } }
    }
}
