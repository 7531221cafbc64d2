/*
 * Checks one flange-plate column splice against one set of loads. It turns the column actions into
 * flange plate forces, gets bolt, plate, column flange and weld capacities from the design code
 * object, and writes each capacity with its demand through the connection designer. Most
 * capacities come as a pair of methods: a Get method computes the value from the current fields,
 * and a Report method passes that delegate, a demand delegate, a report code and the design
 * location to m_designer.ReportCapacity. The optimizable fields are read afresh on every call, so
 * Optimize can change them through setter lambdas and have the optimizer re-evaluate the
 * registered delegates. AssignWelds, AssignFillers and AssignInnerPlate set flags that later
 * checks, reports and optimization branch on, so they only affect calls made after them.
 */
using System;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Data;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateColumnSplice
{
	// Class to represent a single load combination scenario for a design.
	//
	internal class FlangePlateCSSingleDesign :	
												IDesign, 
												IDesignReport,
												IOptimizationNotification
	{
		#region Fields
		// Class fields.
		//
		private readonly DesignCodeNZS m_designCode;
		/// <summary>
		/// Source of the in-plane moment, the axial force, the load type and the per-flange forces;
		/// Report stops after its header when this is null.
		/// </summary>
		private readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersNZS m_designParameters;
		private readonly double m_memberLength;
		private readonly BoltInfo m_bolts;
		private readonly ColumnInfo m_column;
		private readonly HoleInfo m_beamHoles;
		private readonly PlateInfo m_plate;
		private readonly HoleInfo m_plateHoles;
		/// <summary>
		/// Passed with every ReportCapacity call and exposed through Location.
		/// </summary>
		private readonly int m_location;
		/// <summary>
		/// Set only by AssignWelds. While false, the weld capacity is null and the weld checks, the
		/// weld warning and weld size optimization are skipped.
		/// </summary>
		private bool m_oneSideWelded;
		private FilletWeldsInfo m_welds;
		/// <summary>
		/// Lever arm between the flange plates; the design moment divided by it gives the equal and
		/// opposite plate force couple.
		/// </summary>
		private double m_momentArm;
		/// <summary>
		/// Set by AssignInnerPlate. It makes ConnectorNumber return 2 and switches the plate
		/// tension report to the combined outer and inner plate check.
		/// </summary>
		private bool m_includeInnerPlate;
		private double m_innerPlateThickness;
		private double m_innerPlateWidth;
		/// <summary>
		/// Set by AssignFillers; it selects the bolt shear formula that applies the filler
		/// reduction factor.
		/// </summary>
		private bool m_hasFillers;
		private double m_fillerThickness;
		//optimizable variables
		private double m_plateThickness;
		/// <summary>
		/// The optimizer overwrites these three fields and m_plateThickness through the setter
		/// lambdas in the Optimize methods.
		/// </summary>
		private int m_boltRows;
		private int m_boltCols;
		private double m_weldSize;
		#endregion
		#region Class Auxiliary Methods

		/// <summary>
		/// Bolt count of one bolt group, for example 3 rows by 2 columns gives 6.
		/// </summary>
		private int TotalBoltNumber()
		{
			return m_boltRows * m_boltCols;
		}

		/// <summary>
		/// The top flange counts as in tension only when its tension load exceeds the force
		/// tolerance; the result is fed to the section capacity calculator.
		/// </summary>
		private bool IsTopFlangeInTension()
		{
			return m_loads.PufTopTension() > DesignCodeNZS.ToleranceForForces();
		}

		/// <summary>
		/// The boolean argument selects the hole size across the force direction here and along it
		/// in LongitudinalHoleDimension.
		/// </summary>
		private double TransversalHoleDimension(HoleInfo holeInfo)
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
		}
		
		private double LongitudinalHoleDimension(HoleInfo holeInfo)
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, false, holeInfo.SlotDirection);
		}

		/// <summary>
		/// Number of plate plies sharing the bolts: 2 with an inner plate, otherwise 1. Plate bolt
		/// shear, bearing, tear-out and the minimum plate thickness use it; column flange checks
		/// pass 1 directly.
		/// </summary>
		private int ConnectorNumber()
		{
			if (m_includeInnerPlate)
			{
				return 2;
			}
			return 1;
		}
		
		/// <summary>
		/// A new capacity calculator is built on each call, so the result follows the current
		/// column and load data.
		/// </summary>
		private double GetDesignMoment()
		{
			return SectionCapacities().Ms(m_loads.InPlaneMoment(), m_loads.Axial());
		}
		
		private double GetDesignAxial()
		{
			return SectionCapacities().Ns(m_loads.Axial());
		}

		private double GetDistanceBetweenFlangePlates()
		{
			return m_momentArm;
		}
		
		/// <summary>
		/// Half the axial force minus the moment couple force; positive values are tension and
		/// negative values compression. For example, axial 200 kN, moment 100 kNm and arm 0.5 m
		/// give 100 - 200 = -100 kN here and 100 + 200 = 300 kN in PufBottomPlate.
		/// </summary>
		private double PufTopPlate()
		{
			return GetDesignAxial() / 2.0 - GetDesignMoment() / GetDistanceBetweenFlangePlates();
		}

		private double PufBottomPlate()
		{
			return GetDesignAxial() / 2.0 + GetDesignMoment() / GetDistanceBetweenFlangePlates();
		}

		/// <summary>
		/// Keeps only the tension part: -100 becomes 0 and 300 stays 300.
		/// </summary>
		private double GetTension(double value)
		{
			return Math.Max(value, 0.0);
		}

		/// <summary>
		/// Keeps only the compression part, which stays negative: -100 stays -100 and 300 becomes
		/// 0.
		/// </summary>
		private double GetCompression(double value)
		{
			return Math.Min(value, 0.0);
		}

		/// <summary>
		/// With minimum design actions the flange forces come from the section capacities;
		/// otherwise they are read directly from m_loads.
		/// </summary>
		private double PufTopFlangeCompression()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				return GetCompression(PufTopPlate());
			}
			return m_loads.PufTopCompression();
		}
		
		private double PufTopFlangeTension()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				return GetTension(PufTopPlate());
			}
			return m_loads.PufTopTension();
		}

		private double PufBottomFlangeCompression()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				return GetCompression(PufBottomPlate());
			}
			return m_loads.PufBottomCompression();
		}

		private double PufBottomFlangeTension()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				return GetTension(PufBottomPlate());
			}
			return m_loads.PufBottomTension();
		}
		
		/// <summary>
		/// Demand for the outer plate bolt shear, bearing, tear-out, tension and weld checks.
		/// </summary>
		private double MaxPufTension()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				return MathEx.Max(PufTopFlangeTension(), PufBottomFlangeTension());
			}

			return m_loads.MaxPufTension();
		}

		private double MaxPufCompression()
		{
			if (m_designParameters.MinimumDesignActions)
			{
				// With minimum design actions both inputs are zero or negative, so Min returns the
				// larger compression in magnitude.
				return MathEx.Min(PufTopFlangeCompression(), PufBottomFlangeCompression());
			}

			return m_loads.MaxPufCompression();
		}

		/// <summary>
		/// Column area less two holes across each flange. For example, a 22 mm hole in 12 mm
		/// flanges removes 22 × 2 × 12 = 528 mm² per flange, 1056 mm² in all.
		/// </summary>
		private double MemberTensionNetArea()
		{
			double holeTransvSize = TransversalHoleDimension(m_beamHoles);
			double holeAreaTopFlange = holeTransvSize * 2 * m_column.TopFlangeThickness;
			double holeAreaBottomFlange = holeTransvSize * 2 * m_column.BottomFlangeThickness;

			return m_column.Area - holeAreaTopFlange - holeAreaBottomFlange;
		}
		
		/// <summary>
		/// The section is treated as fully restrained when the column setback is below the length
		/// tolerance.
		/// </summary>
		private ColumnSectionICapacitiesCalculator SectionCapacities()
		{
			bool isSectionCapacityFullyRestrained = m_column.Setback < DesignCodeNZS.ToleranceForLengths();
			return new ColumnSectionICapacitiesCalculator(
				m_designCode, 
				m_column.SectionInfo, 
				m_column.MaterialFy, 
				IsTopFlangeInTension(), 
				m_designParameters.SeismicProvisions, 
				m_designParameters.BeamCategoryType, 
				MemberTensionNetArea(), 
				m_memberLength, 
				m_designParameters.AssociatedStructuralSystem,
				isSectionCapacityFullyRestrained);
		}
		
		/// <summary>
		/// Slip demand is zero for force-type loads. Otherwise it divides the factored design
		/// moment by the distance between flange mid-thicknesses. For example, a 400 mm deep column
		/// with 20 mm flanges gives 400 - 10 - 10 = 380 mm.
		/// </summary>
		private double PufSlipTension()
		{
			if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Force)
			{
				return 0.00;
			}
			else
			{
				double designMoment = SectionCapacities().Ms(m_loads.InPlaneMoment(), m_loads.Axial());
				return 0.15 * m_designCode.PhiBoltFriction * designMoment / (
					m_column.Depth - m_column.TopFlangeThickness / 2.0 - m_column.BottomFlangeThickness / 2.0);
			}
		}

		private RCapacity ReportPlateBoltShearCapacity()
		{
			return m_designer.ReportCapacity(GetPlateBoltShearCapacity, MaxPufTension, 146, m_location);
		}

		/// <summary>
		/// Fillers thinner than 6 mm leave bolt shear unreduced (factor 1.0); for example, 4 mm
		/// gives 1.0 while 8 mm uses the design code factor.
		/// </summary>
		private double BoltShearReductionFactorDueFillers()
		{
			if (m_fillerThickness < 6 * GlobalUnitSystem.Length.mm)
			{
				return 1.0;
			}
			return m_designCode.BoltReductionFactorDueFillers(m_fillerThickness);
		}
		/// <summary>
		/// With fillers assigned, the bolt group shear includes the filler reduction factor; both
		/// branches scale by ConnectorNumber and the lap splice length factor.
		/// </summary>
		private double? GetPlateBoltShearCapacity()
		{
			if (m_hasFillers)
			{
				return m_designCode.BoltGroupShearCapacityIncludingRedFactorDueFillers(
												m_bolts.Grade,
												m_bolts.Diameter,
												m_bolts.Pitch,
												TotalBoltNumber(),
												ConnectorNumber(),
												BoltShearKrFactor(),
												BoltShearReductionFactorDueFillers());
			}
			else
			{
				return m_designCode.BoltGroupShearCapacity(
												m_bolts.Grade,
												m_bolts.Diameter,
												m_bolts.Pitch,
												TotalBoltNumber(),
												ConnectorNumber(),
												BoltShearKrFactor());
			}
		}
		
		/// <summary>
		/// Bolt group length along the flange. For example, 4 rows at 70 mm gives 3 × 70 = 210 mm,
		/// and a single row gives 0.
		/// </summary>
		private double BoltShearKrFactor()
		{
			double panelLengthInFlangeAxis = (m_boltRows - 1) * m_bolts.LongitudinalSpacing;
			return m_designCode.SingleBoltKrFactorLapSplice(panelLengthInFlangeAxis);
		}
		
		private RCapacity ReportPlateBoltSlipCapacity()
		{
			return m_designer.ReportCapacity(
				GetPlateBoltSlipCapacity,
				PufSlipTension,
				17, m_location);
		}

		/// <summary>
		/// The smaller hole factor of the column flange holes and the plate holes governs the group
		/// slip capacity.
		/// </summary>
		private double? GetPlateBoltSlipCapacity()
		{
			// The lowest value must be considered.
			double holesBeamKh = m_designCode.ShearSlipFrictionKh(
				m_beamHoles.HoleType,
				m_beamHoles.SlotDirection == SlotDirection.Longitudinal);
			double holesPlateKh = m_designCode.ShearSlipFrictionKh(
				m_plateHoles.HoleType,
				m_plateHoles.SlotDirection == SlotDirection.Longitudinal);

			return m_designCode.BoltGroupFrictionShearCapacity(
				1.0,
				m_bolts.MinimumPretension,
				Math.Min(holesBeamKh, holesPlateKh),
				m_bolts.Diameter,
				m_bolts.Pitch,
				m_bolts.Grade,
				TotalBoltNumber());
		}

		private RCapacity ReportPlateBoltHoleFirstBearing()
		{
			return m_designer.ReportCapacity(
				GetPlateBoltHoleFirstBearing,
				MaxPufTension,
				206, m_location);
		}
		
		/// <summary>
		/// Bearing of the outer plate, scaled by the number of plate plies.
		/// </summary>
		private double? GetPlateBoltHoleFirstBearing()
		{
			return m_designCode.BoltGroupSimpleBearingCapacity(
							m_bolts.Diameter,
							m_plateThickness,
							PlateFu(),
							TotalBoltNumber(),
							ConnectorNumber());
		}

		private RCapacity ReportPlateBoltHoleFirstLongitudinalTearing()
		{
			return m_designer.ReportCapacity(
				GetPlateBoltHoleFirstLongitudinalTearing,
				MaxPufTension,
				207, m_location);
		}
		
		/// <summary>
		/// The end distance comes from the design code minimum edge distance for the hole type and
		/// bolt spacing, not from the detailed plate edge distance.
		/// </summary>
		private double? GetPlateBoltHoleFirstLongitudinalTearing()
		{
			double le = m_designCode.BaseMinEdgeDistance(
				m_plateHoles.HoleType,
				true,
				m_plateHoles.SlotDirection,
				m_bolts.Diameter,
				m_bolts.LongitudinalSpacing);

			return m_designCode.BoltGroupTearOutCapacity(
							le,
							m_plateThickness,
							PlateFu(),
							TotalBoltNumber(),
							ConnectorNumber());
		}
		
		private RCapacity ReportPlateGrossTensionYield()
		{
			return m_designer.ReportCapacity(
				GetPlateGrossTensionYield,
				MaxPufTension,
				208, m_location);
		}
		
		/// <summary>
		/// Gross area of the outer plate is its width times the current optimized thickness.
		/// </summary>
		private double? GetPlateGrossTensionYield()
		{
			double grossArea = m_plate.Width * m_plateThickness;
			return m_designCode.TensionYieldingGrossSection(grossArea, PlateFy());
		}
		
		/// <summary>
		/// Inner plate gross area counts two plates of the inner width.
		/// </summary>
		private double? GetInnerPlateGrossTensionYield()
		{
			double grossArea = 2 * m_innerPlateWidth * m_innerPlateThickness;
			return m_designCode.TensionYieldingGrossSection(grossArea, InnerPlateFy());
		}
		
		private RCapacity ReportPlateNetTensionUltimate()
		{
			return m_designer.ReportCapacity(
				GetPlateNetTensionUltimate,
				MaxPufTension,
				209, m_location);
		}
		
		/// <summary>
		/// Net section rupture of the outer plate, taking the shear lag coefficient as 1.0.
		/// </summary>
		private double? GetPlateNetTensionUltimate()
		{
			double netAreaTension = BoltedPlateTensionNetArea(
				                        m_plate.Width, m_plateThickness);
			double reductionCoeffShearLag = 1.0;
			return m_designCode.TensionRuptureNetSection(
							reductionCoeffShearLag,
							netAreaTension,
							PlateFu());
		}
		
		private double? GetInnerPlateNetTensionUltimate()
		{
			double netAreaTension = BoltedPlateTensionNetArea(
				                        2 * m_innerPlateWidth, m_innerPlateThickness);
			double reductionCoeffShearLag = 1.0;
			return m_designCode.TensionRuptureNetSection(
							reductionCoeffShearLag,
							netAreaTension,
							InnerPlateFu());
		}

		/// <summary>
		/// Net area takes one transverse plate hole for each bolt column across the given width.
		/// </summary>
		private double BoltedPlateTensionNetArea(double plateWidth, double plateThickness)
		{
			double holeTransvSize = TransversalHoleDimension(m_plateHoles);
			return m_designCode.NetAreaTension(plateWidth, m_boltCols, holeTransvSize, plateThickness);
		}

		private RCapacity ReportPlateTotalGrossNetTension()
		{
			return m_designer.ReportCapacity(
				GetReportPlateTotalGrossNetTension,
				MaxPufTension,
				210, m_location);
		}
		
		/// <summary>
		/// Combines the outer plate and inner plate tension results through the design code. Each
		/// .Value read needs its Get method to return a value. It is reported only when an inner
		/// plate is assigned, because the inner plate dimensions stay zero otherwise.
		/// </summary>
		private double? GetReportPlateTotalGrossNetTension()
		{
			double outerPlate = m_designCode.OuterPlateGrossNetTension(
							GetPlateGrossTensionYield().Value,
							GetPlateNetTensionUltimate().Value,
							GetPlateBoltShearCapacity().Value);
			double doublerPlate = m_designCode.DoublerPlateGrossNetTension(
								GetInnerPlateGrossTensionYield().Value,
								GetInnerPlateNetTensionUltimate().Value,
								GetPlateBoltShearCapacity().Value);
			return m_designCode.TotalPlateGrossNetTension(outerPlate, doublerPlate);
		}

		private RCapacity ReportPlateCompressionCapacity()
		{
			return m_designer.ReportCapacity(GetPlateCompressionCapacity,
											  MaxPufCompression,
											  61, m_location);
		}
		/// <summary>
		/// Compression capacity of the outer plate alone, with the bolt row spacing as the length
		/// between restraints and fixed end-distance and k arguments.
		/// </summary>
		private double? GetPlateCompressionCapacity()
		{
			double plateWidth = m_plate.Width;
			double plateThickness = m_plateThickness;
			double plateFy = PlateFy();

			double longitudinalSpacing = m_bolts.LongitudinalSpacing;
			double longitudinalEndDistance = 0.70;
			double kValue = 1.00;

			return m_designCode.DesignPlateCompressiveStrength(
							plateWidth,
							plateThickness,
							plateFy,
							longitudinalSpacing,
							longitudinalEndDistance,
							kValue,
							0.0,
							1);
		}

		private RCapacity ReportTopFlangeBoltHoleFirstBearing()
		{
			return m_designer.ReportCapacity(
				GetTopFlangeBoltHoleFirstBearing,
				PufTopFlangeTension,
				211, m_location);
		}
		
		/// <summary>
		/// Bearing in the column top flange; the flange is a single ply, so the connector count is
		/// 1.
		/// </summary>
		private double? GetTopFlangeBoltHoleFirstBearing()
		{
			return m_designCode.BoltGroupSimpleBearingCapacity(
							m_bolts.Diameter,
							m_column.TopFlangeThickness,
							ColumnTopFlangeFu(),
							TotalBoltNumber(),
							1);
		}

		private RCapacity ReportTopFlangeBoltHoleFirstLongitudinalTearing()
		{
			return m_designer.ReportCapacity(
				GetTopFlangeBoltHoleFirstLongitudinalTearing,
				PufTopFlangeTension,
				212, m_location);
		}
		/// <summary>
		/// Uses the hole data in m_beamHoles, the same as the other column flange checks.
		/// </summary>
		private double? GetTopFlangeBoltHoleFirstLongitudinalTearing()
		{
			double le = m_designCode.BaseMinEdgeDistance(
				m_beamHoles.HoleType,
				true,
				m_beamHoles.SlotDirection,
				m_bolts.Diameter,
				m_bolts.LongitudinalSpacing);

			return m_designCode.BoltGroupTearOutCapacity(
							le,
							m_column.TopFlangeThickness,
							ColumnTopFlangeFu(),
							TotalBoltNumber(),
							1);
		}
		
		private RCapacity ReportTopFlangeGrossTensionYield()
		{
			return m_designer.ReportCapacity(
				GetTopFlangeGrossTensionYield,
				PufTopFlangeTension,
				213, m_location);
		}
		
		private double? GetTopFlangeGrossTensionYield()
		{
			double grossArea = m_column.TopFlangeThickness * m_column.TopFlangeWidth;
			return m_designCode.TensionYieldingGrossSection(grossArea, ColumnTopFlangeFy());
		}
		
		private RCapacity ReportTopFlangeNetTensionUltimate()
		{
			return m_designer.ReportCapacity(
				GetTopFlangeNetTensionUltimate,
				PufTopFlangeTension,
				214, m_location);
		}
		
		/// <summary>
		/// Net area across the top flange, with one hole for each bolt column.
		/// </summary>
		private double? GetTopFlangeNetTensionUltimate()
		{
			double holeTransvSize = TransversalHoleDimension(m_beamHoles);

			double netAreaTension = m_designCode.NetAreaTension(
				m_column.TopFlangeWidth,
				m_boltCols,
				holeTransvSize, m_column.TopFlangeThickness);

			double reductionCoeffShearLag = 1.0;
			return m_designCode.TensionRuptureNetSection(
							reductionCoeffShearLag,
							netAreaTension,
							ColumnTopFlangeFu());
		}
		
		private RCapacity ReportBottomFlangeBoltHoleFirstBearing()
		{
			return m_designer.ReportCapacity(
				GetBottomFlangeBoltHoleFirstBearing,
				PufBottomFlangeTension,
				215, m_location);
		}
		
		private double? GetBottomFlangeBoltHoleFirstBearing()
		{
			return m_designCode.BoltGroupSimpleBearingCapacity(
							m_bolts.Diameter,
							m_column.BottomFlangeThickness,
							ColumnBottomFlangeFu(),
							TotalBoltNumber(),
							1);
		}
		
		private RCapacity ReportBottomFlangeBoltHoleFirstLongitudinalTearing()
		{
			return m_designer.ReportCapacity(
				GetBottomFlangeBoltHoleFirstLongitudinalTearing,
				PufBottomFlangeTension,
				216, m_location);
		}

		private double? GetBottomFlangeBoltHoleFirstLongitudinalTearing()
		{
			double le = m_designCode.BaseMinEdgeDistance(
				m_beamHoles.HoleType,
				true,
				m_beamHoles.SlotDirection,
				m_bolts.Diameter,
				m_bolts.LongitudinalSpacing);

			return m_designCode.BoltGroupTearOutCapacity(
							le,
							m_column.BottomFlangeThickness,
							ColumnBottomFlangeFu(),
							TotalBoltNumber(),
							1);
		}
		
		private RCapacity ReportBottomFlangeGrossTensionYield()
		{
			return m_designer.ReportCapacity(
				GetBottomFlangeGrossTensionYield,
				PufBottomFlangeTension,
				217, m_location);
		}
		
		private double? GetBottomFlangeGrossTensionYield()
		{
			double grossArea = m_column.BottomFlangeThickness * m_column.BottomFlangeWidth;
			return m_designCode.TensionYieldingGrossSection(grossArea, ColumnBottomFlangeFy());
		}
		
		private RCapacity ReportBottomFlangeNetTensionUltimate()
		{
			return m_designer.ReportCapacity(
				GetBottomFlangeNetTensionUltimate,
				PufBottomFlangeTension,
				218, m_location);
		}
		
		private double? GetBottomFlangeNetTensionUltimate()
		{
			double holeTransvSize = TransversalHoleDimension(m_beamHoles);
			double netAreaTension = m_designCode.NetAreaTension(
				m_column.BottomFlangeWidth,
				m_boltCols,
				holeTransvSize, m_column.BottomFlangeThickness);

			double reductionCoeffShearLag = 1.0;
			return m_designCode.TensionRuptureNetSection(reductionCoeffShearLag, netAreaTension,
							ColumnBottomFlangeFu());
		}

		private RCapacity ReportWeldGroupTension()
		{
			return m_designer.ReportCapacity(
				GetPlateWeldToBeamCapacity, MaxPufTension, 7, m_location);
		}
		
		/// <summary>
		/// Returns null when no welds are assigned; otherwise the capacity uses the current
		/// optimized weld size.
		/// </summary>
		private double? GetPlateWeldToBeamCapacity()
		{
			if (!m_oneSideWelded)
			{
				return null;
			}
			
			return m_designCode.WeldCapacityForFillets(
					m_welds.Strength,
					m_weldSize,
					m_welds.TotalWeldLength);
		}
		#endregion

		#region Report methods and auxiliary methods
		//Design capacities methods
		private void ReportBoltGroupDesignStrenghtLimits()
		{
			// Every ReportBegin is paired with a ReportEnd in the finally block, so the report
			// section is closed even if a capacity call throws.
			m_designer.ReportBegin(
					EParagraphType.DesignCapacity,
					LanguageReport.FPS_DC2_BoltCapacity);
			try
			{
				ReportPlateBoltShearCapacity();
				// Slip is checked only when the design code considers slip and the bolts are high
				// strength; OptimizeBoltRows uses the same condition.
				if (m_designCode.ConsiderSlipResistance)
				{
					bool isHighStrength = m_designCode.IsHighStrengthBolt(m_bolts.Grade);
					if (isHighStrength)
					{
						ReportPlateBoltSlipCapacity();
					}
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportFlangePlateDesignStrenghtLimits()
		{
			m_designer.ReportBegin(
				EParagraphType.DesignCapacity,
				LanguageReport.FPS_DC3_FlangeCoverPlateCapacity);
			try
			{
				ReportPlateBoltHoleFirstBearing();
				ReportPlateBoltHoleFirstLongitudinalTearing();
				// With an inner plate, one combined tension check replaces the separate outer
				// plate gross and net checks.
				if (m_includeInnerPlate)
				{
					ReportPlateTotalGrossNetTension();
				}
				else
				{
					ReportPlateGrossTensionYield();
					ReportPlateNetTensionUltimate();
				}
				ReportPlateCompressionCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		private void ReportSectionDesignStrengthLimits()
		{
			m_designer.ReportBegin(
							EParagraphType.DesignCapacity,
							LanguageReport.FPS_DC4_BeamCapacities);
			try
			{
				ReportTopFlangeBoltHoleFirstBearing();
				ReportTopFlangeBoltHoleFirstLongitudinalTearing();
				ReportTopFlangeGrossTensionYield();
				ReportTopFlangeNetTensionUltimate();
				ReportBottomFlangeBoltHoleFirstBearing();
				ReportBottomFlangeBoltHoleFirstLongitudinalTearing();
				ReportBottomFlangeGrossTensionYield();
				ReportBottomFlangeNetTensionUltimate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		private void ReportWeldsStrenthLimits()
		{
			m_designer.ReportBegin(
						EParagraphType.DesignCapacity,
						LanguageReport.FPS_DC5_WeldCapacity);
			try
			{
				ReportWeldGroupTension();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Writes the bolt, flange plate, column section and weld capacity sections in this order.
		/// </summary>
		public void ReportCapacities()
		{
			ReportBoltGroupDesignStrenghtLimits();
			ReportFlangePlateDesignStrenghtLimits();
			ReportSectionDesignStrengthLimits();
			ReportWeldsStrenthLimits();
		}

		/// <summary>
		/// Yield stress depends on the current thickness, so it changes as the optimizer tries
		/// thicknesses.
		/// </summary>
		private double PlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(
						   m_plateThickness, m_plate.MaterialFy, m_plate.PlateType);
		}

		private double PlateFu()
		{
			return m_designCode.TensileStrengthConnectors
								  (m_plateThickness, m_plate.MaterialFy, m_plate.PlateType);
		}
		/// <summary>
		/// The inner plate uses the outer plate material grade and plate type with its own
		/// thickness.
		/// </summary>
		private double InnerPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(
				          m_innerPlateThickness, m_plate.MaterialFy, m_plate.PlateType);
		}

		private double InnerPlateFu()
		{
			return m_designCode.TensileStrengthConnectors
								  (m_innerPlateThickness, m_plate.MaterialFy, m_plate.PlateType);
		}

		private double ColumnTopFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_column.TopFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
		}

		private double ColumnTopFlangeFu()
		{
			return m_designCode.TensileStrengthMembers(m_column.TopFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
		}

		private double ColumnBottomFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_column.BottomFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
		}

		private double ColumnBottomFlangeFu()
		{
			return m_designCode.TensileStrengthMembers(m_column.BottomFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
		}
		#endregion

		#region Interface Implementation

		/// <summary>
		/// Copies inputs and the starting optimizable values. Welds, fillers and the inner plate
		/// stay off until their Assign methods are called.
		/// </summary>
		public FlangePlateCSSingleDesign(
			ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS loads,
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer,
			DesignCodeNZS designCodeAS,
			double memberLength,
			DesignParametersNZS designParameters,
			DesignInfo desingInfo,
			OptimizableDesignInfo optimizableInfo,
			double momentArm,
			int location)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCodeAS;
			m_momentArm = momentArm;
			// Input parameters.
			m_column = desingInfo.ColumnInfo;
			m_beamHoles = desingInfo.BeamHolesInfo;
			m_plate = desingInfo.PlateInfo;
			m_plateHoles = desingInfo.PlateHolesInfo;
			m_bolts = desingInfo.BoltInfo;

			m_plateThickness = optimizableInfo.PlateThickness;
			m_boltRows = optimizableInfo.BoltRows;
			m_boltCols = optimizableInfo.BoltCols;
			m_weldSize = optimizableInfo.WeldSize;
			m_designParameters = designParameters;
			m_memberLength = memberLength;
			m_location = location;

		}

		/// <summary>
		/// Turns on the weld capacity, the weld geometry checks, the weld warning and weld size
		/// optimization.
		/// </summary>
		public void AssignWelds(FilletWeldsInfo welds)
		{
			m_oneSideWelded = true;
			m_welds = welds;
		}

		/// <summary>
		/// Turns on the filler bolt shear formula; thicknesses under 6 mm still give a factor of
		/// 1.0.
		/// </summary>
		public void AssignFillers(double thickness)
		{
			m_hasFillers = true;
			m_fillerThickness = thickness;
		}

		/// <summary>
		/// Turns on the inner plate, which doubles the connector count and replaces the separate
		/// plate tension checks with the combined one.
		/// </summary>
		public void AssignInnerPlate(double thickness, double width)
		{
			m_includeInnerPlate = true;
			m_innerPlateThickness = thickness;
			m_innerPlateWidth = width;
		}

		/// <summary>
		/// Design Location.
		/// </summary>
		public int Location
		{
			get
			{
				return m_location;
			}
		}

		//Warnings
		private int? CheckBoltsGradeForRecommendedDetailing()
		{
			return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
		}
		private int? CheckBoltDiameterForRecommendedDetailing()
		{
			return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
		}
		
		private int? CheckTopPlateGradeForRecommendedDetailing()
		{
			return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_plate.MaterialFy, m_plate.PlateType);
		}
		
		private int? CheckBeamGradeForRecommendedDetailing()
		{
			return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_column.MaterialFy);
		}
		
		/// <summary>
		/// Returns null when slip resistance is not considered, so no warning code is passed on.
		/// </summary>
		private int? CheckBoltGradeForSplicesSlipResistance()
		{
			if (m_designCode.ConsiderSlipResistance)
			{
				return m_designCode.CheckBoltGradeForSplicesSlipResistance(m_bolts.Grade);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Each check returns a nullable code that is passed to AddWarningAsNote as it is.
		/// </summary>
		public void CollectNotes()
		{
			m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
		}

		public void CollectWarnings()
		{
			if (m_oneSideWelded)
			{
				m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.RecommendedLimit);
			}
			m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), WarningTypes.RecommendedLimit);
		}
		
		/// <summary>
		/// Writes the design code line and a blank line first, so that header appears even when the
		/// loads are null.
		/// </summary>
		public void Report()
		{
			// Design Code Report
			m_designer.ReportText("\t" + LanguageReport.DesignCode + ": " + m_designCode.Description);

			m_designer.ReportText(string.Empty);

			// Report design data.
			if (m_loads == null)
			{
				return;
			}
			

			// The template reports the load data table, with this object as the design.
			DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
			designTemplate.Report();
		}
		
		public void ReportGeometry()
		{
			m_designer.ReportBegin(
				EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
			try
			{
				ReportGeometryMemberSide();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		/// <summary>
		/// Registers the outer plate gross yield, net rupture, compression and minimum thickness
		/// checks. The optimizer reads and writes m_plateThickness through the lambdas.
		/// </summary>
		private void OptimizePlateThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportPlateGrossTensionYield);
			capacityInfo.AddCapacity(ReportPlateNetTensionUltimate);
			capacityInfo.AddCapacity(ReportPlateCompressionCapacity);
			capacityInfo.AddCheck(CheckPlateThickness);

			m_optimizer.OptimizePlateThickness(
													null,
													() =>
													{
														return m_plateThickness;
													},
													(double value) =>
													{
														m_plateThickness = value;
													},
													capacityInfo);
		}

		private void OptimizeBoltRows()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportPlateBoltShearCapacity);
			capacityInfo.AddCapacity(ReportPlateBoltHoleFirstBearing);
			capacityInfo.AddCapacity(ReportPlateBoltHoleFirstLongitudinalTearing);

			if (m_designCode.ConsiderSlipResistance)
			{
				bool isHighStrength = m_designCode.IsHighStrengthBolt(m_bolts.Grade);

				if (isHighStrength)
				{
					capacityInfo.AddCapacity(ReportPlateBoltSlipCapacity);
				}
			}

			// Candidate bolt row counts run from 2 to 10, in order.
			var boltRowValues = (new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 }).GetEnumerator();
			m_optimizer.OptimizeEnumerator(
												null,
												(int boltRows) =>
												{
													m_boltRows = boltRows;
												},
												boltRowValues,
												capacityInfo);
		}

		private void OptimizeBoltCols()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportPlateBoltShearCapacity);

			// Two bolt columns is the only candidate, which also keeps CheckNumberOfBoltCols
			// satisfied.
			var boltCol = (new[] { 2 }).GetEnumerator();
			m_optimizer.OptimizeEnumerator(
												null,
												(int boltColumn) =>
												{
													m_boltCols = boltColumn;
												},
												boltCol,
												capacityInfo);
		}

		/// <summary>
		/// Weld sizes come from the design code allowed list and must satisfy CheckWeldSize, with
		/// minimum and maximum sizes taken from the current plate thickness.
		/// </summary>
		private void OptimizeWeldSize()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheck(CheckWeldSize);
			capacityInfo.AddCapacity(ReportWeldGroupTension);

			m_optimizer.OptimizeWeldSize(
													null,
													() =>
													{
														return m_weldSize;
													},
													(double value) =>
													{
														m_weldSize = value;
													},
													() =>
													{
														return true;
													},
													capacityInfo,
													m_designCode.AllowedWeldSizes());
		}
		
		/// <summary>
		/// The first Run processes only the plate thickness registration. The bolt row, column and
		/// weld searches registered next therefore see whatever thickness that run leaves for
		/// bearing, tear-out and weld limits.
		/// </summary>
		public void Optimize()
		{
			OptimizePlateThickness();
			m_optimizer.Run();
			OptimizeBoltRows();
			OptimizeBoltCols();
			if (m_oneSideWelded)
			{
				OptimizeWeldSize();
			}
			m_optimizer.Run();
		}

		#region Default Implementation

		public AfterOptimizationEvent AfterOptimization { get; set; }

		public double PlateThickness
		{
			get { return m_plateThickness; }
		}

		public double WeldSize
		{
			get { return m_weldSize; }
		}

		public int BoltRows
		{
			get { return m_boltRows; }
		}

		public int BoltCols
		{
			get { return m_boltCols; }
		}
		#endregion

		#endregion

		#region Geometry Design Checks
		// Checks
		//
		protected SmallDimensionCheckConstrains CheckWeldSize()
		{
			// Both weld size limits depend on the current plate thickness.
			double minWeldSize = m_designCode.MinimumFilletWeldSize(m_plateThickness);
			double maxWeldSize = m_designCode.MaximumFilletWeldSize(m_plateThickness);
			return new SmallDimensionCheckConstrains(m_weldSize, minWeldSize, maxWeldSize);
		}
		
		/// <summary>
		/// Spacing must lie between the design code minimum for the bolt diameter and the maximum
		/// for the given ply thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSpa(double spacing, double plateThickness)
		{
			double min = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
			double max = m_designCode.GetMaximumBoltSpacing(plateThickness);
			return new SmallDimensionCheckConstrains(spacing, min, max);
		}

		private SmallDimensionCheckConstrains CheckNumberOfBoltCols()
		{
			// The remainder of bolt columns divided by 2 has an upper limit of zero, which
			// requires an even count; for example, 3 columns gives 1.
			return new SmallDimensionCheckConstrains(m_boltCols % 2, null, MathEx.ZERO);
		}

		private SmallDimensionCheckConstrains CheckMemberLongitudinalSpa()
		{
			// Member spacing limits use the thinner column flange.
			return CheckSpa(m_bolts.LongitudinalSpacing, m_column.MinFlangeThickness);
		}
		
		private SmallDimensionCheckConstrains CheckMemberTransvesalSpa()
		{
			return CheckSpa(m_bolts.TransversalSpacing, m_column.MinFlangeThickness);
		}
		
		private SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
		{
			return CheckSpa(m_bolts.LongitudinalSpacing, m_plateThickness);
		}
		
		private SmallDimensionCheckConstrains CheckPlateTransvesalSpa()
		{
			return CheckSpa(m_bolts.TransversalSpacing, m_plateThickness);
		}
		
		private SmallDimensionCheckConstrains CheckPlateLongitudinalGroupSpa()
		{
			return CheckSpa(m_bolts.GroupLongitudinalSpacing, m_plateThickness);
		}
		
		private SmallDimensionCheckConstrains CheckPlateTransversalGroupSpa()
		{
			return CheckSpa(m_bolts.GroupTransversalSpacing, m_plateThickness);
		}

		/// <summary>
		/// Compares the design code edge distance computed from the given center-to-edge distance
		/// against the minimum for the bolt diameter; there is no upper limit.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEdgeDistance(
																HoleTypes holeType,
																bool hasVerticalStress,
																SlotDirection slotDirection,
																double diameter,
																double centerEdgeDistance)
		{
			double edgeDistanceMin = m_designCode.CalculatedEdgeDistance(
															holeType,
															hasVerticalStress,
															slotDirection,
															diameter,
															centerEdgeDistance);
			double minEdgeDistance = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter);

			return new SmallDimensionCheckConstrains(edgeDistanceMin, minEdgeDistance, null);
		}

		private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
		{
			return CheckEdgeDistance(
				m_plateHoles.HoleType,
				false,
				m_plateHoles.SlotDirection,
				m_bolts.Diameter,
				m_plateHoles.TransversalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(
				m_plateHoles.HoleType,
				true,
				m_plateHoles.SlotDirection,
				m_bolts.Diameter,
				m_plateHoles.LongitudinalEdgeDistance);
		}

		/// <summary>
		/// Width spanned by the bolts across the flange, using integer halving of the column count.
		/// With 2 columns it is one transverse spacing. With 4 columns at 60 mm and a 100 mm group
		/// gap it is 1 × 2 × 60 + 100 = 220 mm, so a 300 mm flange leaves (300 - 220) / 2 = 40 mm
		/// each side.
		/// </summary>
		private double BeamTransversalEdgeDistance()
		{
			double boltsHeigth;
			if (m_boltCols > 2)
			{
				boltsHeigth = ((m_boltCols / 2) - 1) * 2.0 * m_bolts.TransversalSpacing +
										m_bolts.GroupTransversalSpacing;
			}
			else
			{
				boltsHeigth = m_bolts.TransversalSpacing;
			}

			return (m_column.MinFlangeWidth - boltsHeigth) / 2.0;
		}

		private SmallDimensionCheckConstrains CheckBeamTransversalEdgeDistance()
		{
			return CheckEdgeDistance(
				m_beamHoles.HoleType,
				false,
				m_beamHoles.SlotDirection,
				m_bolts.Diameter,
				BeamTransversalEdgeDistance());
		}

		private SmallDimensionCheckConstrains CheckBeamLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(
				m_beamHoles.HoleType,
				true,
				m_beamHoles.SlotDirection,
				m_bolts.Diameter,
				m_beamHoles.LongitudinalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckWeldedPlateWidth()
		{
			// A welded plate may be at most the narrower flange width less one weld size on each
			// side.
			double max = MathEx.Min(m_column.TopFlangeWidth, m_column.BottomFlangeWidth) - 2*m_weldSize;
			return new SmallDimensionCheckConstrains(m_plate.Width, null, max);
		}

		/// <summary>
		/// Ratio of transverse bolt spacing to plate thickness, limited to 17.50; for example, 140
		/// mm over 10 mm gives 14.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateCompactness()
		{
			double compactness = m_bolts.TransversalSpacing / m_plateThickness;
			return new SmallDimensionCheckConstrains(compactness, null, 17.50);
		}

		/// <summary>
		/// Minimum thickness is half the thicker column flange times the ply count. For example,
		/// flanges of 16 and 20 mm with an inner plate give 0.5 × 20 × 2 = 20 mm.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateThickness()
		{
			double minThickness = 0.5 * MathEx.Max(
													m_column.BottomFlangeThickness,
													m_column.TopFlangeThickness) * ConnectorNumber();
			return new SmallDimensionCheckConstrains(m_plateThickness, minThickness, null);
		}
		#endregion
		#region Report Methods

		private void ReportGeometryMemberSideReportBoltedSide()
		{
			// Member longitudinal spacing is checked only when there is more than one row, because
			// a single row has no spacing between rows.
			if (BoltRows > 1)
			{
				m_designer.ReportCheck(
					LanguageReport.FP_MemberLongitudinalBoltSpacingSp1,
					CheckMemberLongitudinalSpa,
					DataType.Length);
			}

			m_designer.ReportCheck(
				LanguageReport.FP_PlateLongitudinalEdgeDistanceAe1,
				CheckPlateLongitudinalEdgeDistance,
				DataType.Length);

			m_designer.ReportCheck(
				LanguageReport.FP_PlateTransversalEdgeDistanceAe,
				CheckPlateTransversalEdgeDistance,
				DataType.Length);

			m_designer.ReportCheck(
				LanguageReport.FP_TransversalBoltSpacingSg4,
				CheckPlateTransvesalSpa,
				DataType.Length);

			m_designer.ReportCheck(
				LanguageReport.FP_LongitudinalBoltSpacingSp1,
				CheckPlateLongitudinalSpa,
				DataType.Length);

			m_designer.ReportCheck(
				LanguageReport.FP_BS_PlateCompactnessRatio,
				CheckPlateCompactness,
				DataType.Ratio);

			m_designer.ReportCheck(
				  LanguageReport.WSP_PlateThickness,
				  CheckPlateThickness,
				  DataType.Length);
		}

		private void ReportGeometryMemberSideReportWeldedSide()
		{
			m_designer.ReportCheck(
				LanguageReport.FP_PlateWeldSize,
				CheckWeldSize,
				DataType.Length);

			m_designer.ReportCheck(
				LanguageReport.FP_BS_WeldedSidePlateWidth,
				CheckWeldedPlateWidth,
				DataType.Length);
		}

		/// <summary>
		/// Bolted side checks are always reported; welded side checks are added only after
		/// AssignWelds.
		/// </summary>
		private void ReportGeometryMemberSide()
		{
			ReportGeometryMemberSideReportBoltedSide();
			if (m_oneSideWelded)
			{
				ReportGeometryMemberSideReportWeldedSide();
			}
		}
		#endregion
	}
}
