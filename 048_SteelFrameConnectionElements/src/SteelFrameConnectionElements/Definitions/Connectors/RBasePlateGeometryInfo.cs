/*
 * Describes the parts beneath a base plate: a shear stiffener that is either a plate lug or a
 * section stub, the lug's own sizes, the concrete support, and the grout size and offset.
 * GeometryShearStiffenerInfo wraps either one RShearLugData or a Section and answers width and
 * height according to which kind it holds. RShearLugData can take its widths from the base plate
 * sizes it carries instead of from its own stored values.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using System;
using System.Linq;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The constructor used fixes the kind. A default instance has kind None, giving a width of 0
    /// and, as its height, the default lug's thickness, which is also 0.
    /// </summary>
    public struct GeometryShearStiffenerInfo
    {
        public enum ShearType
        {
            None,
            Lug,
            Stub
        }

        private readonly Section m_section;
        private readonly double m_depth;
        private readonly ShearType m_shearType;
        private readonly RShearLugData m_shearLug;

        /// <summary>
        /// A stub built from a steel section; it carries an empty lug, so lug-only properties read
        /// defaults.
        /// </summary>
        public GeometryShearStiffenerInfo(Section section, double depth)
        {
            m_shearType = ShearType.Stub;
            m_section = section;
            m_depth = depth;
            m_shearLug = new RShearLugData();
        }

        public GeometryShearStiffenerInfo(RShearLugData shearLug)
        {
            m_shearType = ShearType.Lug;
            m_section = null;
            m_depth = shearLug.Depth;
            m_shearLug = shearLug;
        }

        #region Public Properties
        public Section Section => m_section;
        /// <summary>
        /// Width across the stiffener: the lug's width for a lug, or the section depth d for a
        /// stub.
        /// </summary>
        public double Width
        {
            get
            {
                switch (m_shearType)
                {
                    case ShearType.Lug:
                        return m_shearLug.Width;
                    case ShearType.Stub:
                        return m_section.d;
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// Longitudinal sizes exist only for a lug; a stub reports 0.
        /// </summary>
        public double LongitudinalWidth => m_shearType == ShearType.Lug ? m_shearLug.LongitudinalWidth : 0;
        /// <summary>
        /// For a lug, the height is its thickness. For a stub, an HSS_RECT section uses bf, and any
        /// other section uses the larger of bfTop and bfBot, so unequal values take the wider one.
        /// </summary>
        public double Height
        {
            get
            {
                if (m_shearType == ShearType.Stub)
                {
                    if (m_section.Shape == SectionShapes.HSS_RECT)
                        return m_section.bf;

                    return MathEx.Max(m_section.bfTop, m_section.bfBot);
                }

                return m_shearLug.Thickness;
            }
        }
        public double LongitudinalHeight => m_shearType == ShearType.Lug ? m_shearLug.LongitudinalThickness : 0;
        public double Depth => m_depth;
        public BasePlateShearLugOrientation Orientation => m_shearLug.Orientation;
        public RShearLugData ShearLug => m_shearLug;

        public bool HasShearLug => m_shearType == ShearType.Lug;
        public bool HasShearStub => m_shearType == ShearType.Stub;
        #endregion
    }

    /// <summary>
    /// Lug sizes plus the base plate sizes the lug may copy; while WidthSameAsPlate is set, the
    /// stored widths are ignored and the plate sizes are used instead.
    /// </summary>
    public struct RShearLugData
    {
        private double m_width;
        private double m_longitudinalWidth;
        public bool WidthSameAsPlate;
        public double Depth;
        public double Thickness;
        public double LongitudinalThickness;
        public double BasePlateTransvDim;
        public double BasePlateLongDim;
        public BasePlateShearLugOrientation Orientation;

        /// <summary>
        /// With WidthSameAsPlate set, a Longitudinal lug spans the plate's longitudinal size, while
        /// a Transversal or BothDirections lug spans the transversal size. Any other orientation
        /// throws ArgumentException. The setter always stores the value, which only takes effect
        /// once the flag is cleared.
        /// </summary>
        public double Width
        {
            get
            {
                if(WidthSameAsPlate)
                {
                    switch (Orientation)
                    {
                        case BasePlateShearLugOrientation.Longitudinal:
                            return BasePlateLongDim;
                        case BasePlateShearLugOrientation.Transversal:
                            return BasePlateTransvDim;
                        case BasePlateShearLugOrientation.BothDirections:
                            return BasePlateTransvDim;
                        default:
                            throw new ArgumentException();
                    }
                }
                else
                    return m_width;
            }
            set
            {
                m_width = value;
            }
        }
        /// <summary>
        /// A second width that applies only when the lug runs both ways; otherwise it is 0. For
        /// example, BothDirections with WidthSameAsPlate on a plate with transversal 300 and
        /// longitudinal 400 gives Width 300 and LongitudinalWidth 400.
        /// </summary>
        public double LongitudinalWidth
        {
            get
            {
                if (Orientation != BasePlateShearLugOrientation.BothDirections)
                    return 0;
                if (WidthSameAsPlate)
                    return BasePlateLongDim;
                else
                    return m_longitudinalWidth;
            }
            set
            {
                m_longitudinalWidth = value;
            }
        }
    }

    /// <summary>
    /// Plain data for the concrete support and its optional pedestal; MaterialFc reads Fc from
    /// whatever Material currently holds.
    /// </summary>
    public struct RConcreteSupportData
    {
        //Public Properties
        public bool WithPedestal;
        public Material Material;
        public double LongitudinalDim;
        public double TransversalDim;
        public double PedestalLongitudinalDim;
        public double PedestalTransversalDim;
        public double Thickness;
        public double MaterialFc => Material.Fc;
    }

    /// <summary>
    /// Immutable grout size and shape flag, fixed at construction.
    /// </summary>
    public struct RGroutDimension
    {
        //Working Variables
        private readonly double m_longitudinal;
        private readonly double m_transversal;
        private readonly double m_thickness;
        private readonly bool m_isCircular;

        public RGroutDimension(double Longitudinal, double Transversal, double Thickness, bool IsCircular)
        {
            m_longitudinal = Longitudinal;
            m_transversal = Transversal;
            m_thickness = Thickness;
            m_isCircular = IsCircular;
        }

        public double Longitudinal => m_longitudinal;
        public double Transversal => m_transversal;
        public double Thickness => m_thickness;
        public bool IsCircular => m_isCircular;
    }
    public struct RGroutOffset
    {
        //Working Variables
        private readonly double m_offsetX;
        private readonly double m_offsetY;
        private readonly double m_offsetZ;


        /// <summary>
        /// Maps plate sizes and grout thickness to offsets: X is half the longitudinal size plus
        /// the grout thickness, Z is minus half the transversal size minus the grout thickness, and
        /// Y is the vertical offset as given. The transversal argument comes first. E.g.
        /// transversal 300, longitudinal 400, grout 25 and vertical 10 give X 225, Y 10, Z -175.
        /// </summary>
        public RGroutOffset(double BasePlateTransversalDim, double BasePlateLongitudinalDim, double GroutThickness, double VerticalOffset)
        {
            m_offsetZ = -BasePlateTransversalDim/2 - GroutThickness;
            m_offsetY = VerticalOffset;
            m_offsetX = BasePlateLongitudinalDim / 2 + GroutThickness;
        }

        public double OffsetX => m_offsetX;
        public double OffsetY => m_offsetY;
        public double OffsetZ => m_offsetZ;
    }
}
