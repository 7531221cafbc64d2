/*
 * Holds the inputs for designing a brace welded directly to a gusset. The gusset side carries
 * thickness, material and plate component type. The brace side carries section shape, thickness,
 * width, heel and toe weld lengths, weld setback, weld size and strength, and vertical
 * eccentricity. Both structs are set once through their constructors and read through get-only
 * properties. The brace struct also derives from its section shape whether the brace is welded on
 * both sides.
 */
using General.Core;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;

using LanguageStrings = CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace
{
    using MathExtensions;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Only Fy and Fu of the gusset material are exposed.
    /// </summary>
    internal struct GussetDWBraceDesignInfo
    {
        readonly double m_thickness;
        readonly Material m_material;
        readonly PlateComponentType m_gussetPlateComponentType;

        public GussetDWBraceDesignInfo(Material material, double thickness, PlateComponentType gussetPlateComponentType)
        {
            m_material = material;
            m_thickness = thickness;
            m_gussetPlateComponentType = gussetPlateComponentType;
        }

        public double Thickness => m_thickness;
        public double MaterialFy => m_material.Fy;
        public double MaterialFu => m_material.Fu;
        public PlateComponentType GussetPlateComponentType => m_gussetPlateComponentType;
    }

    /// <summary>
    /// Weld lengths here are readonly inputs. The design class keeps its optimized lengths in a
    /// separate struct.
    /// </summary>
    internal struct WeldedBraceDesignInfo
    {
        readonly double m_thickness;
        readonly double m_width;
        readonly Material m_material;
        readonly double m_heelWeldLength;
        readonly double m_toeWeldLength;
        readonly double m_weldSetback;
        readonly SectionShapes m_shape;
        readonly double m_verticalEccentricity;
        readonly double m_weldSize;
        readonly double m_weldStrength;
        readonly bool m_sectionIsBuiltUp;

        public WeldedBraceDesignInfo(Material material, double thickness, double width, double heelWeldLength, double toeWeldLength, double weldSetback, SectionShapes shape, double verticalEccentricity, double weldSize, double weldStrength, bool sectionIsBuiltUp)
        {
            m_material = material;
            m_width = width;
            m_thickness = thickness;
            m_heelWeldLength = heelWeldLength;
            m_toeWeldLength = toeWeldLength;
            m_weldSetback = weldSetback;
            m_shape = shape;
            m_verticalEccentricity = verticalEccentricity;
            m_weldSize = weldSize;
            m_weldStrength = weldStrength;
            m_sectionIsBuiltUp = sectionIsBuiltUp;
        }

        public double Thickness => m_thickness;
        public double Width => m_width;
        public double HeelWeldLength => m_heelWeldLength;
        public double ToeWeldLength => m_toeWeldLength;
        public double WeldSetback => m_weldSetback;
        bool HasDoubleSideFillet(SectionShapes shape)
        {
            switch(shape)
            {
                case SectionShapes.I:
                    return true;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return false;
            }

            return false;
        }
        /// <summary>
        /// DirectlyWeldedBraceDesign turns this into a fillet count of 2 or 1.
        /// </summary>
        public bool HasWeldFilletBothSides =>HasDoubleSideFillet(m_shape);
        public double MaterialFy => m_material.Fy;
        public double MaterialFu => m_material.Fu;
        public double VerticalEccentricity => m_verticalEccentricity;
        public double WeldSize => m_weldSize;
        public double WeldStrength => m_weldStrength;
        public bool IsBuiltUp => m_sectionIsBuiltUp;
        public SectionShapes Shape=>m_shape;
        
    }
}
