/*
 * Wraps a tubular member's material, section, slope and rotation flag, so design checks read
 * strengths, dimensions and section moduli through one view. When rotated is true, depth and width
 * are read from the section's opposite axis, and so are the x and y moduli. For rectangular hollow
 * sections, the corner radius and clear flat dimensions are derived from the wall thickness.
 * Properties that suit only some shapes throw ArgumentException for the other shapes.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Design.TubularChordBranches
{
    public struct TubularMemberDesignInfo
    {
        /// <summary>
        /// Corner radius is 2t for a wall of up to 3 mm plus the section-dimension tolerance, and
        /// 2.5t for a thicker wall. For example, t = 3 mm gives 6 mm and t = 6 mm gives 15 mm. The
        /// value comes through Thickness, so a shape that is not a hollow section throws there.
        /// </summary>
        private double GetRHSSectionRadious()
        {
            return (this.Thickness <= 3 * GlobalUnitSystem.Length.mm + DesignTolerances.SectionDimension)
                ? 2 * this.Thickness
                : 2.5 * this.Thickness;
        }

        #region Public Properties
        private readonly Material m_material;
        private readonly Section m_section;
        private readonly double m_slope;

        private readonly bool m_rotated;
        
        public TubularMemberDesignInfo(Material material, Section section, double slope, bool rotated)
        {
            m_material = material;
            m_section = section;
            m_slope = slope;
            m_rotated = rotated;
        }
        
        public double Fyn
        {
            get { return this.m_material.Fy; }
        }

        public double Fun
        {
            get { return this.m_material.Fu; }
        }

        public double E
        {
            get { return this.m_material.E; }
        }

        public double SectionDepth
        {
            // Rotation swaps which section dimension counts as depth. SectionWidth does the
            // reverse, so the two stay paired.
            get { return m_rotated ? m_section.Width : m_section.Depth; }
        }

        public double SectionWidth
        {
            get { return m_rotated ? m_section.Depth : m_section.Width; }
        }

        public double Thickness
        {
            get
            {
                // Only hollow rectangular and circular sections have a wall thickness here. Any
                // other shape throws, and so do Radious, ClearDepth and ClearWidth.
                switch (m_section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                        return m_section.T;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double Radious
        {
            get
            {
                if (this.m_section.Shape == SectionShapes.HSS_CIRC) throw new ArgumentException();
                return GetRHSSectionRadious();
            }
        }

        public double ClearDepth
        {
            get
            {
                if (this.m_section.Shape == SectionShapes.HSS_CIRC) throw new ArgumentException();
                // Depth between the corner radii: a depth of 100 mm with t = 6 mm gives 100 − 2 ×
                // 15 = 70 mm. ClearWidth works the same way on SectionWidth.
                return this.SectionDepth - 2 * this.GetRHSSectionRadious();
            }
        }

        public double ClearWidth
        {
            get
            {
                if (this.m_section.Shape == SectionShapes.HSS_CIRC) throw new ArgumentException();
                return this.SectionWidth - 2 * this.GetRHSSectionRadious();
            }
        }

        public double SectionArea
        {
            get { return this.m_section.Area; }
        }

        public double ElasticSectionModulus
        {
            // Uses the same rotation swap as SectionDepth, so each modulus matches the swapped
            // depth and width.
            get { return this.m_rotated ? m_section.Syy : this.m_section.Sxx; }
        }

        public double PlasticSectionModulusZx
        {
            get { return this.m_rotated ? m_section.Zyy : this.m_section.Zxx; }
        }

        public double PlasticSectionModulusZy
        {
            get { return this.m_rotated ? m_section.Zxx : this.m_section.Zyy; }
        }

        public SectionShapes Shape
        {
            get { return this.m_section.Shape; }
        }

        public double SlopeAngle
        {
            get { return m_slope;  }
        }

        public bool IsRoundSection
        {
            get { return this.m_section.Shape == SectionShapes.HSS_CIRC; }
        }
        #endregion
    }
}
