/*
 * Holds the design inputs for a shear lug and a shear stub. RDesignShearLugInfo carries depth,
 * width, thickness, orientation and an optional material, and its copy constructor yields the same
 * lug with its orientation turned. RDesignShearStubInfo holds a section, a depth and a material.
 */
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignShearLugInfo
    {
        //Variables
        private readonly BasePlateShearLugOrientation m_orientation;
        private readonly double m_depth;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly Material m_material;

        public RDesignShearLugInfo(double depth, double width, double thickness, BasePlateShearLugOrientation orientation, Material material)
        {
            m_orientation = orientation;
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = material;
        }

        /// <summary>
        /// Lugs built with this constructor have no material, and their Material property returns
        /// null.
        /// </summary>
        public RDesignShearLugInfo(double depth, double width, double thickness, BasePlateShearLugOrientation orientation)
        {
            m_orientation = orientation;
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = null;
        }

        /// <summary>
        /// Turns the lug: Transversal becomes Longitudinal, and every other orientation,
        /// BothDirections included, becomes Transversal, e.g. a Longitudinal lug copies as
        /// Transversal. Depth, width, thickness and material carry over unchanged.
        /// </summary>
        public RDesignShearLugInfo(RDesignShearLugInfo ShearLug)
        {
            m_depth = ShearLug.Depth;
            m_width = ShearLug.Width;
            m_thickness = ShearLug.Thickness;
            m_material = ShearLug.Material;
            m_orientation = ShearLug.Orientation == BasePlateShearLugOrientation.Transversal ?
                BasePlateShearLugOrientation.Longitudinal : BasePlateShearLugOrientation.Transversal;
        }
        public BasePlateShearLugOrientation Orientation => m_orientation;
        public double Depth => m_depth;
        public double Width => m_width;
        public double Thickness => m_thickness;
        public Material Material => m_material;
    }

    /// <summary>
    /// Immutable stub description holding the section, depth and material exactly as given.
    /// </summary>
    public struct RDesignShearStubInfo
    {
        //Variables
        private readonly double m_depth;
        private readonly Section m_section;
        private readonly Material m_material;

        public RDesignShearStubInfo(Section section, double depth, Material material)
        {
            m_depth = depth;
            m_section = section;
            m_material = material;
        }

        public double Depth => m_depth;
        public Section Section => m_section;
        public Material Material => m_material;
    }
}
