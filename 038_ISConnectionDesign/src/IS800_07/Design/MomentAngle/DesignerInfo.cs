/*
 * Holds the inputs for designing a bolted angle moment connection in value structs with readonly
 * fields: a beam's section and material plus its gap and horizontal eccentricity, a bolt group's
 * size, spacing, edge distances and grade, and a hole's type and slot direction. BoltsInfo
 * combines these into two bolt groups, support and beam, and four hole descriptions. All values
 * are fixed when the struct is built and read back through properties.
 */
using System;
using ConnectionDesignFramework.Database;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace ISConnectionDesign.IS800_07.Design.MomentAngle
{
	internal struct BeamDesignInfo
	{
		private readonly SectionIInfo m_section;
		private readonly Material m_material;
		private readonly double m_gap;
		private readonly double m_horizontalEccentricity;

		/// <summary>
		/// The eccentricity comes before the gap here, and both are doubles, so swapping them at a
		/// call site still compiles.
		/// </summary>
		public BeamDesignInfo(SectionIInfo section, Material material, double horizontalEccentricity, double gap)
		{
			m_section = section;
			m_material = material;
			m_gap = gap;
			m_horizontalEccentricity = horizontalEccentricity;
		}

		public double Depth => m_section.d;

		public double BfTop => m_section.bfTop;

		public double BfBottom => m_section.bfBot;

		public double TfTop => m_section.tfTop;

		public double TfBottom => m_section.tfBot;

		public double Tw => m_section.tw;

		public double Area => m_section.Area;

		/// <summary>
		/// This is the amount by which kTop exceeds tfTop, clamped so it is never negative: k 25
		/// and tf 15 give 10, while k 12 and tf 15 give 0.
		/// </summary>
		public double rbTop => Math.Max(m_section.kTop - m_section.tfTop, 0.0);

		public double rbBottom => Math.Max(m_section.kBot - m_section.tfBot, 0.0);

		public double Fyn => m_material.Fy;

		public double E => m_material.E;

		public double Gap => m_gap;

		public double ThickestElement => m_section.ThickestElement;

		public double HorizontalEccentricity => m_horizontalEccentricity;

		/// <summary>
		/// The connected thickness and width on each side are the flange values on that side.
		/// </summary>
		public double BottomConnectedThickness => m_section.tfBot;

		public double BottomConnectedWidth => m_section.bfBot;

		public double TopConnectedThickness => m_section.tfTop;

		public double TopConnectedWidth => m_section.bfTop;

		/// <summary>
		/// This is worked out again on every read, so it always follows the section.
		/// </summary>
		public bool IsBuiltUp => CheckRforBuiltUp();

		private bool CheckRforBuiltUp()
		{
			// Both rb values are at least zero, so this is true only when both are below the
			// MathEx.ZERO tolerance. For example, k no greater than tf on both flanges gives true.
			return rbBottom < MathEx.ZERO && rbTop < MathEx.ZERO;
		}
	}

	internal struct BoltGroupDesignInfo
	{
		private readonly double m_diameter;
		private readonly double m_area;
		private readonly double m_longitudinalSpacing;
		private readonly double m_transverseSpacing;
		private readonly double m_longitudinalEdgeDistance;
		private readonly double m_transversalEdgeDistance;
		private readonly BoltGrade m_grade;

		/// <summary>
		/// The doubles are positional and share one type, so the argument order decides which field
		/// each value fills.
		/// </summary>
		public BoltGroupDesignInfo(double diameter, double area, double longitudinalSpacing, double transverseSpacing, double longitudinalEdgeDistance, double transversalEdgeDistance, BoltGrade grade)
		{
			m_diameter = diameter;
			m_longitudinalSpacing = longitudinalSpacing;
			m_transverseSpacing = transverseSpacing;
			m_longitudinalEdgeDistance = longitudinalEdgeDistance;
			m_transversalEdgeDistance = transversalEdgeDistance;
			m_area = area;
			m_grade = grade;
		}

		public double Diameter => m_diameter;

		public double Area => m_area;

		public double LongitudinalSpacing => m_longitudinalSpacing;

		public double TransverseSpacing => m_transverseSpacing;

		public double TransversalEdgeDistance => m_transversalEdgeDistance;

		public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;

		public BoltGrade Grade => m_grade;
	}

	internal struct BoltHoleInfo
	{
		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;

		public BoltHoleInfo(HoleTypes holeType, SlotDirection direction)
		{
			m_holeType = holeType;
			m_slotDirection = direction;
		}

		public HoleTypes HoleType => m_holeType;

		public SlotDirection SlotDirection => m_slotDirection;
	}

	/// <summary>
	/// The support and beam groups each describe their own bolts, and each joined part has its own
	/// hole entry: the angle and support on one side, the angle and beam on the other.
	/// </summary>
	internal struct BoltsInfo
	{
		private readonly BoltGroupDesignInfo m_supportBolts;
		private readonly BoltGroupDesignInfo m_beamBolts;
		private readonly BoltHoleInfo m_holesAngleSupport;
		private readonly BoltHoleInfo m_holesSupport;
		private readonly BoltHoleInfo m_holesAngleBeam;
		private readonly BoltHoleInfo m_holesBeam;

		public BoltsInfo(BoltGroupDesignInfo supportBolts, BoltGroupDesignInfo beamBolts, BoltHoleInfo holesAngleSupport, BoltHoleInfo holesSupport, BoltHoleInfo holesAngleBeam, BoltHoleInfo holesBeam)
		{
			m_supportBolts = supportBolts;
			m_beamBolts = beamBolts;
			m_holesAngleSupport = holesAngleSupport;
			m_holesSupport = holesSupport;
			m_holesAngleBeam = holesAngleBeam;
			m_holesBeam = holesBeam;
		}

		public BoltGroupDesignInfo SupportBolts => m_supportBolts;

		public BoltGroupDesignInfo BeamBolts => m_beamBolts;

		public BoltHoleInfo HolesAngleSupport => m_holesAngleSupport;

		public BoltHoleInfo HolesSupport => m_holesSupport;

		public BoltHoleInfo HolesAngleBeam => m_holesAngleBeam;

		public BoltHoleInfo HolesBeam => m_holesBeam;
	}
}
