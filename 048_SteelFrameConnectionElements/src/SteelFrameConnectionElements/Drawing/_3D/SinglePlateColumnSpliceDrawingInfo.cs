/*
 * Carries the plate geometry of a single-plate column splice from the geometry step to the plate
 * drawing. It holds the thickness, one width and separate bottom and top lengths, bottom and top
 * LeH and LeV values, the connection position and top-edge distance, flags for symmetry, a second
 * plate and bottom or top fillers, and the filler thickness and translations. Nothing is derived:
 * the constructor copies each of its twenty arguments into a field and each property returns that
 * field unchanged.
 */
using System.Linq;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Auxiliary struct to pass plate drawing data from Geometry, where it is calculated, to plate drawing, where it is drawn
    /// </summary>
    internal struct SinglePlateColumnSpliceDrawingInfo {

        private readonly bool m_symmetrical;
        private readonly double m_thickness;
        private readonly double m_bottomPlateLength;
        private readonly double m_topPlateLength;
        /// <summary>
        /// A single width serves both halves, whereas the length and the LeH and LeV values are
        /// kept separately for the bottom and the top.
        /// </summary>
        private readonly double m_plateWidth;
        private readonly double m_singlePlateBottomLeH;
        private readonly double m_singlePlateBottomLeV;
        private readonly double m_singlePlateTopLeH;
        private readonly double m_singlePlateTopLeV;
        private readonly double m_posOfConnection;
        private readonly double m_distTopEdge;
        private readonly bool m_doublePlate;
        /// <summary>
        /// The two filler flags are independent, so either side, both or neither may be flagged;
        /// only one filler thickness and one horizontal translation are stored, while the
        /// out-of-plate translation is kept per side.
        /// </summary>
        private readonly bool m_hasBottomFiller;
        private readonly bool m_hasTopFiller;
        private readonly double m_fillerThickness;
        private readonly double m_fillerHorizontalTranslation;
        private readonly double m_fillerBottomSideOutOfPlateTraslation;
        private readonly double m_fillerTopSideOutOfPlateTraslation;
        /// <summary>
        /// Unlike the other fields these two are not marked readonly, but only the constructor
        /// assigns them, so they stay fixed after construction like the rest.
        /// </summary>
        private double m_bottomLongDistToEdge;
        private double m_topLongDistToEdge;
        /// <summary>
        /// Positional order differs from field order: both LeH values come before both LeV values,
        /// and the two long distances to edge come last, so callers must follow this signature
        /// rather than the field list.
        /// </summary>
        public SinglePlateColumnSpliceDrawingInfo(bool symmetrical, double thickness, double bottomPlateLength, double topPlateLength, double plateWidth, double singlePlateBottomLeH, double singlePlateTopLeH, double singlePlateBottomLeV, double singlePlateTopLeV, double posOfConnection, double distTopEdge, bool doublePlate, bool hasBottomFiller, bool hasTopFiller, double fillerThickness, double fillerHorizontalTranslation, double fillerBottomSideOutOfPlateTraslation, double fillerTopSideOutOfPlateTraslation, double bottomLongDistToEdge, double topLongDistToEdge) {
            m_symmetrical = symmetrical;
            m_thickness = thickness;
            m_bottomPlateLength = bottomPlateLength;
            m_topPlateLength = topPlateLength;
            m_plateWidth = plateWidth;
            m_singlePlateBottomLeH = singlePlateBottomLeH;
            m_singlePlateTopLeH = singlePlateTopLeH;
            m_singlePlateBottomLeV = singlePlateBottomLeV;
            m_singlePlateTopLeV = singlePlateTopLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_doublePlate = doublePlate;
            m_hasBottomFiller = hasBottomFiller;
            m_hasTopFiller = hasTopFiller;
            m_fillerThickness = fillerThickness;
            m_fillerHorizontalTranslation = fillerHorizontalTranslation;
            m_fillerBottomSideOutOfPlateTraslation = fillerBottomSideOutOfPlateTraslation;
            m_fillerTopSideOutOfPlateTraslation = fillerTopSideOutOfPlateTraslation;
            m_bottomLongDistToEdge = bottomLongDistToEdge;
            m_topLongDistToEdge = topLongDistToEdge;
        }

        public bool Symmetrical => m_symmetrical;

        public double Thickness => m_thickness;

        public double BottomPlateLength => m_bottomPlateLength;

        public double TopPlateLength => m_topPlateLength;

        public double PlateWidth => m_plateWidth;

        public double SinglePlateBottomLeH => m_singlePlateBottomLeH;

        public double SinglePlateTopLeH => m_singlePlateTopLeH;

        public double SinglePlateBottomLeV => m_singlePlateBottomLeV;

        public double SinglePlateTopLeV => m_singlePlateTopLeV;

        public double PosOfConnection => m_posOfConnection;

        public double DistTopEdge => m_distTopEdge;

        public bool DoublePlate => m_doublePlate;

        public bool HasBottomFiller => m_hasBottomFiller;

        public bool HasTopFiller => m_hasTopFiller;

        public double FillerThickness => m_fillerThickness;

        public double FillerHorizontalTranslation => m_fillerHorizontalTranslation;

        public double FillerBottomSideOutOfPlateTraslation => m_fillerBottomSideOutOfPlateTraslation;

        public double FillerTopSideOutOfPlateTraslation => m_fillerTopSideOutOfPlateTraslation;

        public double BottomLongDistToEdge => m_bottomLongDistToEdge;

        public double TopLongDistToEdge => m_topLongDistToEdge;
    }
}
