/*
 * Base member data shared by beams and supports: material, sections, taper data, length, setback,
 * three eccentricities and an integer location. Section, DrawingLength, Material, InPlaneDepth and
 * OutOfPlaneDepth route through protected virtual methods. Subclasses such as TBeam and TSupport
 * override those methods to change what the properties report while the fields stay the same.
 */
namespace SteelFrameConnectionElements.Members
{
	public class TMember
	{
		private ConnectionDesignFramework.Database.Material m_material;
		private ConnectionDesignFramework.Database.Section m_section;
		private ConnectionDesignFramework.Database.Section m_taperedSection;
		private Definitions.Data.RTaperData m_taperedData;
		double m_length;
		double m_setback;

		double m_verticalEccentricity;
		double m_horizontalEccentricity;
		double m_lateralEccentricity;
		private int m_location;

		public TMember()
		{
			m_location = 0;
		}

		public ConnectionDesignFramework.Database.Section Section
		{
			// The getter goes through the virtual GetSection, while the setter writes the field
			// directly.
			get{return GetSection();}
			set{m_section = value;}
		}

		public ConnectionDesignFramework.Database.Section TaperedSection
		{
			get{return m_taperedSection;}
			set{m_taperedSection = value;}
		}

		public double TaperedInitialDepth
		{
			get{return m_taperedData.InitialDepth;}
			set{m_taperedData.InitialDepth = value;}
		}

		public double TaperedFinalDepth
		{
			get{return m_taperedData.FinalDepth;}
			set{m_taperedData.FinalDepth = value;}
		}

		public double Length
		{
			get{return m_length;}
			set{m_length = value;}
		}

		public ConnectionDesignFramework.Database.Material Material
		{
			get{return m_material;}
			set
            {
                SetMaterial(value);
			}
		}

		public double Setback
		{
			get{return m_setback;}
			set{m_setback = value;}
		}

		public double DrawingLength
		{
		    // Reading uses the overridable GetDrawingLength, but writing sets the same field as
		    // Length. A subclass that enlarges the drawing length can therefore return more than
		    // was written.
		    get{return GetDrawingLength();}
		    set{SetDrawingLength(value);}
		}

		public double SectionDepth
		{
		    get{ return GetSectionDepth();}
		}

		public double SectionWidth
		{
		    get{ return GetSectionWidth();}
		}

		public double VerticalEccentricity
		{
		    get{return m_verticalEccentricity;}
		    set{m_verticalEccentricity = value;}
		}

		public double HorizontalEccentricity
		{
		    get{return m_horizontalEccentricity;}
		    set{m_horizontalEccentricity = value;}
		}

		public double LateralEccentricity
		{
		    get{return m_lateralEccentricity;}
		    set{m_lateralEccentricity = value;}
		}

		public double OutOfPlaneDepth
		{
		    get { return GetOutOfPlaneDepth();}
		}

		public double InPlaneDepth
		{
		     get { return GetInPlaneDepth();}
		}

		public int Location
		{
		    get { return m_location;}
		    set { SetLocation(value);}
		}

		private void SetDrawingLength(double Value)
		{
			m_length = Value;
		}

		private void SetLocation(int Value)
		{
			// Assigns only when the value differs; nothing else happens on a change.
			if(m_location != Value)
			{
				m_location = Value;
			}
		}

		virtual protected ConnectionDesignFramework.Database.Section GetSection()
		{
			return m_section;
		}

		virtual protected double GetDrawingLength()
		{
			return m_length;
		}

		protected double GetSectionDepth()
		{
			// Returns 0 when no section is set, and reads the field directly rather than through
			// GetSection; GetSectionWidth below follows the same rule.
			if(m_section == null) return 0.0;
			return m_section.Depth;
		}

		protected double GetSectionWidth()
		{
			if(m_section == null) return 0.0;
			return m_section.Width;
		}

		protected double GetVerticalEccentricity()
		{
			return m_verticalEccentricity;
		}

		protected double GetHorizontalEccentricity()
		{
			return m_horizontalEccentricity;
		}

		protected double GetLateralEccentricity()
		{
			return m_lateralEccentricity;
		}

		protected double GetSetback()
		{
			return m_setback;
		}

		protected virtual void SetMaterial(ConnectionDesignFramework.Database.Material Value)
		{
			m_material = Value;
		}

		protected virtual double GetOutOfPlaneDepth()
		{
			// By default the out-of-plane depth is the section width and the in-plane depth
			// (below) is the section depth; TSupport replaces both with joint-type rules.
			return SectionWidth;
		}

		protected virtual double GetInPlaneDepth()
		{
			return SectionDepth;
		}
	}
}
