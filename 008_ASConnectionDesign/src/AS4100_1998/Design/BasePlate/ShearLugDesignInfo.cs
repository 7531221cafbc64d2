/*
 * Holds the depth, width, thickness, orientation, material and plate component type of a
 * base-plate shear lug as read-only values set once by a constructor. The second constructor
 * copies another lug but swaps its orientation, which gives the same lug turned the other way.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    public struct ShearLugDesignInfo
    {
        readonly double m_depth;
        readonly Material m_material;
        readonly double m_thickness;
        readonly double m_width;

        readonly BasePlateShearLugOrientation m_orientation;
        readonly PlateComponentType m_plateComponentType;

        /// <summary>
        /// Takes the values as they are; nothing is checked or converted here.
        /// </summary>
        public ShearLugDesignInfo(
            double depth,
            double width,
            double thickness,
            BasePlateShearLugOrientation orientation,
            Material material,
            PlateComponentType plateComponentType)
        {
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = material;
            m_orientation = orientation;
            m_plateComponentType = plateComponentType;
        }

        /// <summary>
        /// Copies every value except orientation. A Longitudinal lug becomes Transversal, and any
        /// other orientation becomes Longitudinal, so two swaps bring a Transversal lug back to
        /// Transversal.
        /// </summary>
        public ShearLugDesignInfo(ShearLugDesignInfo shearLug)
        {
            m_depth = shearLug.Depth;
            m_width = shearLug.Width;
            m_thickness = shearLug.Thickness;
            m_material = shearLug.Material;
            m_plateComponentType = shearLug.PlateComponentType;
            m_orientation = shearLug.Orientation == BasePlateShearLugOrientation.Longitudinal ?
                BasePlateShearLugOrientation.Transversal : BasePlateShearLugOrientation.Longitudinal;
        }
        public double Depth { get { return m_depth; } }
        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        public BasePlateShearLugOrientation Orientation { get { return m_orientation; } }
        public Material Material { get { return m_material; } }
        public PlateComponentType PlateComponentType { get { return m_plateComponentType; } }
    }
}
