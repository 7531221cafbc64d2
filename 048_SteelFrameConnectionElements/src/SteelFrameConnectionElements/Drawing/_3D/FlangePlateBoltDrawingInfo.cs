/*
 * Holds, as one immutable value, the bolt sizes and layout numbers for the top and bottom flange
 * plates that the 3D drawing code reads. The constructor copies its thirteen arguments into
 * readonly fields with no checks or conversion. Each property returns its field unchanged, so a
 * reader sees exactly what the caller passed, including zero or negative values. Bolt counts and
 * spacings are held once for both plates, while bolt length, edge distances and distance to the
 * beam edge are held separately for top and bottom.
 */
using System.Runtime.CompilerServices;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Gathers the information of the FlangePlate Bolts for generating the drawing 3d Views
    /// </summary>
    internal struct FlangePlateBoltDrawingInfo {

        /// <summary>
        /// Only one diameter is stored, so the top and bottom flange plate bolts share it.
        /// </summary>
        private readonly double m_diameter;
        private readonly double m_topFlangePlateBoltLength;
        private readonly double m_bottomFlangePlateBoltLength;
        /// <summary>
        /// The column and row counts are ints, while every other dimension is a double. No range is
        /// enforced, so a zero or negative count is stored as given.
        /// </summary>
        private readonly int m_flangePlateBeamNcol;
        private readonly int m_flangePlateBeamNrow;
        /// <summary>
        /// These are the spacings in the two directions. Like the counts, they have no separate top
        /// or bottom value.
        /// </summary>
        private readonly double m_flangePlateBeamSpaH;
        private readonly double m_flangePlateBeamSpaV;
        private readonly double m_topFlangePlateBeamLeV;
        private readonly double m_topFlangePlateBeamLeH;
        /// <summary>
        /// The same quantity is also stored in FlangePlateDrawingInfo. Nothing keeps the two copies
        /// equal, so the caller must pass matching values to both structs.
        /// </summary>
        private readonly double m_topFlangePlateDistToBeamEdge;
        private readonly double m_bottomFlangePlateBeamLeV;
        private readonly double m_bottomFlangePlateBeamLeH;
        private readonly double m_bottomFlangePlateDistToBeamEdge;

        /// <summary>
        /// Twelve of the thirteen parameters are doubles in one positional list, so swapping two
        /// arguments still compiles and is stored silently; keep the call in the order of this
        /// signature. Because this is a struct, default(FlangePlateBoltDrawingInfo) skips this
        /// constructor and gives zero for every count and dimension.
        /// </summary>
        public FlangePlateBoltDrawingInfo(double diameter,
                                          double topFlangePlateBoltLength,
                                          double bottomFlangePlateBoltLength,
                                          int flangePlateBeamNcol,
                                          int flangePlateBeamNrow,
                                          double flangePlateBeamSpaH,
                                          double flangePlateBeamSpaV,
                                          double topFlangePlateBeamLeV,
                                          double topFlangePlateBeamLeH,
                                          double topFlangePlateDistToBeamEdge,
                                          double bottomFlangePlateBeamLeV,
                                          double bottomFlangePlateBeamLeH,
                                          double bottomFlangePlateDistToBeamEdge) {
            m_diameter = diameter;
            m_topFlangePlateBoltLength = topFlangePlateBoltLength;
            m_bottomFlangePlateBoltLength = bottomFlangePlateBoltLength;
            m_flangePlateBeamNcol = flangePlateBeamNcol;
            m_flangePlateBeamNrow = flangePlateBeamNrow;
            m_flangePlateBeamSpaH = flangePlateBeamSpaH;
            m_flangePlateBeamSpaV = flangePlateBeamSpaV;
            m_topFlangePlateBeamLeV = topFlangePlateBeamLeV;
            m_topFlangePlateBeamLeH = topFlangePlateBeamLeH;
            m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
            m_bottomFlangePlateBeamLeV = bottomFlangePlateBeamLeV;
            m_bottomFlangePlateBeamLeH = bottomFlangePlateBeamLeH;
            m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
        }

        // Public Properties - Read-Only
        public double Diameter { get { return m_diameter; } }

        public double TopFlangePlateBoltLength { get { return m_topFlangePlateBoltLength; } }

        public double BottomFlangePlateBoltLength { get { return m_bottomFlangePlateBoltLength; } }

        public int FlangePlateBeamNcol { get { return m_flangePlateBeamNcol; } }

        public int FlangePlateBeamNrow { get { return m_flangePlateBeamNrow; } }

        public double FlangePlateBeamSpaH { get { return m_flangePlateBeamSpaH; } }

        public double FlangePlateBeamSpaV { get { return m_flangePlateBeamSpaV; } }

        public double TopFlangePlateBeamLeV { get { return m_topFlangePlateBeamLeV; } }

        public double TopFlangePlateBeamLeH { get { return m_topFlangePlateBeamLeH; } }

        public double TopFlangePlateDistToBeamEdge { get { return m_topFlangePlateDistToBeamEdge; } }

        public double BottomFlangePlateBeamLeV { get { return m_bottomFlangePlateBeamLeV; } }

        public double BottomFlangePlateBeamLeH { get { return m_bottomFlangePlateBeamLeH; } }

        public double BottomFlangePlateDistToBeamEdge { get { return m_bottomFlangePlateDistToBeamEdge; } }
    }
}
