/*
 * Supplies sizing, capacity and material values for bolted and welded connection checks, labelled
 * by Description as AS4100-1998. The prying path starts at CalculateBoltsPryingCoefficient, which
 * validates the hole and slot enums through PryingActionQ and lets GetPryingActionQ build Q from
 * the lever arms, the nominal hole size, the thickness needed with no prying and alpha1. Material
 * strength runs from a nominal yield stress to a grade enum, found by tolerance thresholds, and
 * then to fixed or thickness-banded MPa values. The constructor stores the design parameters that
 * several properties and factor methods read, and shared static tolerances keep comparisons
 * consistent.
 */
using System;
using System.Collections;
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
	public partial class DesignCodeAS
	{
		/// <summary>
		/// Stores the parameters that EdgeType, the boolean flags, PhiWeld and
		/// GetMaximumBoltSpacing read later; a null argument is kept as is, so those members would
		/// then throw NullReferenceException.
		/// </summary>
		public DesignCodeAS( DesignParametersAS designParameters )
		{
			m_designParameters = designParameters;
		}

		/// <summary>
		/// Returns bolt diameter plus a clearance picked by hole type from one of six diameter
		/// bands, for example a 0.75 in bolt gets 0.8125 in standard, 0.9375 in oversize, 1.0 in
		/// short slot or 1.875 in long slot.
		/// </summary>
		public double GetNominalHoleDimension( double boltDiameter, HoleTypes holeType, bool LF, SlotDirection vertSlot )
		{
			double dim;

			HoleTypes convertedHoleType = holeType;
			// When the LF flag and the slot's vertical orientation disagree, any hole type except
			// Oversize, slots included, is sized as a standard hole.
			if ( LF != vertSlot.IsVertical() && holeType != HoleTypes.Oversize )
				convertedHoleType = HoleTypes.Standard;

			double k1 = 0.0625 * GlobalUnitSystem.Length.In;
			double k2;
			double k3;
			double k4;

			// Adding MathEx.ZERO puts a diameter lying exactly on a band limit into the lower
			// band, so 0.5 in takes this branch and 0.75 in takes the third one.
			if ( boltDiameter < 0.50 * GlobalUnitSystem.Length.In + MathEx.ZERO )
			{
				k2 = 0.125 * GlobalUnitSystem.Length.In;
				k3 = 0.1875 * GlobalUnitSystem.Length.In;
				k4 = 0.75 * GlobalUnitSystem.Length.In;
			}
			else if ( boltDiameter < 0.625 * GlobalUnitSystem.Length.In + MathEx.ZERO )
			{
				k2 = 0.1875 * GlobalUnitSystem.Length.In;
				k3 = 0.25 * GlobalUnitSystem.Length.In;
				k4 = 0.9375 * GlobalUnitSystem.Length.In;
			}
			else if ( boltDiameter < 0.75 * GlobalUnitSystem.Length.In + MathEx.ZERO )
			{
				k2 = 0.1875 * GlobalUnitSystem.Length.In;
				k3 = 0.25 * GlobalUnitSystem.Length.In;
				k4 = 1.125 * GlobalUnitSystem.Length.In;
			}
			else if ( boltDiameter < 0.875 * GlobalUnitSystem.Length.In + MathEx.ZERO )
			{
				k2 = 0.1875 * GlobalUnitSystem.Length.In;
				k3 = 0.25 * GlobalUnitSystem.Length.In;
				k4 = 1.3125 * GlobalUnitSystem.Length.In;
			}
			else if ( boltDiameter < 1.0 * GlobalUnitSystem.Length.In + MathEx.ZERO )
			{
				k2 = 0.25 * GlobalUnitSystem.Length.In;
				k3 = 0.3125 * GlobalUnitSystem.Length.In;
				k4 = 1.5 * GlobalUnitSystem.Length.In;
			}
			else
			{
				k2 = 0.3125 * GlobalUnitSystem.Length.In;
				k3 = 0.375 * GlobalUnitSystem.Length.In;
				// Above 1 in, the long-slot clearance grows with the bolt, so a 1.25 in bolt gets
				// 1.875 in clearance and a 3.125 in long slot.
				k4 = 1.5 * boltDiameter;
			}

			switch ( convertedHoleType )
			{
				case HoleTypes.Standard:
					dim = boltDiameter + k1;
					break;
				case HoleTypes.Oversize:
					dim = boltDiameter + k2;
					break;
				case HoleTypes.ShortSlot:
					dim = boltDiameter + k3;
					break;
				case HoleTypes.LongSlot:
					dim = boltDiameter + k4;
					break;
				// Slotted and any other value get the standard clearance.
				default:
					dim = boltDiameter + k1;
					break;
			}

			return dim;
		}

		public double GetThicknessRequiredWithNoPrying( double boltTension, double b1,
			double pryingP, double fu )
		{
			// Supplies PhiTension, 0.9, as the capacity factor for the no-prying thickness
			// equation.
			return EqThicknessRequiredWithNoPrying.Calc( boltTension, b1, PhiTension, pryingP, fu );
		}

		public double GetAlpha1Prying( double rho, double delta, double tc, double thickness )
		{
			return EqAlphaPrimaPrying.Calc(delta, rho, tc, thickness);
		}

		public double GetPryingCoefficientQ1()
		{
			return EqPryingActionCoefficient1.Calc();
		}

		public double GetPryingCoefficientQ2( double thickness, double Tc, double delta, double alpha1 )
		{
			return EqPryingActionCoefficient2.Calc(thickness, Tc, delta, alpha1);
		}

		public double GetPryingCoefficientQ3( double thickness, double Tc, double delta )
		{
			return EqPryingActionCoefficient3.Calc(thickness, Tc, delta);
		}

		/// <summary>
		/// Computes the prying coefficient for one tributary length: lever arms first, then rho,
		/// the hole size, delta, the thickness needed with no prying and alpha1, where alpha1 picks
		/// one of three coefficient equations.
		/// </summary>
		public double GetPryingActionQ( HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp,
			double boltDiameter, double leh, double B, double pryingb,
			double pryingp, bool boltLineVertical )
		{
			double Q = 0;
			double b1 = GetPryingA1( leh, boltDiameter, pryingb );
			double b2 = GetPryingB1( boltDiameter, pryingb );

			// A negative lever arm ends the calculation early with Q = 0 and skips every equation
			// below.
			if ( b2 < MathEx.ZERO || b1 < MathEx.ZERO )
				return Q;

			double rho = GetRhoPrying( b1, b2 );
			double holeDiameter = GetNominalHoleDimension( boltDiameter, holeType, boltLineVertical, vertSlot );
			double delta = GetDeltaPrying( holeDiameter, pryingp );
			// The b2 arm is passed as the equation's b1 argument, and B is used as the bolt
			// tension.
			double tc = GetThicknessRequiredWithNoPrying( B, b2, pryingp, Fu );
			double alpha1 = GetAlpha1Prying( rho, delta, tc, tp );

			// Negative alpha1 uses the constant Q1, alpha1 from 0 up to 1 (plus tolerance) uses
			// Q2, and larger values use Q3.
			if ( alpha1 < MathEx.ZERO )
				Q = GetPryingCoefficientQ1();
			else if ( alpha1 < 1.0 + MathEx.ZERO )
				Q = GetPryingCoefficientQ2( tp, tc, delta, alpha1 );
			else
				Q = GetPryingCoefficientQ3( tp, tc, delta );

			return Q;
		}

		/// <summary>
		/// The equation's Condition on the equal-length flag decides whether Qint is used alone or
		/// combined with Qext and the row count n.
		/// </summary>
		public double GetProratedPryingCoefficient( double Qint, double Qext, int n, bool hasEqualTributaryLengths )
		{
			if ( EqPryingActionCoefficientProrated.Condition( hasEqualTributaryLengths ) )
				return EqPryingActionCoefficientProrated.CalcTrue( Qint );

			return EqPryingActionCoefficientProrated.CalcFalse( Qext, n, Qint );
		}


		/// <summary>
		/// Runs the prying calculation with pryingp1 for Qint and, only when the two tributary
		/// lengths differ, again with pryingp2 for Qext before prorating over nrow.
		/// </summary>
		public double CalculateBoltsPryingCoefficient( HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp,
			double boltDiameter, double leh, int nrow, double B, double pryingb, double pryingp1, double pryingp2,
			bool boltLineVertical )
		{
			double Qint = PryingActionQ( holeType, vertSlot, Fu, tp,
				boltDiameter, leh, B, pryingb, pryingp1, boltLineVertical );

			// Equal lengths within MathEx.ZERO return Qint directly and skip the second prying
			// calculation.
			if ( HasEqualTributaryLengthsForBoltsPryingCoefficient( pryingp1, pryingp2 ) )
				return Qint;

			double Qext = PryingActionQ( holeType, vertSlot, Fu, tp,
				boltDiameter, leh, B, pryingb, pryingp2, boltLineVertical );

			// The equality flag passed here is always false, because the equal case has already
			// returned.
			return GetProratedPryingCoefficient( Qint, Qext, nrow, HasEqualTributaryLengthsForBoltsPryingCoefficient( pryingp1, pryingp2 ) );
		}


		/// <summary>
		/// Passes through the five listed hole types unchanged and throws ArgumentException for any
		/// other enum value, so PryingActionQ fails before any arithmetic.
		/// </summary>
		public HoleTypes GetConvertedHoleTypes( HoleTypes parameter )
		{
			switch ( parameter )
			{
				case HoleTypes.Slotted:
				case HoleTypes.Standard:
				case HoleTypes.Oversize:
				case HoleTypes.ShortSlot:
				case HoleTypes.LongSlot:
								return parameter;

				default:
						throw new ArgumentException();
			}
		}

		/// <summary>
		/// Accepts only Horizontal and Vertical and throws ArgumentException for anything else.
		/// </summary>
		public SlotDirection GetConvertedSlotDirection( SlotDirection parameter )
		{
			switch ( parameter )
			{
				case SlotDirection.Horizontal:
				case SlotDirection.Vertical:
								return parameter;

				default:
						throw new ArgumentException();
			}
		}

		/// <summary>
		/// Validates both enums, then delegates with every other argument unchanged.
		/// </summary>
		public double PryingActionQ( HoleTypes holeType, SlotDirection vertSlot,
			double Fu, double tp, double boltDiameter, double leh, double B,
			double pryingb, double pryingp, bool boltLineVertical )
		{
			return GetPryingActionQ( GetConvertedHoleTypes( holeType ), GetConvertedSlotDirection( vertSlot ),
				Fu, tp, boltDiameter, leh, B, pryingb, pryingp, boltLineVertical );
		}

		public bool HasEqualTributaryLengthsForBoltsPryingCoefficient( double pryingp1, double pryingp2 )
		{
			// A strict comparison against MathEx.ZERO, so a difference exactly equal to that
			// tolerance counts as unequal.
			return Math.Abs( pryingp1 - pryingp2 ) < MathEx.ZERO;
		}

		public double GetMinimumBoltSpacing( double boltDiameter )
		{
			return EqMinimumBoltSpacing.Calc(boltDiameter);
		}

		public double GetMaximumBoltSpacing( double thinnerPlateThickness )
		{
			// IsCorrosionExposed from the stored parameters selects between the two
			// thickness-based limits, so this throws if the constructor received null.
			if ( EqMaximumBoltSpacing.Condition(m_designParameters.IsCorrosionExposed) )
				return EqMaximumBoltSpacing.CalcTrue( thinnerPlateThickness );

			return EqMaximumBoltSpacing.CalcFalse( thinnerPlateThickness );
		}

		public double WebSidePlateMaximumBoltSpacing( double boltDiameter )
		{
			return EqWSPMaximumBoltSpacing.Calc(boltDiameter);
		}

		public double GetMinimumEdgeDistance(double boltDiameter, ElementEdgeType edgeType)
		{
			// Each edge type has its own equation of bolt diameter; unlisted edge types use the
			// rolled-edge one.
			switch (edgeType)
			{
				case ElementEdgeType.Sheared:
					return EqMinEdgeDistanceSheared.Calc(boltDiameter);

				case ElementEdgeType.MachineCut:
					return EqMinEdgeDistanceMachineCut.Calc(boltDiameter);

				case ElementEdgeType.RolledEdge:
					return EqMinEdgeDistanceRolledEdge.Calc(boltDiameter);

				default:
						return EqMinEdgeDistanceRolledEdge.Calc(boltDiameter);
			}
		}

		public double GetMaximumEdgeDistance( double minimumPlateThickness )
		{
			// The smaller of twelve plate thicknesses and 150 mm: 10 mm gives 120 mm, while 15 mm
			// gives 150 mm because 180 mm exceeds the cap.
			return Math.Min( 12.0 * minimumPlateThickness, 150.0 * GlobalUnitSystem.Length.mm );
		}

		/// <summary>
		/// Standard holes return the given centre distance, the other hole types are measured
		/// through BaseMinEdgeDistance, and an unlisted type throws ArgumentException.
		/// </summary>
		public double CalculatedEdgeDistance( HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection,
			double diameter, double centerEdgeDistance )
		{
			switch ( holeType )
			{
				case HoleTypes.Standard:
					return centerEdgeDistance;
				case HoleTypes.Oversize:
				case HoleTypes.ShortSlot:
				case HoleTypes.LongSlot:
				case HoleTypes.Slotted:
					return BaseMinEdgeDistance( holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance );
				default:
					throw new ArgumentException();
			}
		}

		public double BaseMinEdgeDistance( HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection,
			double diameter, double centerEdgeDistance )
		{
			// Subtracts the hole dimension and adds back half the bolt diameter, so a 40 mm centre
			// distance with a 20 mm bolt and a 22 mm hole gives 40 - 22 + 10 = 28 mm.
			return centerEdgeDistance - BoltHoleDimension( diameter, holeType, hasVerticalStress, slotDirection ) + diameter / 2;
		}

		public double GetMinimumGageForDoubleAngles( double thickness )
		{
			// The double-angle gauge runs from 11 to 18 thicknesses, so an 8 mm angle gives 88 mm
			// here and 144 mm from the maximum below.
			return 11.0 * thickness;
		}

		public double GetMaximumGageForDoubleAngles( double thickness )
		{
			return 18.0 * thickness;
		}

		/// <summary>
		/// Chooses which dimension of the section serves as the flange thickness by shape; T
		/// sections use tw, and any unlisted shape returns 0.
		/// </summary>
		private double GetFlangeThickness( RSectionDimentionsInfo MemberSection )
		{
			switch ( MemberSection.Shape )
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.C:
				case SectionShapes.PFCQ:
								return MemberSection.tf;
				case SectionShapes.L:
				case SectionShapes.Angle:
				case SectionShapes.WT:
				case SectionShapes.ChannelC:
								return MemberSection.t;
				case SectionShapes.T:
								return MemberSection.tw;
				default:
								return 0;
			}
		}

		/// <summary>
		/// Mirrors GetFlangeThickness, with T sections using tf and unlisted shapes returning 0.
		/// </summary>
		private double GetWebThickness( RSectionDimentionsInfo MemberSection )
		{
			switch ( MemberSection.Shape )
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.C:
				case SectionShapes.PFCQ:
								return MemberSection.tw;
				case SectionShapes.L:
				case SectionShapes.Angle:
				case SectionShapes.WT:
				case SectionShapes.ChannelC:
								return MemberSection.t;
				case SectionShapes.T:
								return MemberSection.tf;
				default:
								return 0;
			}
		}

		/// <summary>
		/// Only the SP and GP weld categories have factors here; any other category throws
		/// ArgumentException.
		/// </summary>
		private double GetPhiCJPWeld( WeldingCategory category )
		{
			switch ( category )
			{
				case WeldingCategory.SP:
					return 0.9;
				case WeldingCategory.GP:
					return 0.6;
				default:
					throw new ArgumentException();
			}
		}

		private double GetPhiFilletWeld( WeldingCategory category )
		{
			switch ( category )
			{
				case WeldingCategory.SP:
					return 0.8;
				case WeldingCategory.GP:
					return 0.6;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Walks the thickness limits in mm in ascending order and returns the first value whose
		/// limit, plus the 0.1 mm length tolerance, covers the thickness, converted to MPa; values
		/// must not be longer than the limits array, or indexing fails.
		/// </summary>
		private double ReferenceValueByThickness( double thickness, double[] values, double[] nominalThickesses )
		{
			for ( int i = 0; i < values.Length; i++ )
			{
				if ( thickness <= nominalThickesses[i] * GlobalUnitSystem.Length.mm + ToleranceForLengths() )
					return values[i] * GlobalUnitSystem.Stress.MPa;
			}

			// A thickness past every limit takes the value at the index of the last limit, which
			// is the final value when both arrays are equal in length.
			return values[nominalThickesses.Length - 1] * GlobalUnitSystem.Stress.MPa;
		}

		private double MinimumYieldStressByThickness( double t, double[] fy, double[] nominalThickess )
		{
			return ReferenceValueByThickness( t, fy, nominalThickess );
		}

		private double TensileStrengthByThickness( double t, double[] fu, double[] nominalThickess )
		{
			return ReferenceValueByThickness( t, fu, nominalThickess );
		}


		/// <summary>
		/// Maps the nominal yield stress to a section grade and returns a fixed tensile strength
		/// for it; the thickness argument is not read.
		/// </summary>
		private double TensileStrengthForSections( double t, double fyn )
		{
			switch(MaterialSteelGradeForSections(fyn))
			{
				case SteelGradeSections.AS1163_C450:
					return MAX_THICKNESS * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.AS1163_C350:
					return 430 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.AS1163_C250:
					return 320 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.ASNZS3679_1_400:
					return 520 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.ASNZS3679_1_350:
					return 480 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.ASNZS3679_1_300:
					return 440 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.ASNZS3679_1_250:
					return 400 * GlobalUnitSystem.Stress.MPa;
				default:
					return fyn;
			}
		}

		private double TensileStrengthForPlates( double t, double fyn )
		{
			// Plate grades have fixed tensile values except the 450 grade, which is banded by
			// thickness.
			switch(MaterialSteelGradeForPlates(fyn))
			{
				case SteelGradePlates.ASNZS3678_250:
					return 410 * GlobalUnitSystem.Stress.MPa;
				case SteelGradePlates.ASNZS3678_300:
					return 430 * GlobalUnitSystem.Stress.MPa;
				case SteelGradePlates.ASNZS3678_350:
					return 450 * GlobalUnitSystem.Stress.MPa;
				case SteelGradePlates.ASNZS3678_WR350:
					return 450 * GlobalUnitSystem.Stress.MPa;
				case SteelGradePlates.ASNZS3678_400:
					return 480 * GlobalUnitSystem.Stress.MPa;
				case SteelGradePlates.ASNZS3678_450:
					return TensileStrengthByThickness( t, new[] { 520.0, MAX_THICKNESS, MAX_THICKNESS }, new double[] { 20.0, 32.0, 50.0 } );
				default:
					return fyn;
			}
		}

		/// <summary>
		/// Tests fyn against ascending MPa limits, each lowered by the stress tolerance, and the
		/// first limit it falls under picks the grade: 250 MPa gives AS1163_C250, 300 MPa gives
		/// ASNZS3679_1_250, and 350 MPa gives AS1163_C350.
		/// </summary>
		public SteelGradeSections MaterialSteelGradeForSections( double fyn )
		{
			// Find the grade corresponding to the steel section minimum yield stress... with tolerance...
			if ( fyn < 260 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.AS1163_C250;
			if ( fyn < 320 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.ASNZS3679_1_250;
			if ( fyn < 350 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.ASNZS3679_1_300;
			if ( fyn < 360 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.AS1163_C350;
			if ( fyn < 400 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.ASNZS3679_1_350;
			if ( fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradeSections.ASNZS3679_1_400;

			return SteelGradeSections.AS1163_C450;
		}

		/// <summary>
		/// Same threshold scheme for plates: 300 MPa gives ASNZS3678_250, 350 MPa gives
		/// ASNZS3678_WR350, and 450 MPa or more gives ASNZS3678_450.
		/// </summary>
		public SteelGradePlates MaterialSteelGradeForPlates( double fyn )
		{
			// Find the grade corresponding to the steel plate minimum yield stress... with tolerance...
			if ( fyn < 320 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradePlates.ASNZS3678_250;
			if ( fyn < 340 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradePlates.ASNZS3678_300;
			if ( fyn < 360 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradePlates.ASNZS3678_WR350;
			if ( fyn < 400 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradePlates.ASNZS3678_350;
			if ( fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses() )
				return SteelGradePlates.ASNZS3678_400;

			return SteelGradePlates.ASNZS3678_450;
		}

		/// <summary>
		/// The AS1163 grades return one fixed yield stress, while the ASNZS3679 grades fall as
		/// thickness grows.
		/// </summary>
		private double MinimumYieldStressForSections( double t, double fyn )
		{
			switch (MaterialSteelGradeForSections(fyn))
			{
				case SteelGradeSections.AS1163_C450:
					return 450 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.AS1163_C350:
					return 350 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.AS1163_C250:
					return 250 * GlobalUnitSystem.Stress.MPa;
				case SteelGradeSections.ASNZS3679_1_400:
					return MinimumYieldStressByThickness( t, new double[] { 400.0, 380.0 }, new double[] { 17.0, MAX_THICKNESS } );
				case SteelGradeSections.ASNZS3679_1_350:
					return MinimumYieldStressByThickness( t, new double[] { 360.0, 340.0, 330.0 }, new double[] { 11.0, 40.0, MAX_THICKNESS } );
				case SteelGradeSections.ASNZS3679_1_300:
					// For example, a 14 mm element is over 11.1 mm but within 17.1 mm, so it gets
					// 300 MPa.
					return MinimumYieldStressByThickness( t, new double[] { 320.0, 300.0, 280.0 }, new double[] { 11.0, 17.0, MAX_THICKNESS } );
				case SteelGradeSections.ASNZS3679_1_250:
					return MinimumYieldStressByThickness( t, new double[] { 260.0, 250.0, 230.0 }, new double[] { 11.0, 40.0, MAX_THICKNESS } );
				default:
					return fyn;
			}
		}

		private double MinimumYieldStressForPlates( double t, double fyn )
		{
			switch (MaterialSteelGradeForPlates(fyn))
			{
				case SteelGradePlates.ASNZS3678_250:
					// A 10 mm plate is over 8.1 mm but within 12.1 mm, so it gets 260 MPa, and a
					// 60 mm plate is past every limit and falls back to 250 MPa.
					return MinimumYieldStressByThickness( t, new double[] { 280.0, 260.0, 250.0 }, new double[] { 8.0, 12.0, 50.0 } );
				case SteelGradePlates.ASNZS3678_300:
					return MinimumYieldStressByThickness( t, new double[] { 320.0, 310.0, 300.0, 280.0 }, new double[] { 8.0, 12.0, 20.0, 150.0 } );
				case SteelGradePlates.ASNZS3678_350:
					return MinimumYieldStressByThickness( t, new double[] { 360.0, 350.0, 340.0, 330.0 }, new double[] { 12.0, 20.0, 80.0, 150.0 } );
				case SteelGradePlates.ASNZS3678_WR350:
					return MinimumYieldStressByThickness( t, new double[] { 340.0, 340.0 }, new double[] { 50.0, MAX_THICKNESS } );
				case SteelGradePlates.ASNZS3678_400:
					return MinimumYieldStressByThickness( t, new double[] { 400.0, 380.0, 360.0 }, new double[] { 12.0, 20.0, 80.0 } );
				case SteelGradePlates.ASNZS3678_450:
					return MinimumYieldStressByThickness( t, new double[] { 450.0, 420.0, 400.0 }, new double[] { 20.0, 32.0, 50.0 } );
				default:
					return fyn;
			}
		}

		/// <summary>
		/// Connector parts take the plate or the section tables by their component type; any other
		/// type throws ArgumentException.
		/// </summary>
		public double MinimumYieldStressConnectors( double t, double fyn, PlateComponentType plateType )
		{
			switch ( plateType )
			{
				case PlateComponentType.Plate:
					return MinimumYieldStressForPlates( t, fyn );
				case PlateComponentType.Section:
					return MinimumYieldStressForSections( t, fyn );
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Built-up members are treated as plate material and rolled members as section material.
		/// </summary>
		public double MinimumYieldStressMembers( double t, double fyn, bool isBuiltUpSection ) // (thickness of critical element, material fy)
		{
			if ( isBuiltUpSection )
				return MinimumYieldStressForPlates( t, fyn );

			return MinimumYieldStressForSections( t, fyn );
		}

		public double TensileStrengthConnectors( double t, double fyn, PlateComponentType plateType ) // (thickness of critical element, material fy)
		{
			switch ( plateType )
			{
				case PlateComponentType.Plate:
					return TensileStrengthForPlates( t, fyn );
				case PlateComponentType.Section:
					return TensileStrengthForSections( t, fyn );
				default:
					throw new ArgumentException();
			}
		}

		public double TensileStrengthMembers( double t, double fyn, bool isBuiltUpSection ) // (thickness of critical element, material fy)
		{
			if ( isBuiltUpSection )
				return TensileStrengthForPlates( t, fyn );

			return TensileStrengthForSections( t, fyn );
		}

		/// <summary>
		/// Shared tolerances in the global unit system; the thickness bands and grade thresholds
		/// above use the length and stress ones.
		/// </summary>
		public static double ToleranceForLengths()
		{
			return 0.1 * GlobalUnitSystem.Length.mm;
		}

		public static double ToleranceForAreas()
		{
			return 1.0 * GlobalUnitSystem.Length.mm2;
		}

		public static double ToleranceForStresses()
		{
			return 0.005 * GlobalUnitSystem.Stress.MPa;
		}

		public static double ToleranceForForces()
		{
			return 0.001 * GlobalUnitSystem.Force.N;
		}

		public static double ToleranceForMoments()
		{
			return 0.001 * GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// Yield stress times area gives a force cap, and yield stress times S below gives a moment
		/// cap, with no capacity factor applied.
		/// </summary>
		public static double MaximumAllowedCapacityForce( double Ag, double Fy )
		{
			return Fy * Ag;
		}

		public static double MaximumAllowedCapacityMoment( double S, double Fy )
		{
			return Fy * S;
		}

		public static double MaximumAllowedDistributedForce()
		{
			// A fixed distributed-force cap of 1000 kN per mm.
			return 1000 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm;
		}

		public string Description { get { return "AS4100-1998"; } }

		/// <summary>
		/// These flags are read live from the stored design parameters, so any later change to that
		/// object shows up here.
		/// </summary>
		public bool HasOppositeConnectionOnWeb { get { return m_designParameters.HasOppositeConnectionOnWeb; } }
		public bool ConsiderSlipResistance { get { return m_designParameters.ConsiderSlipResistance; } }
		public bool IsColumnEnd { get { return m_designParameters.IsColumnEnd; } }

		/// <summary>
		/// Fillet welds, one-sided or not, use the fillet factors and full-penetration welds use
		/// the butt factors, both chosen by the stored weld category; any other weld type throws
		/// ArgumentException.
		/// </summary>
		public double PhiWeld( SteelFrameConnectionElements.WeldTypeDraw type )
		{
			switch ( type )
			{
				case SteelFrameConnectionElements.WeldTypeDraw.Fillet:
				case SteelFrameConnectionElements.WeldTypeDraw.Fillet_Weld_One_Side:
								return GetPhiFilletWeld( m_designParameters.WeldCategory );
				case SteelFrameConnectionElements.WeldTypeDraw.FullPenetration:
								return GetPhiCJPWeld( m_designParameters.WeldCategory );
				default:
						throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Fixed capacity reduction factors that do not depend on the design parameters.
		/// </summary>
		public double PhiShear { get { return 0.9; } }
		public double PhiBending { get { return 0.9; } }
		public double PhiTension { get { return 0.9; } }
		public double PhiBoltShear { get { return 0.8; } }
		public double PhiBoltTension { get { return 0.8; } }
		public double PhiBoltShearAndTension { get { return 0.8; } }
		public double PhiPlyBearing { get { return 0.9; } }
		public double PhiBoltGroup { get { return 0.8; } }
		public double PhiBlockShear { get { return 0.75; } }
		public double PhiRupture { get { return 0.75; } }
		public double PhiCrippling { get { return 0.75; } }
		public double PhiYielding { get { return 0.9; } }
		public double PhiFaceYielding { get { return 1.0; } }

		/// <summary>
		/// Returns 0.89 only when fy maps to AS1163_C450, such as 450 MPa; every other grade, for
		/// example 300 MPa mapping to ASNZS3679_1_250, gives 1.0.
		/// </summary>
		public double PhiMHSS( double fy )
		{
			if ( new ArrayList{ SteelGradeSections.AS1163_C250, SteelGradeSections.AS1163_C350 }.Contains( MaterialSteelGradeForSections( fy ) ) )
				return 1.0;

			if ( MaterialSteelGradeForSections( fy ) == SteelGradeSections.AS1163_C450 )
				return 0.89;

			return 1.0;
		}
		public double PhiMemberBending { get { return 0.9; } }
		public double PhiMemberCompression { get { return 0.9; } }
		public double PhiConcreteBearing { get { return 0.6; } }
		public double PhiBoltFriction { get { return 0.7; } }
		public double PhiBuckcling { get { return 0.9; } }
		public double PhiConcretePullout { get { return 0.7; } }

		public void ClearReferences()
		{
			// Calls Clear on ReferencesStorage, discarding whatever it holds.
			ReferencesStorage.Clear();
		}

		public ElementEdgeType EdgeType { get { return m_designParameters.EdgeType; } }

		public bool MomentConnectionExist { get { return m_designParameters.MomentConnectionExist; } }

		public double GeneralBlockShear( double fu, double fy, double Agv, double Anv, double Ant, double kbs, int connectorNumber )
		{
			// Inserts PhiBlockShear, 0.75, and passes the arguments in the equation's order rather
			// than this method's, so a change to either signature must keep that mapping.
			return EqGeneralBlockShear.Calc(connectorNumber, PhiBlockShear, fu, Anv, Ant, kbs, fy, Agv);
		}

		public double BraceEdgeDistanceTearout( double ae1, double sp, double dh )
		{
			return EqBraceEdgeDistanceTearout.Calc(ae1, sp, dh);
		}

		public double BlockShearAntTensionCaseA( double sg, double tp, double dh, int nc )
		{
			return EqBlockShearAntTensionCaseA.Calc(nc, sg, dh, tp);
		}

		public double BlockShearAntTensionCaseB( double sg, double tp, double dh, double ae3, int nc )
		{
			return EqBlockShearAntTensionCaseB.Calc(nc, sg, ae3, dh, tp);
		}

		public double BlockShearAntTensionCaseC( double tp, double dh, double ae3 )
		{
			// This overload fixes the connector number at 2.
			return BlockShearAntTensionCaseC( tp, dh, ae3, 2 );
		}

		public double BlockShearAntTensionCaseC( double tp, double dh, double ae3, int connectorNumber )
		{
			return EqBlockShearAntTensionCaseC.Calc(connectorNumber, ae3, dh, tp);
		}

		public double BlockShearAnvTensionCaseA( double sp, double tp, double dh, double ae1, int np )
		{
			return EqBlockShearAnvTensionCaseA.Calc(ae1, np, sp, dh, tp);
		}

		public double BlockShearAnvTensionCaseB( double sp, double tp, double dh, double ae1, int np )
		{
			return EqBlockShearAnvTensionCaseB.Calc(ae1, np, sp, dh, tp);
		}

		public double BlockShearAnvTensionCaseC( double sp, double tp, double dh, double ae1, int np, int connectorNumber )
		{
			return EqBlockShearAnvTensionCaseC.Calc(connectorNumber, ae1, np, sp, dh, tp);
		}

		public double BlockShearAnvTensionCaseC( double sp, double tp, double dh, double ae1, int np )
		{
			// This overload also fixes the connector number at 2.
			return BlockShearAnvTensionCaseC( sp, tp, dh, ae1, np, 2 );
		}

		public double GussetClawAngleTotalBlockShearAgv( double ae1, double sp, double tp, int np, int n_con )
		{
			// Passes the connector count first, ahead of the edge distance, row count, pitch and
			// thickness.
			return EqClawAngleGussetTotalBlockShearAgv.Calc(n_con, ae1, np, sp, tp);
		}
	}
}
