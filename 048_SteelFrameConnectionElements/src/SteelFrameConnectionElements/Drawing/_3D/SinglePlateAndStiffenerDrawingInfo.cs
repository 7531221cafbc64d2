/*
 * Immutable value that carries single plate and stiffener geometry into the 3D drawing code. The
 * constructor takes all nineteen values at once. The read-only properties expose them for reading,
 * apart from the two plate-kind flags, which have none. Plate length and width are held separately
 * for the beam side and the support side. The stiffener block carries a validity flag, shared
 * width and length, and separate top and bottom thicknesses.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateAndStiffenerDrawingInfo
    {
        /// <summary>
        /// The plate type is held as a SinglePlateTypes value alongside the separate boolean kind
        /// flags below.
        /// </summary>
        SinglePlateTypes m_singlePlateType;

        double m_thickness;

        /// <summary>
        /// The length and width are stored twice, once per side. The beam-side and support-side
        /// sizes can differ.
        /// </summary>
        double m_plateLengthOnBeam;
        double m_plateLengthOnSupport;

        double m_plateWidthOnBeam;
        double m_plateWidthOnSupport;

        /// <summary>
        /// These are the horizontal and vertical LeH/LeV values for the single plate.
        /// </summary>
        double m_singlePlateLeH;
        double m_singlePlateLeV;

        /// <summary>
        /// Here the position is a double. EndPlateDrawingInfo holds its position as a
        /// ConnectionPosition.
        /// </summary>
        double m_posOfConnection;

        double m_distTopEdge;

        /// <summary>
        /// This flag is separate from the plate type and marks a plate used in pairs.
        /// </summary>
        bool m_doublePlate;

        /// <summary>
        /// These two flags are stored, but no property exposes them.
        /// </summary>
        bool m_isSimpleSinglePlate;
        bool m_isExtendedSinglePlate;

        /// <summary>
        /// The stiffener sizes below are kept alongside this flag. They are stored whether or not
        /// it is set.
        /// </summary>
        bool m_isValidStiffener;
        double m_stiffenerWidth;
        double m_stiffenerLength;

        /// <summary>
        /// The top and bottom stiffener thicknesses are independent, while width and length are
        /// shared.
        /// </summary>
        double m_topStiffenerThickness;
        double m_bottomStiffenerThickness;

        /// <summary>
        /// This field is set from the constructor's stiffenPlateAssigned argument and read back
        /// through StiffenPlateAssigned.
        /// </summary>
        bool m_stiffenPlateAssign;

        public SinglePlateAndStiffenerDrawingInfo(
            SinglePlateTypes singlePlateType,
            double thickness,
            double plateLengthOnBeam,
            double plateLengthOnSupport,
            double plateWidthOnBeam,
            double plateWidthOnSupport,
            double singlePlateLeH,
            double singlePlateLeV,
            double posOfConnection,
            double distTopEdge,
            bool doublePlate,
            bool isSimpleSinglePlate,
            bool isExtendedSinglePlate,
            bool isValidStiffener,
            double stiffenerWidth,
            double stiffenerLength,
            double topStiffenerThickness,
            double bottomStiffenerThickness,
            bool stiffenPlateAssigned
        )
        {
            m_singlePlateType               = singlePlateType;
            m_thickness                     = thickness;
            m_plateLengthOnBeam             = plateLengthOnBeam;
            m_plateLengthOnSupport          = plateLengthOnSupport;
            m_plateWidthOnBeam              = plateWidthOnBeam;
            m_plateWidthOnSupport           = plateWidthOnSupport;
            m_singlePlateLeH                = singlePlateLeH;
            m_singlePlateLeV                = singlePlateLeV;
            m_posOfConnection               = posOfConnection;
            m_distTopEdge                   = distTopEdge;
            m_doublePlate                   = doublePlate;
            m_isSimpleSinglePlate           = isSimpleSinglePlate;
            m_isExtendedSinglePlate         = isExtendedSinglePlate;
            m_isValidStiffener              = isValidStiffener;
            m_stiffenerWidth                = stiffenerWidth;
            m_stiffenerLength               = stiffenerLength;
            m_topStiffenerThickness         = topStiffenerThickness;
            m_bottomStiffenerThickness      = bottomStiffenerThickness;
            m_stiffenPlateAssign            = stiffenPlateAssigned;
        }

        public SinglePlateTypes SinglePlateType     => m_singlePlateType;

        public double Thickness                     => m_thickness;

        public double PlateLengthOnBeam             => m_plateLengthOnBeam;
        public double PlateLengthOnSupport          => m_plateLengthOnSupport;
        public double PlateWidthOnBeam              => m_plateWidthOnBeam;
        public double PlateWidthOnSupport           => m_plateWidthOnSupport;

        public double SinglePlateLeH                => m_singlePlateLeH;
        public double SinglePlateLeV                => m_singlePlateLeV;

        public double PosOfConnection               => m_posOfConnection;

        public double DistTopEdge                   => m_distTopEdge;

        public bool DoublePlate                     => m_doublePlate;

        public bool IsValidStiffener                => m_isValidStiffener;

        public double StiffenerWidth                => m_stiffenerWidth;
        public double StiffenerLength               => m_stiffenerLength;

        public double TopStiffenerThickness         => m_topStiffenerThickness;
        public double BottomStiffenerThickness      => m_bottomStiffenerThickness;
        public bool StiffenPlateAssigned            => m_stiffenPlateAssign;
    }
}
