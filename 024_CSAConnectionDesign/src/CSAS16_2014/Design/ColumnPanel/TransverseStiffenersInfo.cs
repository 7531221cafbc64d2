/*
 * Read-only value type holding the geometry, weld and material data of a transverse stiffener,
 * which TransverseStiffenersDesign reads for its geometry and capacity checks. Every member is set
 * once in the constructor and exposed only through getters.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    internal struct TransverseStiffenersInfo
    {
        readonly TransverseStiffenerLocation m_location;
        readonly bool m_isFullDepth;
        readonly double m_thickness;
        readonly double m_length;
        readonly double m_width;
        readonly double m_weldSize;
        readonly double m_weldStrength;
        readonly WeldTypeDraw m_weldType;
        /// <summary>
        /// The corner snipe is subtracted once from the width and twice from the length in the
        /// design calculations.
        /// </summary>
        readonly double m_cornerSnipe;
        readonly Material m_material;
        /// <summary>
        /// The parameters arrive in the order thickness, width, length, unlike the field order. A
        /// caller that swaps width and length feeds the wrong dimension into the area and
        /// weld-length formulas.
        /// </summary>
        public TransverseStiffenersInfo(
                                        TransverseStiffenerLocation location, bool isFullDepth,
                                        double thickness, double width, double length,
                                        double weldSize, double weldStregth, WeldTypeDraw weldType, double cornerSnipe, Material material)
        {
            m_location = location;
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_weldSize = weldSize;
            m_weldStrength = weldStregth;
            m_weldType = weldType;
            m_cornerSnipe = cornerSnipe;
            m_material = material;
        }
        public TransverseStiffenerLocation Location
        {
            get { return m_location; }
        }
        public bool IsFullDepth
        {
            get { return m_isFullDepth; }
        }
        public double Thickness
        {
            get { return m_thickness; }
        }
        public double Width
        {
            get { return m_width; }
        }
        public double Length
        {
            get { return m_length; }
        }
        public double WeldSize
        {
            get { return m_weldSize; }
        }
        public double WeldStrength
        {
            get { return m_weldStrength; }
        }
        public WeldTypeDraw WeldType                                      
        {
            get { return m_weldType; }
        }
        /// <summary>
        /// Reads Fy from the stored material. The design class uses it for tension yielding,
        /// compression resistance and slenderness.
        /// </summary>
        public double fy
        {
            get { return m_material.Fy; }
        }
        public double CornerSnipe
        {
            get { return m_cornerSnipe; }
        }
        /// <summary>
        /// Returns the material's E value. TransverseStiffenersDesign passes it as the first
        /// argument of PlateEulerBucklingStress.
        /// </summary>
        public double PlateSectionModulus
        {
            get { return m_material.E; }
        }
    }
}
