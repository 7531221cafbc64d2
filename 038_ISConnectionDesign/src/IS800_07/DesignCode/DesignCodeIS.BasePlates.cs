/*
 * Supplies the IS 800 design-code calculations for column base plates and bolts, mostly by
 * choosing and calling the matching equation classes. Base plate members pick an equation variant
 * by design axis or column section shape, then pass plate, column, bearing-stress or stub
 * dimensions through. Bolt members build strengths from grade-dependent tensile and yield
 * strengths, shank and net thread areas, and the partial safety factors. Shared inputs come from
 * m_designParameters (threads in shear plane, sheared edges, friction coefficient, slip limit
 * state, hole reduction switch) and m_partialSafetyFactors, which must be set before any of these
 * methods are called.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using ISConnectionDesign.IS800_07.Equations;
using System.Xml.Linq;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Calculators;
using Bentley.Structural;
using Bentley.Structural.Units;

namespace ISConnectionDesign.IS800_07.DesignCode
	{
	/// <summary>
	/// Connection design checks according to IS 800
	/// </summary>
	public partial class DesignCodeIS : IEffectiveLengths
		{
		/// <summary>
		/// Read-only views of the design parameters, so callers can see the chosen base plate
		/// pressure distribution and strain-compatibility setting without reaching into
		/// m_designParameters.
		/// </summary>
		public BasePlatePressureDistributionTypes PressureDistribution => m_designParameters.PressureDistribution;
		public bool ConsiderStrainCompatibility => m_designParameters.ConsiderStrainCompatibility;

		public double BasePlateMinLongDim(double hc, double s)
			{
			return EqBasePlateMinimumLongDim.Calc(hc, s);
			}

		public double BasePlateMinTransvDim(double bc, double s)
			{
			return EqBasePlateMinimumTransDim.Calc(bc, s);
			}

		/// <summary>
		/// Dispatches on the axis first and then, in the helper, on section shape; a Major axis
		/// uses the CalcTrue form of the parallel-moment equation and Minor uses CalcFalse. Any
		/// other axis value returns 0 instead of throwing, so callers get a zero cantilever length.
		/// </summary>
		public double BasePlateCantileverA(BasePlateAxis designAxis, double basePlateLength, double colDimension, SectionShapes sectionShape)
			{
			switch(designAxis)
				{
				case BasePlateAxis.Major:
					return BasePlateCantileverMajorAxisA(basePlateLength, colDimension, sectionShape);
				case BasePlateAxis.Minor:
					return BasePlateCantileverMinorAxisA(basePlateLength, colDimension, sectionShape);
				default:
					return 0;
				}
			}

		/// <summary>
		/// Mirrors BasePlateCantileverA for the perpendicular-moment cantilever, passing the
		/// transverse plate length and transverse column dimension to the chosen helper; an
		/// unrecognised axis returns 0.
		/// </summary>
		public double BasePlateCantileverB(BasePlateAxis designAxis, double basePlateTransLength, double colTransDimension, SectionShapes sectionShape)
			{
			switch(designAxis)
				{
				case BasePlateAxis.Major:
					return BasePlateCantileverMajorAxisB(basePlateTransLength, colTransDimension, sectionShape);
				case BasePlateAxis.Minor:
					return BasePlateCantileverMinorAxisB(basePlateTransLength, colTransDimension, sectionShape);
				default:
					return 0;
				}
			}

		private double BasePlateCantileverMinorAxisA(double hp, double b, SectionShapes sectionShape)
			{
			switch(sectionShape)
				{
				case SectionShapes.HFromShape:
				case SectionShapes.ProcessedI:
				case SectionShapes.ProcessedH:
					return EqCantileverDimParallelMomentI.CalcFalse(hp, b);
				case SectionShapes.HSS_RECT:
					return EqCantileverDimParallelMomentHSSr.CalcFalse(hp, b);
				case SectionShapes.HSSSquare:
					return EqCantileverDimParallelMomentHSSc.CalcFalse(hp, b);
				default:
					return 0;
				}
			}

		private double BasePlateCantileverMajorAxisA(double hp, double hc, SectionShapes sectionShape)
			{
			switch(sectionShape)
				{
				case SectionShapes.HFromShape:
				case SectionShapes.ProcessedI:
				case SectionShapes.ProcessedH:
					return EqCantileverDimParallelMomentI.CalcTrue(hp, hc);
				case SectionShapes.HSS_RECT:
					return EqCantileverDimParallelMomentHSSr.CalcTrue(hp, hc);
				case SectionShapes.HSSSquare:
					return EqCantileverDimParallelMomentHSSc.CalcTrue(hp, hc);
				default:
					return 0;
				}
			}

		private double BasePlateCantileverMinorAxisB(double bp, double hc, SectionShapes sectionShape)
			{
			switch(sectionShape)
				{
				case SectionShapes.HFromShape:
				case SectionShapes.ProcessedI:
				case SectionShapes.ProcessedH:
					return EqCantileverDimPerpMomentI.CalcFalse(bp, hc);
				case SectionShapes.HSS_RECT:
					return EqCantileverDimPerpMomentHSSr.CalcFalse(bp, hc);
				case SectionShapes.HSSSquare:
					return EqCantileverDimPerpMomentHSSc.CalcFalse(bp, hc);
				default:
					return 0;
				}
			}

		private double BasePlateCantileverMajorAxisB(double bp, double b, SectionShapes sectionShape)
			{
			switch(sectionShape)
				{
				case SectionShapes.HFromShape:
				case SectionShapes.ProcessedI:
				case SectionShapes.ProcessedH:
					return EqCantileverDimPerpMomentI.CalcTrue(bp, b);
				case SectionShapes.HSS_RECT:
					return EqCantileverDimPerpMomentHSSr.CalcTrue(bp, b);
				case SectionShapes.HSSSquare:
					return EqCantileverDimPerpMomentHSSc.CalcTrue(bp, b);
				default:
					return 0;
				}
			}

		/// <summary>
		/// Caps lambda at 1 once X exceeds 1 by more than the MathEx.ZERO tolerance. For example, X
		/// = 1.2 returns 1 directly, while X = 0.8 is passed to the lambda equation.
		/// </summary>
		private double GetCantileverLambda(double X)
			{
			if(X > 1 + MathEx.ZERO)
				{
				return 1;
				}
			return EqCantileverVarLambda.Calc(X);
			}

		/// <summary>
		/// Computes lambda from X through GetCantileverLambda, so X normally comes from
		/// BasePlateCantileverX, and then combines it with column depth and flange width.
		/// </summary>
		public double BasePlateCantileverNp(double ColDepth, double ColBf, double X)
			{
			return EqCantileverDistFromColWebColFlange.Calc(GetCantileverLambda(X), ColDepth, ColBf);
			}

		public double BasePlateCantileverX(double ColDepth, double ColBf, double P, double P_d)
			{
			return EqCantileverVarX.Calc(ColDepth, ColBf, P, P_d);
			}

		public double MaxCantileverLength(double a, double b1, double b2)
			{
			return EqCantileverCriticalDimension.Calc(a, b1, b2);
			}

		/// <summary>
		/// When OverrideValue is true, the supplied ratio is returned unchanged and no areas are
		/// computed. Otherwise the result is the concrete bearing area divided by the loaded plate
		/// area; because this is double division, a zero loaded area yields infinity or NaN rather
		/// than an exception.
		/// </summary>
		public double GetA2_A1Ratio(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue)
			{
			if(OverrideValue)
				{
				return A2_A1Ratio;
				}
			// ACI 318-14 Chapter 22 Section 22.8.1
			double a2 = BasePlateConcreteBearingArea(BPWidth, BPLength, ConcLength);
			double a1 = ConcreteBaseBearingLoadedArea(BPWidth, BPLength);
			return a2 / a1;
			}

		public double BasePlateBearingStress(double p, double basePlateN, double basePlateB)
			{
			return EqBearingStress.Calc(p, basePlateN, basePlateB);
			}

		public double BasePlateBearingStress(double p, double Aeff)
			{
			return EqBearingStressForEffectiveArea.Calc(p, Aeff);
			}

		/// <summary>
		/// The equation's Condition on (a, b) chooses the branch, and the false branch passes the
		/// two lengths in the order (b, a), so the moment is always computed with the pair ordered
		/// the way that branch expects.
		/// </summary>
		public double BasePlateMomentAtBearingInterface(double fp, double a, double b)
			{
			if(EqBasePlateFlexuralYieldingMomentDueToBearing.Condition(a, b))
				{
				return EqBasePlateFlexuralYieldingMomentDueToBearing.CalcTrue(fp, a, b);
				}
			return EqBasePlateFlexuralYieldingMomentDueToBearing.CalcFalse(fp, b, a);
			}

		/// <summary>
		/// The same effective-width equation serves both axes; CalcTrue is used for Major and
		/// CalcFalse for Minor, and any other axis returns a width of 0.
		/// </summary>
		public double BasePlateBearingStiffenedEffectiveWidth(BasePlateAxis designAxis, double hp, double hc, double bearingLength)
			{
			switch(designAxis)
				{
				case BasePlateAxis.Major:
					return EqFlexuralYieldingBearingEffectiveWidth.CalcTrue(hp, hc, bearingLength); // h<=><b>
				case BasePlateAxis.Minor:
					return EqFlexuralYieldingBearingEffectiveWidth.CalcFalse(hp, hc, bearingLength); // b<=><h>
				default:
					return 0;
				}
			}

		/// <summary>
		/// The two calls must run in this order, because the average stress is derived from the
		/// strip stress together with fpmax.
		/// </summary>
		public double BasePlateBearingStiffenedAverageStress(double fpmin, double fpmax, double effectiveWidth, double bearingLength)
			{
			double StripStress = EqFlexuralYieldingBearingStripStress.Calc(fpmin, fpmax, effectiveWidth, bearingLength); //Compute stress of the non-uniform stress block in the bearing zone
			return EqFlexuralYieldingBearingStripAverageStress.Calc(StripStress, fpmax); //Compute average stress of the non-uniform stress block in the bearing zone
			}

		/// <summary>
		/// Distance from the stiffener to the plate edge for the given axis, used as the cantilever
		/// length in the stiffened bending check; an unrecognised axis gives 0.
		/// </summary>
		private double GetCantileverStiffened(BasePlateAxis designAxis, double bp, double bc)
			{
			switch(designAxis)
				{
				case BasePlateAxis.Major:
					return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcTrue(bp, bc);
				case BasePlateAxis.Minor:
					return EqFlexuralYieldingBearingStiffenerDistToEdge.CalcFalse(bp, bc);
				default:
					return 0;
				}
			}

		/// <summary>
		/// Works out two unit-width moments from the same average stress and cantilever length, one
		/// at the stiffener face and one at the strip centre between the column flanges. Both are
		/// passed as absolute values, so the sign convention of either equation does not affect the
		/// combined result.
		/// </summary>
		public double BasePlateBearingStiffenedBending(BasePlateAxis designAxis, double bp, double bc, double averageStress, double effectiveWidth)
			{
			double cantileverN = GetCantileverStiffened(designAxis, bp, bc);
			double cantileverStress = EqFlexuralYieldingBearingMomentAtStiffener.Calc(averageStress, cantileverN); //Compute bending moment for unit width at the location of boundary interface with the base plate stiffener)
			double interfaceStress = BasePlateBearingStiffenedBendingAtStripCenter(designAxis, averageStress, bc, cantileverN);//Compute bending moment for unit width at the location of the central strip between the column flanges
			return EqFlexuralYieldingBearingStiffenerStripBending.Calc(Math.Abs(cantileverStress), Math.Abs(interfaceStress));
			}

		/// <summary>
		/// Public so callers can get the mid-strip moment on its own;
		/// BasePlateBearingStiffenedBending also calls it with the cantilever length it has already
		/// computed.
		/// </summary>
		public double BasePlateBearingStiffenedBendingAtStripCenter(BasePlateAxis designAxis, double averageStress, double bc, double cantileverN)
			{
			switch(designAxis)
				{
				case BasePlateAxis.Major:
					return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcTrue(averageStress, bc, cantileverN);
				case BasePlateAxis.Minor:
					return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcFalse(averageStress, bc, cantileverN);
				default:
					return 0;
				}
			}

		public double BasePlateTensionPlainBendingTriangularAnalysis(double Mstrip, double beff)
			{
			return EqFlexuralYieldingTensionPlainEffectiveBending.Calc(Mstrip, beff);
			}

		public double BasePlateBearingMaximumBending(double a, double b)
			{
			return EqMaximumBendingMomentForBearing.Calc(a, b);
			}

		public void ReportCantileverPerpendicularMoment(double b)
			{
			EqCantileverDimPerpMoment.Calc(b);
			}

		public void ReportCantileverParallelMoment(double a)
			{
			EqCantileverDimParallelMoment.Calc(a);
			}

		/// <summary>
		/// The anchor-to-weld distance is first turned into an effective weld width chosen by
		/// column shape, and the tension is then spread over that width.
		/// </summary>
		public double BasePlateWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
			{
			return EqColumnWeldMaximumLoad.Calc(Tension, BasePlateColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape));
			}

		private double BasePlateColumnWeldEffectiveWidth(double MinDistAnchorToWeld, SectionShapes ColShape)
			{
			switch(ColShape)
				{
				case SectionShapes.HFromShape:
				case SectionShapes.ProcessedI:
				case SectionShapes.ProcessedH:
					return EqColumnWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSSSquare:
					return EqColumnHSSWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
				default:
					return 0;
				}
			}

		/// <summary>
		/// Uses gamma_m0 from the partial safety factors, so the result is a design value, not a
		/// nominal one.
		/// </summary>
		public double BasePlateShearLugBendingResistance(double tsl, double fysl)
			{
			return EqBasePlateShearLugBendingResistance.Calc(tsl, fysl, m_partialSafetyFactors.gamma_m0);
			}

		public double BasePlateStubBearingResistance(double W, double H, double G, double fpmax)
			{
			return EqBasePlateStubBearingResistance.Calc(W, H, G, fpmax);
			}

		public double BasePlateStubCantileverMomentPerWidth(double V, double W, double H, double G)
			{
			return EqBasePlateStubCantileverMomentPerWidth.Calc(V, W, H, G);
			}

		public double BasePlateStubCantileverMoment(double V, double H, double G)
			{
			return EqBasePlateStubCantileverMoment.Calc(V, H, G);
			}

		public double BasePlateStubSecondaryMomentFlangeForce(double Mlg, double H, double tfsTop, double tfsBot)
			{
			return EqBasePlateStubCantileverMomentFlangeForce.Calc(Mlg, H, tfsTop, tfsBot);
			}

		/// <summary>
		/// Returns a nullable double straight from the equation, so callers must handle a null
		/// result.
		/// </summary>
		public double? BasePlateStubFlangeResistance(double bfs, double tfs, double fys)
			{
			return EqBasePlateStubPlateResistance.Calc(bfs, tfs, fys, m_partialSafetyFactors.gamma_m0);
			}

		public double DistanceBetwenFilletsCenters(double t, double s)
			{
			return EqDistanceBetweenFilletsCenter.Calc(t, s);
			}

		public double BasePlateColumnFlangeWeldEffectiveLength(double bfs, double tws)
			{
			return EqBasePlateStubFlangeWeldLength.Calc(bfs, tws);
			}

		/// <summary>
		/// The equation's Condition decides the branch from the axis flag: for the major axis the
		/// length comes from stub depth and the top and bottom k distances, and for the minor axis
		/// only from the flange width.
		/// </summary>
		public double BasePlateColumnShearWeldEffectiveLength(bool isMajorAxis, double ds, double bfs, double ksTop, double ksBot)
			{
			if(EqBasePlateStubShearWeldLength.Condition(isMajorAxis))
				{
				return EqBasePlateStubShearWeldLength.CalcTrue(ds, ksTop, ksBot);
				}
			return EqBasePlateStubShearWeldLength.CalcFalse(bfs);
			}

		/// <summary>
		/// The minimum edge distance depends on whether the design parameters mark plate edges as
		/// sheared, and each branch computes it from the anchor diameter alone.
		/// </summary>
		public double GetAnchorMinDistanceToPlate(double diameter)
			{
			if(EqBoltHoleMinimumEdgeDistance.Condition(m_designParameters.ShearedEdges))
				{
				return EqBoltHoleMinimumEdgeDistance.CalcTrue(diameter);
				}
			return  EqBoltHoleMinimumEdgeDistance.CalcFalse(diameter);
			}

		/// <summary>
		/// The equation template is formatted with the symbol style before it is stored, and it is
		/// registered at medium priority.
		/// </summary>
		private void AddEquationForReductionFactorOmega(string eq)
			{
			ReferencesStorage.AddEquation(string.Format(eq, EquationStyles.SYMBOL), "EN1993-05 1-8 Table 6.3", PriorityType.Medium);
			}

		/// <summary>
		/// Places bolts row by row on a rectangular grid starting at the origin, with x = column
		/// index times pitch and y = row index times spacing. For example, ncol = 2, nrow = 2,
		/// pitch = 100 and spacing = 75 gives (0,0), (100,0), (0,75), (100,75); a zero or negative
		/// count adds no bolts.
		/// </summary>
		private void AssignCoordinatesToBoltGroupEngine(TBoltGroupEngine BoltGroupEngine, int ncol, int nrow, double spacing, double pitch)
			{
			for(int i = 0; i < nrow; i++)
				{
				for(int Col = 0; Col < ncol; Col++)
					{
					BoltGroupEngine.AddBolt(Col * pitch, i * spacing);
					}
				}
			}

		private double BoltShankArea(double d)
			{
			return EqBoltShankArea.Calc(d);
			}

		private double BoltNetAreaAtThreads(double d)
			{
			return EqBoltNetAreaAtThreads.Calc(d);
			}

		/// <summary>
		/// Returns 1 for standard holes or whenever slotDirection.IsVertical() is true. Otherwise
		/// oversize and short-slot holes give 0.7, both long-slot kinds give 0.5, and any other
		/// hole type throws ArgumentException.
		/// </summary>
		private double BoltBearingReductionFactor(HoleTypes holeType, bool verticalStress, SlotDirection slotDirection)
			{
			// AISC 360-16 J3.3 Table J3.3
			if(holeType == HoleTypes.Standard || (verticalStress = slotDirection.IsVertical()))
				{
				return 1;
				}
			switch(holeType)
				{
				case HoleTypes.Oversize:
				case HoleTypes.ShortSlot:
					return 0.7;
				case HoleTypes.LongSlot:
				case HoleTypes.LONGSLOTPERP:
					return 0.5;
				default:
					throw new ArgumentException("Unknown hole type");
				}
			}

		/// <summary>
		/// Picks the friction partial safety factor for the configured slip limit state; any value
		/// other than Ultimate or Serviceability throws an ArgumentException with no message.
		/// </summary>
		private double FrictionResistancePartialSafectyFactor()
			{
			switch(m_designParameters.SlipLimitState)
				{
				case SlipResistanceLimitState.Ultimate:
					return m_partialSafetyFactors.gamma_mf_Ultimate;
				case SlipResistanceLimitState.Serviceability:
					return m_partialSafetyFactors.gamma_mf_Service;
				default:
					throw new ArgumentException();
				}
			}

		/// <summary>
		/// Every value is multiplied by GlobalUnitSystem.Stress.MPa, so the result is in the global
		/// unit system. Grades not listed fall back to 800 MPa rather than throwing.
		/// </summary>
		public double BoltUltimateTensileStrength(BoltGrade Class)
			{
			switch(Class)
				{
				case BoltGrade.CLASS_4_6: 		return 400*GlobalUnitSystem.Stress.MPa;
				case BoltGrade.CLASS_8_8: 		return 800 * GlobalUnitSystem.Stress.MPa;
				case BoltGrade.CLASS_10_9: 		return 1000* GlobalUnitSystem.Stress.MPa;
				case BoltGrade.Grade8_8CR: 		return 800 * GlobalUnitSystem.Stress.MPa;
				case BoltGrade.Grade10_9CR: 	return 1000* GlobalUnitSystem.Stress.MPa;
				case BoltGrade.Grade4_6S:  		return 400 * GlobalUnitSystem.Stress.MPa;
				case BoltGrade.CLASS_4_8: 		return 500 * GlobalUnitSystem.Stress.MPa;
				case BoltGrade.CLASS_5_6: 		return 500 * GlobalUnitSystem.Stress.MPa;
				case BoltGrade.CLASS_6_8: 		return 600 * GlobalUnitSystem.Stress.MPa;
				default: 						return 800 * GlobalUnitSystem.Stress.MPa;
				}
			}

		/// <summary>
		/// True for exactly four grades, classes 8.8 and 10.9 and their CR variants; all other
		/// grades, including the default case, count as not high-strength. BoltPryingForce relies
		/// on this to choose its bolt type factor.
		/// </summary>
		public bool IsHSBolt(BoltGrade boltGrade)
			{
			return boltGrade == BoltGrade.CLASS_10_9 || boltGrade == BoltGrade.CLASS_8_8 || boltGrade == BoltGrade.Grade8_8CR || boltGrade == BoltGrade.Grade10_9CR;
			}

		/// <summary>
		/// Like the tensile strength table, this is scaled to the global unit system, and unknown
		/// grades fall back to 640 MPa. For example, CLASS_8_8 and Grade8_8CR both give 640 MPa.
		/// </summary>
		public double BoltYieldStrength(BoltGrade Class)
			{
			switch(Class)
				{
				case BoltGrade.CLASS_4_6:
					return 240 * GlobalUnitSystem.Stress.MPa; 	// 4.6
				case BoltGrade.Grade4_6S:
					return 320 * GlobalUnitSystem.Stress.MPa; 	// 4.6 special
				case BoltGrade.CLASS_4_8:
					return 300 * GlobalUnitSystem.Stress.MPa; 	// 4.8
				case BoltGrade.CLASS_5_6:
					return 400 * GlobalUnitSystem.Stress.MPa; 	// 5.6
				case BoltGrade.CLASS_6_8:
					return 480 * GlobalUnitSystem.Stress.MPa;	// 6.8
				case BoltGrade.CLASS_8_8:
				case BoltGrade.Grade8_8CR:
					return 640 * GlobalUnitSystem.Stress.MPa;	// 8.8 or 8.8C
				case BoltGrade.CLASS_10_9:
				case BoltGrade.Grade10_9CR:
					return 900 * GlobalUnitSystem.Stress.MPa;	// 10.9 or 10.9C
				default:
					return 640 * GlobalUnitSystem.Stress.MPa;	// unknown
				}
			}

		public double BoltDesignShearStrength(int boltNumber, double nominalBoltShearCapacity)
			{
			return EqBoltDesignShearStrength.Calc(boltNumber, nominalBoltShearCapacity, m_partialSafetyFactors.gamma_mb);
			}

		/// <summary>
		/// Single-bolt shortcut that calls the group overload with a bolt count of 1.
		/// </summary>
		public double BoltDesignShearStrength(double nominalBoltShearCapacity)
			{
			return BoltDesignShearStrength(1, nominalBoltShearCapacity);
			}

		/// <summary>
		/// All shear planes go to one group: when the shear plane passes through the threads, ns =
		/// planes and nn = 0; otherwise ns = 0 and nn = planes. The equation pairs ns with the net
		/// thread area and nn with the shank area, so with planes = 2 and threads in the plane,
		/// only 2 × An counts.
		/// </summary>
		public double BoltNominalShearCapacity(BoltGrade boltGrade, int planes, double boltDiameter)
			{
			int ns, nn;
			double As, An;
			if(m_designParameters.ShearPlanePassesThroughBoltThreads)
				{
				ns = planes;
				nn = 0;
				}
			else
				{
				ns = 0;
				nn = planes;
				}
			As = BoltShankArea(boltDiameter);
			An = BoltNetAreaAtThreads(boltDiameter);
			
			return EqBoltNominalShearCapacity.Calc(BoltUltimateTensileStrength(boltGrade), ns, An, nn, As);
			}

		public double BoltDesignBearingStrength(int connectorNumber, double nominalBoltBearingStrength)
			{
			return EqBoltDesignBearingStrength.Calc(connectorNumber, nominalBoltBearingStrength, m_partialSafetyFactors.gamma_mb);
			}

		/// <summary>
		/// Convenience overload for a single connector, which delegates with connectorNumber = 1.
		/// </summary>
		public double BoltDesignBearingStrength(double nominalBoltBearingStrength, HoleTypes holeType, SlotDirection slotDirection, bool verticalStress)
			{
			return BoltDesignBearingStrength(nominalBoltBearingStrength, holeType, slotDirection, verticalStress, 1);
			}

		/// <summary>
		/// The reduced equation is used only when the design parameters enable reduction for
		/// non-standard holes and the hole is not standard. In every other case the plain bearing
		/// equation is used with the same connector count and gamma_mb.
		/// </summary>
		public double BoltDesignBearingStrength(double nominalBoltBearingStrength, HoleTypes holeType, SlotDirection slotDirection, bool verticalStress, int connectorNumber)
			{
			// AISC 360-16 J3.3 Table J3.3
			if(m_designParameters.BoltsBearingStrengthReductionForNonStandardHoles && holeType != HoleTypes.Standard)
				{
				double bearingReductionFactor = BoltBearingReductionFactor(holeType, verticalStress, slotDirection);
				return EqBoltDesignBearingStrengthReduced.Calc(connectorNumber, nominalBoltBearingStrength, bearingReductionFactor, m_partialSafetyFactors.gamma_mb);
				}
			return EqBoltDesignBearingStrength.Calc(connectorNumber, nominalBoltBearingStrength, m_partialSafetyFactors.gamma_mb);
			}

		/// <summary>
		/// Passes a standard hole, so this overload always takes the unreduced bearing path
		/// whatever the reduction setting is.
		/// </summary>
		public double BoltDesignBearingStrength(double nominalBoltBearingStrength)
			{
			return BoltDesignBearingStrength(nominalBoltBearingStrength, HoleTypes.Standard, SlotDirection.Horizontal, true);
			}

		public double BoltNominalBearingCapacity(double kb, double d, double t, double fu)
			{
			return EqBoltNominalBearingCapacity.Calc(kb, d, t, fu);
			}

		/// <summary>
		/// The hole diameter used by the kb equation comes from BoltHoleDimension with
		/// verticalStress fixed to true, and the bolt's ultimate strength comes from the grade
		/// table, not from fu, which is the plate strength.
		/// </summary>
		public double BoltBearingKbFactor(BoltGrade boltGrade, double e1, double diameter, HoleTypes holeType, SlotDirection slotDirection, double p, double fu)
			{
			double fub = BoltUltimateTensileStrength(boltGrade);	// Specified minimum tensile strength of bolt
			double holeDiameter = BoltHoleDimension(diameter, holeType, verticalStress: true, slotDirection: slotDirection);
			return EqBoltBearingKbFactor.Calc(e1, holeDiameter, p, fub, fu);
			}

		public double BoltDesignTensionStrength(double nominalBoltTensionCapacity)
			{
			return EqBoltDesignTensionStrength.Calc(nominalBoltTensionCapacity, m_partialSafetyFactors.gamma_mb);
			}

		public double BoltDesignTensionStrengthPerBoltGroup(int boltNumber, double nominalBoltTensionCapacity)
			{
			return EqBoltDesignTensionStrength.Calc(boltNumber, nominalBoltTensionCapacity, m_partialSafetyFactors.gamma_mb);
			}

		/// <summary>
		/// Needs both areas and both bolt strengths because the tension equation works with
		/// net-area and shank terms, using gamma_mb and gamma_m0 together.
		/// </summary>
		public double BoltNominalTensionCapacity(BoltGrade boltGrade, double boltDiameter)
			{
			double As = BoltShankArea(boltDiameter);
			double An = BoltNetAreaAtThreads(boltDiameter);
			double fub = BoltUltimateTensileStrength(boltGrade);
			double fyb = BoltYieldStrength(boltGrade);
			return EqBoltNominalTensionCapacity.Calc(fub, An, fyb, As, m_partialSafetyFactors.gamma_mb, m_partialSafetyFactors.gamma_m0);
			}

		/// <summary>
		/// The steps run in this order: proof stress from the supplied boltFu, then the bolt type
		/// factor Beta chosen by IsHSBolt, then the lever distance, which needs Beta and the proof
		/// stress. The grade is used only to choose Beta.
		/// </summary>
		public double BoltPryingForce(BoltGrade boltGrade, double plateFy, double boltFu, double Te, double lv, double e, double be, double t)
			{
			double Beta;
			// eq 9.23
			double fop = EqBoltProofStress.Calc(boltFu);
			// Eq 9.16
			if(EqBoltTypeFactorForPrying.Condition(IsHSBolt(boltGrade)))
				{
				Beta = EqBoltTypeFactorForPrying.CalcTrue();
				}
			else
				{
				Beta = EqBoltTypeFactorForPrying.CalcFalse();
				}
			// Eq 9.17
			double lv_delta_e = EqDistancePryingForcetoBoltCentreline.Calc(e, t, Beta, fop, plateFy);
			// Fixed constant passed unchanged to the prying force equation.
			double Deltap = 1.5;
			// Eq 9.15
			return EqPryingForce.Calc(lv, lv_delta_e, Te, Beta, Deltap, fop, be, t);
			}

		public double BoltTensionDueToPrying(double Te, double Q)
			{
			return EqTotalBoltTensionDueToPrying.Calc(Te, Q);
			}

		public double BoltTensionShearInteraction(double Vsb, double Vdsb, double Tb, double Tdb)
			{
			return EqBoltTensionShearInteraction.Calc(Vsb, Vdsb, Tb, Tdb);
			}

		/// <summary>
		/// The partial safety factor is resolved at call time from the slip limit state, so an
		/// unsupported state throws here.
		/// </summary>
		public double BoltShearSlipFrictionStrength(double nominalBoltSlipFrictionCapacity)
			{
			return EqBoltShearSlipFrictionStrength.Calc(nominalBoltSlipFrictionCapacity, FrictionResistancePartialSafectyFactor());
			}

		public double BoltShearSlipFrictionStrength(int connectorNumber, double nominalBoltSlipFrictionCapacity)
			{
			return EqBoltShearSlipFrictionStrength.Calc(connectorNumber, nominalBoltSlipFrictionCapacity, FrictionResistancePartialSafectyFactor());
			}

		public double BoltNominalShearSlipFrictionCapacity(double ne, double Kh, double Fo)
			{
			// The friction coefficient is taken from the design parameters rather than from the
			// arguments.
			return EqBoltNominalShearSlipFrictionCapacity.Calc(m_designParameters.FrictionCoefficient, ne, Kh, Fo);
			}

		/// <summary>
		/// Works out Kh inline with the same mapping as ShearSlipFrictionKh, then finds the net
		/// thread area, proof stress from the grade's ultimate strength and the minimum pretension,
		/// and delegates. Long slots give 0.7 only when parallel to the force, and hole types not
		/// listed throw.
		/// </summary>
		public double BoltNominalShearSlipFrictionCapacityObsolete(BoltGrade Class, double boltDiameter, double ne, HoleTypes holeType, bool slotParallelToForce)
			{
			double ChoKh;
			switch(holeType)
				{
				case HoleTypes.ShortSlot:
				case HoleTypes.Oversize:
					ChoKh = 0.85;
					break;
				case HoleTypes.LongSlot:
					if(slotParallelToForce)
						{
						ChoKh = 0.7;
						}
					else
						{
						ChoKh = 0.85;
						}
					break;
				case HoleTypes.Standard:
					ChoKh = 1;
					break;
				default:
					throw new ArgumentException("Invalid hole type for friction grip capacity");
				}
			double Anb = EqBoltNetAreaAtThreads.Calc(boltDiameter);
			double fo = EqBoltProofStress.Calc(BoltUltimateTensileStrength(Class)); // Ch.9 eq.9.24
			double Fo = EqBoltMinimumPretension.Calc(Anb, fo); // Ch.9, Sec.9.6.2
			return BoltNominalShearSlipFrictionCapacity(ne, ChoKh, Fo);
			}

		/// <summary>
		/// Same pretension chain as the hole-type overload, but Kh is supplied by the caller,
		/// usually from ShearSlipFrictionKh.
		/// </summary>
		public double BoltNominalShearSlipFrictionCapacity(BoltGrade Class, double boltDiameter, double ne, double Kh)
			{
			double Anb = EqBoltNetAreaAtThreads.Calc(boltDiameter);
			double fo = EqBoltProofStress.Calc(BoltUltimateTensileStrength(Class)); // Ch.9 eq.9.24
			double Fo = EqBoltMinimumPretension.Calc(Anb, fo); // Ch.9, Sec.9.6.2
			return BoltNominalShearSlipFrictionCapacity(ne, Kh, Fo);
			}

		/// <summary>
		/// Standard holes give 1, oversize and short slots give 0.85, and long slots give 0.7 when
		/// parallel to the force and 0.85 otherwise. LONGSLOTPERP is not handled here and throws,
		/// although BoltBearingReductionFactor accepts it.
		/// </summary>
		public double ShearSlipFrictionKh(HoleTypes holeType, bool slotParallelToForce)
			{
			switch(holeType)
				{
				case HoleTypes.ShortSlot:
				case HoleTypes.Oversize:
					return 0.85;
				case HoleTypes.LongSlot:
					if(slotParallelToForce)
						{
						return 0.7;
						}
					return 0.85;
				case HoleTypes.Standard:
					return 1;
				default:
					throw new ArgumentException("Invalid hole type for friction grip capacity");
				}
			}

		public double BoltProofStress(double fub)
			{
			return EqBoltProofStress.Calc(fub);
			}

		public double BoltMinimumPretension(double Anb, double fo)
			{
			return EqBoltMinimumPretension.Calc(Anb, fo);
			}
		}
	}
