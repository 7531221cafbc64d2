/*
 * Wraps an I-section, an orientation flag, a setback and a material for flange-plate design, and
 * derives values from them on demand. The orientation flag decides which of the section's flanges
 * is reported as top or bottom. For example, with tfTop 12 and tfBot 16, an inverted beam reports
 * a top flange thickness of 16 and a bottom of 12.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.FlangePlate
{
    using System;
    using global::ConnectionDesignFramework.Database;
    using MathExtensions;
    using SteelFrameConnectionElements.Design;

    public struct BeamInfo
    {
		private readonly SectionIInfo m_section;
		private readonly bool m_invertedOrientation;
		private readonly double m_setback;
        private readonly Material m_material;

        public BeamInfo(SectionIInfo section, bool invertedOrientation, double setback, Material material)
        {
            m_section = section;
            m_invertedOrientation = invertedOrientation;
            m_setback = setback;
            m_material = material;
        }

        public double Area
        {
            get { return m_section.Area; }
        }

		/// <summary>
		/// The minimum ignores orientation, because min(a, b) is the same whichever flange counts
		/// as top.
		/// </summary>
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
			// When inverted, the section's bottom flange lies on top, so the section's top and
			// bottom thicknesses are swapped here and in BottomFlangeThickness.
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

        public double MaterialFu
        {
            get { return m_material.Fu; }
        }
        
        public double MaterialRy
        {
            get { return m_material.Ry; }
        }

        public bool IsBuiltUp
        {
            get { return m_section.IsBuiltUp; }
        }

        public SectionIInfo SectionInfo
        {
            get { return m_section; } 
		}

        public double Zxx
        {
            get { return m_section.Zxx; }
        }

        public bool HasSymmetricalFlanges
        {
            get
            {
                // The oriented thicknesses only swap places, so the absolute difference, and this
                // result, do not depend on orientation. Differences below MathEx.ZERO count as
                // equal.
                var areFlangeThicknessEqual = (Math.Abs(this.TopFlangeThickness - this.BottomFlangeThickness) < MathEx.ZERO);
                // Widths are read straight from the section. Orientation does not change whether
                // they match.
                var areFlangeWidthsEqual = (Math.Abs(m_section.bfBot - m_section.bfTop) < MathEx.ZERO);
                return areFlangeThicknessEqual && areFlangeWidthsEqual;
            }
        }
    }
}
