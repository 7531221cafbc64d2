using ConnectionDesignFramework.Database;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
	internal struct HaunchInfo
	{
		private readonly Section m_section;
		private readonly Material m_material;
		private readonly double m_initialDepth;
		private readonly double m_finalDepth;
		private readonly double m_memberLength;
		private readonly double m_slopeAngle;

		#region Private Methods

		/// <summary>
		/// Rise over run, in degrees: the depth drop plus the vertical part of the sloped length,
		/// over its horizontal part. For example, depths 600 and 300, length 3000 and slope 0 give
		/// atan(300/3000), about 5.71°.
		/// </summary>
		private double GetBottomFlangeAngle()
		{
			double x = m_initialDepth - m_finalDepth + m_memberLength * MathEx.SinDeg(m_slopeAngle);
			double y = m_memberLength * MathEx.CosDeg(m_slopeAngle);
			return MathEx.RadToDeg(Math.Atan(x / y));
		}

		#endregion // Private Methods

		#region Construction/Destruction

		public HaunchInfo(Section section, Material material, double initialDepth, double finalDepth, double memberLength, double slopeAngle)
		{
			m_section = section;
			m_material = material;
			m_initialDepth = initialDepth;
			m_finalDepth = finalDepth;
			m_memberLength = memberLength;
			m_slopeAngle = slopeAngle;
		}

		#endregion // Construction/Destruction

		#region Public Properties

		/// <summary>
		/// Only SectionShapes.I reads the tfBot field; every other shape reads tf, and SectionBf
		/// follows the same rule.
		/// </summary>
		public double SectionTf => m_section.Shape == SectionShapes.I ? m_section.tfBot : m_section.tf;

		public double SectionTw => m_section.tw;

		public double SectionBf => m_section.Shape == SectionShapes.I ? m_section.bfBot : m_section.bf;

		public double MaterialFy => m_material.Fy;

		public double InitialDepth => m_initialDepth;

		public double MemberLength => m_memberLength;

		public double BottomFlangeAngle => GetBottomFlangeAngle();

		#endregion // Public Properties
	}
}
