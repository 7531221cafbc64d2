/*
 * Wraps a column section and its material as a read-only value. The constructor builds one
 * SectionIInfo from the section and the built-up flange position. The dimension and shape
 * properties forward to that SectionIInfo, while fy, fu and ElasticModulus read the stored
 * Material.
 */
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
	/// <summary>
	/// Immutable structure holding column section parameters.
	/// </summary>
	internal struct SupportingMemberDesignInfo
	{
		readonly SectionIInfo m_sectionI;
		readonly Material m_material;
		readonly JointType m_jointType;

		/// <summary>
		/// Create column info.
		/// </summary>
		/// <param name="section">section objects describing the column.</param>
		public SupportingMemberDesignInfo(Section section, Material material, JointType jointType, BuiltUpIFlangePosition flangePosition)
		{
			// flangePosition is used only here. The top and bottom flange values exposed below all
			// come from the SectionIInfo built with it.
			m_sectionI = new SectionIInfo(section, flangePosition);

			m_material = material;
			m_jointType = jointType;
		}

		public JointType JointType { get { return m_jointType; } }

		public double Depth { get { return m_sectionI.d; } }
		public double bfTop { get { return m_sectionI.bfTop; } }
		public double bfBot { get { return m_sectionI.bfBot; } }
		public double tfTop { get { return m_sectionI.tfTop; } }
		public double tfBot { get { return m_sectionI.tfBot; } }
		public double tw { get { return m_sectionI.tw; } }
		public double fy { get { return m_material.Fy; } }
		public double fu { get { return m_material.Fu; } }
		public SectionShapes Shape { get { return m_sectionI.Shape; } }
		/// <summary>
		/// rcTop is kTop minus tfTop, clamped at zero. For example, kTop 30 and tfTop 20 give 10,
		/// while kTop 15 and tfTop 20 give 0 rather than -5. rcBot follows the same rule for the
		/// bottom flange.
		/// </summary>
		public double rcTop { get { return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop); } }
		public double rcBot { get { return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot); } }
		public double Area { get { return m_sectionI.Area; } }
		public double ElasticModulus { get { return m_material.E; } }
	}
}
