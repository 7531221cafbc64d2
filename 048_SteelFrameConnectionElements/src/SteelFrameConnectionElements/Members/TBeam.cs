/*
 * Beam member that adds cope, dog-bone, haunch, skew, slope and flange settings to TMember. Its
 * override of substance is GetDrawingLength, which sizes the drawing from the section's largest
 * dimension and the length beyond the setback. When a dog bone is present, the dog-bone span along
 * the slope is also considered.
 */
using System;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using General.Data;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Members
{
	public class TBeam: TMember
	{
		private TCoped m_coped;
		private TDogBone m_dogBone;
		private MemberSectionType m_sectionType;
		private Definitions.Data.RHaunchData m_haunchData;
		private double m_skewAngle;
		private double m_slopeAngle;
		private bool m_extendFlanges;
		private BuiltUpIFlangePosition m_beamFlangePosition = BuiltUpIFlangePosition.TopFlange;

		/// <summary>
		/// Cope and dog bone start as fresh instances, so they are non-null until a caller assigns
		/// null.
		/// </summary>
		public TBeam()
		{
			m_coped = new TCoped();
			m_dogBone = new TDogBone();
		}

		public TCoped Coped
		{
			get { return m_coped;}
			set { m_coped = value;}
		}

         public TDogBone DogBone
         {
             get { return m_dogBone;}
             set { m_dogBone = value;}
         }

		public double SkewAngle
		{
			get { return m_skewAngle;}
			set { m_skewAngle = value;}
		}

		public double SlopeAngle
		{
			get { return m_slopeAngle;}
			set { m_slopeAngle = value;}
		}

		public bool ExtendFlanges
		{
			get { return m_extendFlanges;}
			set { m_extendFlanges = value;}
		}

		public MemberSectionType SectionType
		{
			get{return m_sectionType;}
			set{m_sectionType = value;}
		}

		public Section HaunchSection
		{
		    get { return m_haunchData.Section; }
		    set { m_haunchData.Section = value;}
		}

		public double HaunchInitialDepth
		{
            get { return m_haunchData.TaperDataInitialDepth;}
            set { m_haunchData.TaperDataInitialDepth = value;}
		}

		public double HaunchFinalDepth
		{
            get { return m_haunchData.TaperDataFinalDepth;}
            set { m_haunchData.TaperDataFinalDepth = value;}
		}

		public double HaunchLength
		{
            get { return m_haunchData.TaperDataLength;}
            set { m_haunchData.TaperDataLength = value;}
		}

		/// <summary>
		/// A dog bone counts only when RBSa, RBSb and RBSc all exceed MathEx.ZERO; a null dog bone
		/// or any dimension at or below that gives false.
		/// </summary>
		public bool ExistsDogBone()
		{
			bool retVal = false;
			if(m_dogBone == null)
				return retVal;
			retVal = (m_dogBone.RBSa > MathEx.ZERO && m_dogBone.RBSb > MathEx.ZERO && m_dogBone.RBSc > MathEx.ZERO);
			return retVal;
		}

		public BuiltUpIFlangePosition BeamFlangePosition
		{
			get { return m_beamFlangePosition; }
			set { m_beamFlangePosition = value; }
		}

		#region PrivateMethods

		/// <summary>
		/// SlopeAngle is in degrees; within MathEx.ZERO of zero the trig call is skipped and
		/// exactly 1 (here) or 0 (SinSlope) is returned.
		/// </summary>
		private double CosSlope()
		{
			if (Math.Abs(SlopeAngle) > MathEx.ZERO)
				return MathEx.CosDeg(SlopeAngle);
			return 1.0;
		}

		private double SinSlope()
		{
			if (Math.Abs(SlopeAngle) > MathEx.ZERO)
				return MathEx.SinDeg(SlopeAngle);
			return 0.0;
		}

		private double GetBeamSectionBfTop()
		{
			if(GetSection().Shape != SectionShapes.I)
				return GetSection().bf;
			return  GetSection().bfTop;
		}

		private double GetBeamSectionBfBot()
		{
			if(GetSection().Shape != SectionShapes.I)
				return GetSection().bf;
			return  GetSection().bfBot;
		}
		#endregion

		protected override Section GetSection()
		{
			return base.GetSection();
		}

		/// <summary>
		/// With no section the result is 0. Otherwise it is the largest of the section depth, both
		/// flange widths and the base length minus the setback. For example, d = 18, flanges of
		/// 7.5, length 120 and setback 0.5 give 119.5.
		/// </summary>
		protected override double GetDrawingLength()
		{
			double drLength = 0.0;
			if(GetSection() == null)
				return drLength;

			double length = base.GetDrawingLength();

			drLength = MathEx.Max(GetSection().d, GetBeamSectionBfTop(), GetBeamSectionBfBot());
			drLength = Math.Max(drLength, length - GetSetback());
			// Dog-bone span is a + b + 5 in plus tan(slope) times half the largest dimension; for
			// a = 6, b = 12, slope 0 this gives 23 in. A null dog bone adds no span.
			if(m_dogBone != null)
				drLength = Math.Max(drLength, m_dogBone.RBSa + m_dogBone.RBSb + 5.0 * GlobalUnitSystem.Length.In + Math.Abs(SinSlope() / CosSlope()) * MathEx.Max(GetSection().d, GetBeamSectionBfTop(), GetBeamSectionBfBot()) / 2.0);
			return drLength;
		}
	}
}
