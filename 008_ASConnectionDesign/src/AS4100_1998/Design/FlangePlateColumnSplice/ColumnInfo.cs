/*
 * Wraps a column section with its material, setback and an orientation flag, and presents flange
 * values as top and bottom after taking the orientation into account.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    public struct ColumnInfo
    {
        private readonly Section m_section;
        /// <summary>
        /// When true, the top and bottom flange getters swap, so TopFlangeThickness returns the
        /// section's tfBot; MinFlangeThickness, MinFlangeWidth and WidthOfThinnestFlange read the
        /// section directly and do not depend on this flag.
        /// </summary>
        private readonly bool m_invertedOrientation;
        private readonly double m_setback;
        private readonly Material m_material;

        public ColumnInfo(Section section, bool invertedOrientation, double setback,Material material)
        {
            m_section = section;
            m_invertedOrientation = invertedOrientation;
            m_setback = setback;
            m_material = material;
        }

        public double MinFlangeThickness
        {
            get { return Math.Min(m_section.tfTop, m_section.tfBot); }
        }

        public double MinFlangeWidth
        {
            get { return Math.Min(m_section.bfTop, m_section.bfBot); }
        }

        public double Depth
        {
            get { return m_section.d; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public double TopFlangeThickness
        {
            get { return m_invertedOrientation ? m_section.tfBot : m_section.tfTop; }
        }

        public double BottomFlangeThickness
        {
            get { return m_invertedOrientation ? m_section.tfTop : m_section.tfBot; }
        }

        public double MaterialFy
        {
            get { return m_material.Fy; }
        }

        public bool IsBuiltup
        {
            // True whenever the section's r is below DesignTolerances.Length, including zero.
            get{return m_section.r < DesignTolerances.Length;}
        }

        public double TopFlangeWidth
        {
            get { return m_invertedOrientation ? m_section.bfBot : m_section.bfTop; }
        }

        public double BottomFlangeWidth
        {
            get { return m_invertedOrientation ? m_section.bfTop : m_section.bfBot; }
        }

        public double Sx
        {
            get { return m_section.Sxx; }
        }

        public double Ixx
        {
            get { return m_section.Ixx; }
        }

        public double Area
        {
            get { return m_section.Area; }
        }

        public double WidthOfThinnestFlange
        {
            get
            {
                // The bottom flange counts as thinner only when tfTop exceeds tfBot by more than
                // the tolerance. For example, tfTop 20 and tfBot 16 give bfBot, while equal
                // thicknesses or a thicker bottom flange give bfTop.
                if ((m_section.tfTop - m_section.tfBot) > DesignTolerances.Length)
                    return m_section.bfBot;
                else
                    return m_section.bfTop;
            }
        }

        public double WebThickness
        {
            get { return m_section.tw; }
        }
    }
}
