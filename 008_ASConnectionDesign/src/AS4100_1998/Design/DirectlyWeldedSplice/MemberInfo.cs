/*
 * Wraps an I-section and its material and exposes the depth, flange dimensions, yield value and
 * built-up flag that the directly welded splice design reads. Top and bottom flanges are returned
 * separately, so unsymmetric sections keep distinct thicknesses and widths.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedSplice
{
    /// <summary>
    /// Information about a member used to design a directly welded splice
    /// </summary>
    public struct MemberInfo
    {
        private readonly SectionIInfo m_section;
        private readonly Material m_material;

        public MemberInfo(SectionIInfo section, Material material)
        {
            m_section = section;
            m_material = material;
        }

        /// <summary>
        /// Returns the smaller of the two flange thicknesses: flanges of 10 and 12 give 10.
        /// </summary>
        public double MinFlangeThickness
        {
            get
            {
                return Math.Min(m_section.tfTop, m_section.tfBot);
            }
        }

        /// <summary>
        /// This minimum is taken separately from the thickness minimum, so the two minima can come
        /// from different flanges.
        /// </summary>
        public double MinFlangeWidth
        {
            get
            {
                return Math.Min(m_section.bfTop, m_section.bfBot);
            }
        }

        public double Depth
        {
            get
            {
                return m_section.d;
            }
        }

        public double TopFlangeThickness
        {
            get
            {
                return m_section.tfTop;
            }
        }

        public double BottomFlangeThickness
        {
            get
            {
                return m_section.tfBot;
            }
        }

        /// <summary>
        /// This is the nominal material Fy. The splice design derives its thickness-dependent yield
        /// and tensile values from it.
        /// </summary>
        public double MaterialFy
        {
            get
            {
                return m_material.Fy;
            }
        }

        public bool IsBuiltUp
        {
            get
            {
                return m_section.IsBuiltUp;
            }
        }

        public double TopFlangeWidth
        {
            get
            {
                return m_section.bfTop;
            }
        }

        public double BottomFlangeWidth
        {
            get
            {
                return m_section.bfBot;
            }
        }

    }
}
