/*
 * Carries the plate, edge-distance and filler geometry of a single-plate beam splice to the 3D
 * drawing code. The constructor takes twenty values and stores each in a private field, and the
 * properties expose them read-only. Nothing is validated or derived here, so widths, edge
 * distances and filler offsets arrive exactly as passed. Left and right values are kept apart so
 * the two spliced beams can differ. Flags record whether the layout is symmetrical, whether the
 * plate is doubled, and which sides carry a filler.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateBeamSpliceDrawingInfo
    {
        /// <summary>
        /// Long runs of consecutive doubles mean a call with arguments out of order still compiles.
        /// The two trailing doubles feed LeftLongDistToEdge and RightLongDistToEdge.
        /// </summary>
        public SinglePlateBeamSpliceDrawingInfo(bool symmetrical, double thickness, double plateLength,
                                                double plateWidthOnLeftBeam, double plateWidthOnRightBeam, double singlePlateLeftLeH,
                                                double singlePlateRightLeH, double singlePlateLeftLeV, double singlePlateRightLeV,
                                                double posOfConnection, double distTopEdge, bool doublePlate, bool hasLeftFiller, bool hasRightFiller,
                                                double fillerThickness, double fillerVerticalTranslation, double fillerLeftSideOutOfPlateTraslation,
                                                double fillerRightSideOutOfPlateTraslation, double leftLongDistToEdge, double rightLongDistToEdge)
        {
            m_symmetrical = symmetrical;
            m_thickness = thickness;
            m_plateLength = plateLength;
            m_plateWidthOnLeftBeam = plateWidthOnLeftBeam;
            m_plateWidthOnRightBeam = plateWidthOnRightBeam;
            m_singlePlateLeftLeH = singlePlateLeftLeH;
            m_singlePlateRightLeH = singlePlateRightLeH;
            m_singlePlateLeftLeV = singlePlateLeftLeV;
            m_singlePlateRightLeV = singlePlateRightLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_doublePlate = doublePlate;
            m_hasLeftFiller = hasLeftFiller;
            m_hasRightFiller = hasRightFiller;
            m_fillerThickness = fillerThickness;
            m_fillerVerticalTranslation = fillerVerticalTranslation;
            m_fillerLeftSideOutOfPlateTraslation = fillerLeftSideOutOfPlateTraslation;
            m_fillerRightSideOutOfPlateTraslation = fillerRightSideOutOfPlateTraslation;
            m_leftLongDistToEdge = leftLongDistToEdge;
            m_rightLongDistToEdge = rightLongDistToEdge;
        }

        #region PlateInfo

        /// <summary>
        /// This flag is stored next to separate left and right values, and nothing here forces
        /// those pairs to be equal when it is true. Readers that need matching sides must not
        /// assume the flag guarantees it.
        /// </summary>
        public bool Symmetrical
        {
            get { return m_symmetrical; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public double PlateLength
        {
            get { return m_plateLength; }
        }

        public double PlateWidthOnLeftBeam
        {
            get { return m_plateWidthOnLeftBeam; }
        }

        public double PlateWidthOnRightBeam
        {
            get { return m_plateWidthOnRightBeam; }
        }

        public double SinglePlateLeftLeH
        {
            get { return m_singlePlateLeftLeH; }
        }

        public double SinglePlateRightLeH
        {
            get { return m_singlePlateRightLeH; }
        }

        public double SinglePlateLeftLeV
        {
            get { return m_singlePlateLeftLeV; }
        }

        public double SinglePlateRightLeV
        {
            get { return m_singlePlateRightLeV; }
        }

        public double PosOfConnection
        {
            get { return m_posOfConnection; }
        }

        public double DistTopEdge
        {
            get { return m_distTopEdge; }
        }

        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }

        /// <summary>
        /// The filler flags do not touch FillerThickness or the filler translations, so those
        /// values stay populated even when a flag is false. One thickness and one vertical
        /// translation are shared by both sides.
        /// </summary>
        public bool HasLeftFiller
        {
            get { return m_hasLeftFiller; }
        }

        public bool HasRightFiller
        {
            get { return m_hasRightFiller; }
        }

        public double FillerThickness
        {
            get { return m_fillerThickness; }
        }

        public double FillerVerticalTranslation
        {
            get { return m_fillerVerticalTranslation; }
        }

        public double FillerLeftSideOutOfPlateTraslation
        {
            get { return m_fillerLeftSideOutOfPlateTraslation; }
        }

        public double FillerRightSideOutOfPlateTraslation
        {
            get { return m_fillerRightSideOutOfPlateTraslation; }
        }

        public double LeftLongDistToEdge
        {
            get { return m_leftLongDistToEdge; }
        }

        public double RightLongDistToEdge
        {
            get { return m_rightLongDistToEdge; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// The fields are declared in a different order from the constructor parameters. This has
        /// no effect, because the constructor assigns each one by name.
        /// </summary>
        private readonly bool m_symmetrical;
        private readonly double m_thickness;
        private readonly double m_plateLength;
        private readonly double m_plateWidthOnLeftBeam;
        private readonly double m_plateWidthOnRightBeam;
        private readonly double m_singlePlateLeftLeH;
        private readonly double m_singlePlateLeftLeV;
        private readonly double m_singlePlateRightLeH;
        private readonly double m_singlePlateRightLeV;
        private readonly double m_posOfConnection;
        private readonly double m_distTopEdge;
        private readonly bool m_doublePlate;
        private readonly bool m_hasLeftFiller;
        private readonly bool m_hasRightFiller;
        private readonly double m_fillerThickness;
        private readonly double m_fillerVerticalTranslation;
        private readonly double m_fillerLeftSideOutOfPlateTraslation;
        private readonly double m_fillerRightSideOutOfPlateTraslation;
        /// <summary>
        /// Unlike the fields above, these two are not marked readonly. No member of the struct
        /// writes them after construction, and the properties expose only getters.
        /// </summary>
        private double m_leftLongDistToEdge;
        private double m_rightLongDistToEdge;

        #endregion
    }
}
