using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.BearingPad
{
    /// <summary>
    /// Plate (end plate or bearing pad) size, grade and component type for bearing-pad checks.
    /// </summary>
    struct PlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_beamBottomFlangeToEndPlateTopDistance;
        private readonly PlateComponentType m_plateType;

        public PlateDesignInfo(Material material, double length, double width, double beamBottomFlangeToEndPlateTopDistance, PlateComponentType plateType)
        {
            m_material = material;
            m_length = length;
            m_width = width;
            m_beamBottomFlangeToEndPlateTopDistance = beamBottomFlangeToEndPlateTopDistance;
            m_plateType = plateType;
        }

        /// <summary>
        /// The bearing pad has no beam flange distance: it is zero.
        /// </summary>
        public PlateDesignInfo(Material material, double length, double width, PlateComponentType plateType)
            : this(material, length, width, 0, plateType)
        {
        }

        public double Length { get { return m_length; } }
        public double Width { get { return m_width; } }
        public double BeamBottomFlangeToEndPlateTopDistance { get { return m_beamBottomFlangeToEndPlateTopDistance; } }
        public double Fyn { get { return m_material.Fy; } }
        public PlateComponentType PlateType { get { return m_plateType; } }
    }

    /// <summary>
    /// Supporting member (column or girder) section and material for bearing-pad checks; I and
    /// hollow sections only.
    /// </summary>
    struct SupportingMemberDesignInfo
    {
        private readonly Section m_section;
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;

        public SupportingMemberDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
        }

        private bool IsHollow { get { return m_section.Shape == SectionShapes.HSS_RECT || m_section.Shape == SectionShapes.HSS_CIRC; } }

        public double Fyn { get { return m_material.Fy; } }
        public double Tw { get { return IsHollow ? m_section.T : m_sectionI.tw; } }
        public double TfTop { get { return IsHollow ? m_section.T : m_sectionI.tfTop; } }
        public double TfBottom { get { return IsHollow ? m_section.T : m_sectionI.tfBot; } }
        public bool IsBuiltUp { get { return !IsHollow && m_sectionI.IsBuiltUp; } }

        /// <summary>
        /// Depth clear of the fillets (k at top and bottom) for an I section; the whole depth for a
        /// hollow section.
        /// </summary>
        public double FreeDepth
        {
            get
            {
                if (IsHollow)
                    return m_section.Depth;
                if (m_section.Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        /// <summary>
        /// Width of the flange the beam sits on (top or bottom by flange position).
        /// </summary>
        public double Width
        {
            get
            {
                if (IsHollow)
                    return m_section.Width;
                return m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange ? m_sectionI.bfTop : m_sectionI.bfBot;
            }
        }
    }

    /// <summary>
    /// Starting thicknesses and weld sizes that the optimizer then changes: end plate pair first,
    /// then bearing pad pair.
    /// </summary>
    struct BearingPadOptimizableDesignInfo
    {
        private readonly double m_endPlateThickness;
        private readonly double m_endPlateWeldSize;
        private readonly double m_bearingPadThickness;
        private readonly double m_bearingPadWeldSize;

        public BearingPadOptimizableDesignInfo(double endPlateThickness, double endPlateWeldSize, double bearingPadThickness, double bearingPadWeldSize)
        {
            m_endPlateThickness = endPlateThickness;
            m_endPlateWeldSize = endPlateWeldSize;
            m_bearingPadThickness = bearingPadThickness;
            m_bearingPadWeldSize = bearingPadWeldSize;
        }

        public double EndPlateThickness { get { return m_endPlateThickness; } }
        public double EndPlateWeldSize { get { return m_endPlateWeldSize; } }
        public double BearingPadThickness { get { return m_bearingPadThickness; } }
        public double BearingPadWeldSize { get { return m_bearingPadWeldSize; } }
    }
}
