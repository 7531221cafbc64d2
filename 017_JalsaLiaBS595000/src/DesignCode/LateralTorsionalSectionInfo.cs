/*
 * Stores a steel section's name, shape, plate dimensions and section properties as values that
 * cannot change. The properties are area, second moments about both axes, and the Sxx and Zxx
 * moduli, for lateral torsional checks under the design code.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.DesignCode
{
    public struct LateralTorsionalSectionInfo
    {
        readonly string m_name;
        readonly SectionShapes m_shape;
        readonly double m_bf;
        readonly double m_tf;
        readonly double m_d;
        readonly double m_tw;
        readonly double m_thickestElement;
        /// <summary>
        /// T is kept as its own value, separate from d.
        /// </summary>
        readonly double m_T;        
        readonly double m_Area;
        readonly double m_Ixx;
        readonly double m_Iyy;
        readonly double m_Sxx;
        readonly double m_Zxx;


        /// <summary>
        /// Every argument is stored exactly as given, with no checks. Callers must supply d and T
        /// separately, as well as the thickest element.
        /// </summary>
        public LateralTorsionalSectionInfo(string name,
                                           SectionShapes shape,
                                           double bf,
                                           double tf,
                                           double d,
                                           double tw,
                                           double thickestElement,
                                           double T,
                                           double Area,
                                           double Ixx,
                                           double Iyy,
                                           double Sxx,
                                           double Zxx)
        
        {
            m_name = name;
            m_shape = shape;
            m_bf = bf;
            m_tf = tf;
            m_d = d;
            m_tw = tw;
            m_thickestElement = thickestElement;
            m_T = T;            
            m_Area = Area;
            m_Ixx = Ixx;
            m_Iyy = Iyy;
            m_Sxx = Sxx;
            m_Zxx = Zxx;
        }

        public string Name => m_name;
        public SectionShapes Shape => m_shape;
        public double bf => m_bf;
        public double tf => m_tf;
        public double d => m_d;
        public double tw => m_tw;
        public double ThickestElement => m_thickestElement;
        public double T => m_T;
        public double Area => m_Area;
        public double Ixx => m_Ixx;
        public double Iyy => m_Iyy;
        public double Sxx => m_Sxx;
        public double Zxx => m_Zxx;
    }    
}
