/*
 * Carries the geometry of the top and bottom flange plates, their text descriptions and the filler
 * thickness, fixed at construction for the 3D drawing code to read. Each of the sixteen
 * constructor arguments goes unchanged into a readonly field exposed by a getter-only property.
 * Values cannot change after creation, and no member derives one value from another. Most
 * dimensions come in top and bottom pairs. Extra length, extra width, the CS width, plate
 * separation, the double-plate flag and filler thickness are single values that serve both plates.
 */
using System.Runtime.CompilerServices;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Gathers the information of the Flange Plates configuration for generating the drawing 3d Views
    /// </summary>
    internal struct FlangePlateDrawingInfo {

        private readonly double m_topFlangePlateThickness;
        private readonly double m_bottomFlangePlateThickness;
        private readonly double m_topFlangePlateLength;
        private readonly double m_bottomFlangePlateLength;
        /// <summary>
        /// This is kept apart from the top and bottom lengths and never added to them here. Any
        /// combining happens in the code that reads these properties.
        /// </summary>
        private readonly double m_flangePlateExtraLength;
        private readonly double m_topFlangePlateWidth;
        private readonly double m_bottomFlangePlateWidth;
        private readonly double m_flangePlateExtraWidth;
        private readonly double m_flangePlateWidthCS;
        /// <summary>
        /// FlangePlateMembersDrawingInfo also receives this as its own field. The two copies are
        /// independent, so callers must pass the same value to both.
        /// </summary>
        private readonly double m_userPlatesSeparation;
        /// <summary>
        /// This is the only flag in the struct. The widths and thicknesses are stored the same way
        /// whatever its value.
        /// </summary>
        private readonly bool m_hasDoublePlate;
        /// <summary>
        /// These duplicate the distances held in FlangePlateBoltDrawingInfo, with nothing tying the
        /// copies together.
        /// </summary>
        private readonly double m_topFlangePlateDistToBeamEdge;
        private readonly double m_bottomFlangePlateDistToBeamEdge;
        /// <summary>
        /// The descriptions are reference fields with no null check, and
        /// default(FlangePlateDrawingInfo) leaves both null. Readers should not assume that text is
        /// present.
        /// </summary>
        private readonly string m_topFlangePlateDescription;
        private readonly string m_bottomFlangePlateDescription;
        private readonly double m_fillerThickness;

        /// <summary>
        /// Thirteen of the sixteen parameters are doubles in a long positional list, so an argument
        /// in the wrong slot compiles and is stored unnoticed. The body only copies each parameter
        /// to the field of the same name.
        /// </summary>
        public FlangePlateDrawingInfo(double topFlangePlateThickness,
                                      double bottomFlangePlateThickness,
                                      double topFlangePlateLength,
                                      double bottomFlangePlateLength,
                                      double flangePlateExtraLength,
                                      double topFlangePlateWidth,
                                      double bottomFlangePlateWidth,
                                      double flangePlateExtraWidth,
                                      double flangePlateWidthCS,
                                      double userPlatesSeparation,
                                      bool hasDoublePlate,
                                      double topFlangePlateDistToBeamEdge,
                                      double bottomFlangePlateDistToBeamEdge,
                                      string topFlangePlateDescription,
                                      string bottomFlangePlateDescription,
                                      double fillerThickness) {
            m_topFlangePlateThickness = topFlangePlateThickness;
            m_bottomFlangePlateThickness = bottomFlangePlateThickness;
            m_topFlangePlateLength = topFlangePlateLength;
            m_bottomFlangePlateLength = bottomFlangePlateLength;
            m_flangePlateExtraLength = flangePlateExtraLength;
            m_topFlangePlateWidth = topFlangePlateWidth;
            m_bottomFlangePlateWidth = bottomFlangePlateWidth;
            m_flangePlateExtraWidth = flangePlateExtraWidth;
            m_flangePlateWidthCS = flangePlateWidthCS;
            m_userPlatesSeparation = userPlatesSeparation;
            m_hasDoublePlate = hasDoublePlate;
            m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
            m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
            m_topFlangePlateDescription = topFlangePlateDescription;
            m_bottomFlangePlateDescription = bottomFlangePlateDescription;
            m_fillerThickness = fillerThickness;
        }

        // Public Properties - Read-Only
        public double TopFlangePlateThickness { get { return m_topFlangePlateThickness; } }

        public double BottomFlangePlateThickness { get { return m_bottomFlangePlateThickness; } }

        public double TopFlangePlateLength { get { return m_topFlangePlateLength; } }

        public double BottomFlangePlateLength { get { return m_bottomFlangePlateLength; } }

        public double FlangePlateExtraLength { get { return m_flangePlateExtraLength; } }

        public double TopFlangePlateWidth { get { return m_topFlangePlateWidth; } }

        public double BottomFlangePlateWidth { get { return m_bottomFlangePlateWidth; } }

        public double FlangePlateExtraWidth { get { return m_flangePlateExtraWidth; } }

        public double FlangePlateWidthCS { get { return m_flangePlateWidthCS; } }

        public double UserPlatesSeparation { get { return m_userPlatesSeparation; } }

        /// <summary>
        /// The flag is returned exactly as stored, and no other property in this struct changes
        /// with it.
        /// </summary>
        public bool HasDoublePlate { get { return m_hasDoublePlate; } }

        public double TopFlangePlateDistToBeamEdge { get { return m_topFlangePlateDistToBeamEdge; } }

        public double BottomFlangePlateDistToBeamEdge { get { return m_bottomFlangePlateDistToBeamEdge; } }

        public string TopFlangePlateDescription { get { return m_topFlangePlateDescription; } }

        public string BottomFlangePlateDescription { get { return m_bottomFlangePlateDescription; } }

        public double FillerThickness { get { return m_fillerThickness; } }
    }
}
