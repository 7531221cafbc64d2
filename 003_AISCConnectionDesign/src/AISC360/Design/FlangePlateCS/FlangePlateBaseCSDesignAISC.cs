/*
 * Computes the design strengths of a flange plate connection and the axial force that the plate
 * must carry, and writes geometry checks and capacity results to a report. The constructor copies
 * every input into fields. All checks read only these fields. Each result depends on whether the
 * plate side is bolted or welded, and location 3 chooses between this support's data and the
 * opposite connector's data. Every capacity is reported against the same demand,
 * GetAxialFlangeForce. That demand uses a bearing-type formula when the support setback is within
 * the length tolerance, and otherwise the axial-plus-moment split in GetPufAtFlangePlate. Report
 * sections are opened with ReportBegin and closed with ReportEnd inside finally blocks.
 */
namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
	#region Using directives

	using System;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFramework.Joint;
	using ConnectionDesignFramework.Reports;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Optimization;
	using SteelFrameConnectionElements.Plates;
	using AISCConnectionDesign.AISC360.DesignCode;
	using AISCConnectionDesign.LanguageStrings;
	using AISCConnectionDesign.Loads;

	#endregion

	/// <summary>
	/// Each instance is bound to one location and one set of design info objects when it is built;
	/// both report interfaces read that fixed state.
	/// </summary>
	public class FlangePlateBaseCSDesignAISC : IDesign, IDesignReport
	{
		/// <summary>
		/// m_designCode supplies every strength formula and geometric limit used below; m_designer
		/// receives all report output.
		/// </summary>
		readonly TDesignCodeAISC m_designCode;
		readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		readonly ConnectionDesigner m_designer;
		readonly SteelFrameConnectionOptimizer m_optimizer;
		readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// These info objects describe the plate, the support member, the bolt group, the weld and
		/// the connector on the opposite side; they are assigned only in the constructor.
		/// </summary>
		FlangePlateDesignInfo m_plateInfo;
		SupportDesignInfo m_supportInfo;
		BoltGroupDesignInfo m_boltInfo;
		WeldDesignInfo m_weldInfo;
		OppositeConnectorInfo m_oppositeInfo;

		/// <summary>
		/// Together with the plate's HasDoublePlate flag, these decide whether an interior plate
		/// adds strength (see ConsiderEffectiveInteriorPlate).
		/// </summary>
		readonly bool m_sameColumnSize;
		readonly bool m_equalInteriorFlangePlatesWidth;

		/// <summary>
		/// Location 3 makes the methods read this support's depth, section and bolt spacing; any
		/// other value makes them read the opposite connector's data.
		/// </summary>
		readonly int m_location;
		/// <summary>
		/// These are value types copied from OptimizableDesignInfo in the constructor, so later
		/// changes to that object are not seen here.
		/// </summary>
		double m_plateTp;
		int m_weldD;
		int m_boltRows;
		int m_boltColumns;

		#region Capacity Reporting
		/// <summary>
		/// Pairs the capacity delegate with the common demand delegate; it returns null without
		/// reporting when the plate side is not bolted.
		/// </summary>
		protected RCapacity ReportFlangePlateColumnBoltCapacity()
		{
			if(IsConnectionSideBolted())
			{
				return m_designer.ReportCapacity(GetFlangePlateColumnBoltCapacity, GetAxialFlangeForce, 140, m_location);
			}
			return null;
		}

		protected RCapacity ReportFlangePlateColumnBearingCapacity()
		{
			if(IsConnectionSideBolted())
			return m_designer.ReportCapacity(GetFlangePlateColumnBearingCapacity, GetAxialFlangeForce, 136, m_location);
			return null;
		}

		/// <summary>
		/// Weld capacity applies only to a welded plate side, the mirror case of the bolted-only
		/// reports.
		/// </summary>
		protected RCapacity ReportFlangePlateWeldCapacity()
		{
			if(IsConnectionSideWelded())
			return m_designer.ReportCapacity(GetFlangePlateWeldCapacity, GetAxialFlangeForce, 162, m_location);
			return null;
		}

		protected RCapacity ReportFlangePlateColumnBlockShear()
		{
			if(IsConnectionSideBolted())
			return m_designer.ReportCapacity(GetFlangePlateColumnBlockShear, GetAxialFlangeForce, 123, m_location);
			return null;
		}

		protected RCapacity ReportColumnBearing()
		{
			if(IsConnectionSideBolted())
			return m_designer.ReportCapacity(GetColumnBearing, GetAxialFlangeForce, 237, m_location);
			return null;
		}

		protected RCapacity ReportColumnBlockShear()
		{
			if(IsConnectionSideBolted())
			return m_designer.ReportCapacity(GetColumnBlockShear, GetAxialFlangeForce, 241, m_location);
			return null;
		}

		/// <summary>
		/// Tension yielding has no connection-type guard, so it is reported for bolted and welded
		/// plates alike.
		/// </summary>
		protected RCapacity ReportFlangePlateTensionYielding()
		{
			return m_designer.ReportCapacity(GetFlangePlateTensionYielding, GetAxialFlangeForce, 166, m_location);
		}

		protected RCapacity ReportFlangePlateTensionRupture()
		{
			if(IsConnectionSideBolted())
			return m_designer.ReportCapacity(GetFlangePlateTensionRupture, GetAxialFlangeForce, 165, m_location);
			return null;
		}

		/// <summary>
		/// Compression is always passed to ReportCapacity, but its capacity delegate returns null
		/// for a bearing-type splice.
		/// </summary>
		protected RCapacity ReportFlangePlateCompression()
		{
			return m_designer.ReportCapacity(GetFlangePlateCompressionCapacity, GetAxialFlangeForce, 128, m_location);
		}
		#endregion

		#region Checks
		/// <summary>
		/// If ConnectionType is neither Bolted nor Welded, both tests are false and every
		/// side-specific report is skipped.
		/// </summary>
		bool IsConnectionSideBolted()
		{
			return m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}

		bool IsConnectionSideWelded()
		{
			return m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the free length used by the bearing-type force. A bolted plate at location 3
		/// gives this group's transverse spacing. A bolted plate elsewhere gives the opposite bolt
		/// spacing if that side is bolted, or else the opposite plate width. A welded plate gives
		/// its own width. The value is later used as a divisor, so zero yields an infinite or NaN
		/// result.
		/// </summary>
		double GetDistanceGaxialForce()
		{
			if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				if(m_location == 3)
				{
					return m_boltInfo.TransverseSpacing;
				}
				if(m_oppositeInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					return m_oppositeInfo.BoltTransverseSpacing;
				}
				return m_oppositeInfo.PlateWidth;
			}
			return m_plateInfo.PlateWidth;
		}

		/// <summary>
		/// Forwards the given plate's bolt, hole type and vertical slot to the code's area
		/// reduction; LF chooses the variant, as in the block shear calls.
		/// </summary>
		double GetBoltReducedArea(TGenericPlate Plate, bool LF)
		{
			return m_designCode.GetAreaReduction(Plate.Bolt, Plate.HoleType, LF, Plate.VertSlot);
		}

		/// <summary>
		/// The filler reduction applies only at location 3, and only when the bolts are not
		/// pretensioned.
		/// </summary>
		bool IsBoltStrengthFactoredDueFillers()
		{
			if(m_location == 3)
			{
				return !m_boltInfo.IsPreStressed;
			}
			return false;
		}

		/// <summary>
		/// A factor of 1.0 means no reduction. Otherwise the factor comes from the filler thickness
		/// and the support flange thickness tfTop.
		/// </summary>
		double GetBoltStrengthReductionFactorDueFillers()
		{
			double FillerReductionFactor = 1.0;
			if(IsBoltStrengthFactoredDueFillers())
			{
				FillerReductionFactor = m_designCode.BoltReductionFactorDueFillers(m_plateInfo.FillerThickness, m_supportInfo.tfTop);
			}
			return FillerReductionFactor;
		}

		/// <summary>
		/// Length of the longitudinal weld runs: a plate 12 long with a setback of 2 gives 10.
		/// </summary>
		double GetWeldLongitudinalDistance()
		{
			return m_plateInfo.PlateLength - m_weldInfo.WeldSetback;
		}
		#endregion

		#region Checks
		/// <summary>
		/// Returns an integer code when the transverse spacing reaches or exceeds the support
		/// flange width, and null when it fits. Equal values count as failing.
		/// </summary>
		int? CheckBoltSpaHOnBeam()
		{
			if(m_boltInfo.TransverseSpacing >= m_supportInfo.bfTop)
			{
				return 14;
			}
			return null;
		}

		int? CheckTopPlateWidthOnBeam()
		{
			if(m_plateInfo.PlateWidth >= m_supportInfo.bfTop)
			{
				return 15;
			}
			return null;
		}

		int? CheckBottomPlateWidthOnBeam()
		{
			if(m_oppositeInfo.PlateWidth >= m_supportInfo.bfTop)
			{
				return 16;
			}
			return null;
		}

		/// <summary>
		/// Pairs the actual support flange thickness with the minimum the code gives for the
		/// electrode strength, the support Fu and the current weld size.
		/// </summary>
		SmallDimensionCheckConstrains CheckSupportThickness()
		{
			return new SmallDimensionCheckConstrains(m_supportInfo.tfTop, m_designCode.GetMinPlateThicknessForWeldingBase(m_weldInfo.Fexx, m_supportInfo.Fu, m_weldD));
		}

		SmallDimensionCheckConstrains CheckFlangePlateLeH()
		{
			return new SmallDimensionCheckConstrains(m_plateInfo.PlateLeh, m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection));
		}

		SmallDimensionCheckConstrains CheckFlangePlateLeV()
		{
			return new SmallDimensionCheckConstrains(m_plateInfo.PlateLev, m_designCode.GetMinLeV(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection));
		}

		/// <summary>
		/// The support edge distance is derived by centring the bolts on the flange: bfTop 8 and
		/// spacing 5 give (8−5)/2 = 1.5, checked against the minimum for the support hole type.
		/// </summary>
		SmallDimensionCheckConstrains CheckSupportLeH()
		{
			return new SmallDimensionCheckConstrains((m_supportInfo.bfTop - m_boltInfo.TransverseSpacing) / 2, m_designCode.GetMinLeH(m_boltInfo.Bolt, m_supportInfo.HoleType, m_designParameters.ShearedEdges, m_supportInfo.SlotDirection));
		}

		/// <summary>
		/// Spacing is bounded below by the recommended bolt spacing and above by a maximum based on
		/// corrosion exposure and the thinner of the support flange and the plate.
		/// </summary>
		SmallDimensionCheckConstrains CheckFlangePlateSpaH()
		{
			return new SmallDimensionCheckConstrains(m_boltInfo.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_boltInfo.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_supportInfo.tfTop, m_plateTp)));
		}

		SmallDimensionCheckConstrains CheckFlangePlateSpaV()
		{
			return new SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_boltInfo.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_supportInfo.tfTop, m_plateTp)));
		}

		/// <summary>
		/// Both weld size bounds come from the thicker of plate and support flange. For example,
		/// plate 0.75 and tfTop 0.5 use 0.75; equal thicknesses take the tfTop branch, which gives
		/// the same value.
		/// </summary>
		IntegerCheckConstrains CheckSupportFlangePlateWeldSize()
		{
			return new IntegerCheckConstrains(m_weldD,
				m_plateTp > m_supportInfo.tfTop ? m_designCode.MinimumSizeOfFilletWelds(m_plateTp) : m_designCode.MinimumSizeOfFilletWelds(m_supportInfo.tfTop),
				m_plateTp > m_supportInfo.tfTop ? m_designCode.MaximumDofFilletWelds(m_plateTp) : m_designCode.MaximumDofFilletWelds(m_supportInfo.tfTop));
		}

		/// <summary>
		/// All three conditions must hold; if any is false the outer plate is designed alone.
		/// </summary>
		bool ConsiderEffectiveInteriorPlate()
		{
			return (m_plateInfo.HasDoublePlate && m_sameColumnSize && m_equalInteriorFlangePlatesWidth);
		}

		/// <summary>
		/// This count feeds bolt shear and plate bearing as the number of plates, scaling those
		/// capacities for a double plate.
		/// </summary>
		int GetNumberOfPlates()
		{
			if(!ConsiderEffectiveInteriorPlate())
			{
				return 1;
			}
			return 2;
		}
		#endregion

		#region Report Geometry
		/// <summary>
		/// The checks are passed as delegates, so each limit is computed from the current fields
		/// when ReportCheck runs.
		/// </summary>
		void ReportGeometryConnectorSupportSideReportBoltedSide()
		{
			m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckFlangePlateSpaV);
			m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckFlangePlateSpaH);
			m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckFlangePlateLeV);
			m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckFlangePlateLeH);
		}

		void ReportGeometryConnectorSupportSideReportWeldedSide()
		{
			m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportFlangePlateWeldSize);
		}

		/// <summary>
		/// On the support side a bolted joint checks only the horizontal edge distance set by the
		/// flange width and bolt spacing.
		/// </summary>
		void ReportGeometrySupportSideReportBoltedSide()
		{
			m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH);
		}

		void ReportGeometrySupportSideReportWeldedSide()
		{
			m_designer.ReportCheck(LanguageReport.Thickness, CheckSupportThickness);
		}

		/// <summary>
		/// These are called only from the bolted branch, so their own bolted guards pass; tension
		/// yielding is reported by the caller for both connection types.
		/// </summary>
		void ReportConnectorSupportSideCapacitiesReportBoltedSide()
		{
			ReportFlangePlateColumnBoltCapacity();
			ReportFlangePlateColumnBearingCapacity();
			ReportFlangePlateColumnBlockShear();
			ReportFlangePlateTensionRupture();
			ReportFlangePlateCompression();
		}

		void ReportConnectorSupportSideCapacitiesReportWeldedSide()
		{
			ReportFlangePlateWeldCapacity();
			ReportFlangePlateCompression();
		}

		/// <summary>
		/// Only bolted joints get support-side capacities: bearing and block shear on the support
		/// flange.
		/// </summary>
		void ReportSupportSideCapacitiesReportBoltedSide()
		{
			ReportColumnBearing();
			ReportColumnBlockShear();
		}
		#endregion

		#region Capacity Reporting

		/// <summary>
		/// The transverse fillet runs across the full plate width, with a factor of 1.0 and the
		/// current weld size.
		/// </summary>
		double GetFlangePlateWeldCapacityTransversalWeldCapacity()
		{
			return m_designCode.TransversalWeldCapacitySimple(m_plateInfo.PlateWidth, m_weldInfo.Fexx, 1.0, m_weldD);
		}

		/// <summary>
		/// Longitudinal welds count only for WrapAllAround, along the plate length less the setback
		/// with a factor of 2.0; any other arrangement contributes 0.
		/// </summary>
		double GetFlangePlateWeldCapacityLongitudinalWeldCapacity()
		{
			if(m_weldInfo.FilletType == FilletArrangeType.WrapAllAround)
			{
				return m_designCode.LongitudinalWeldCapacitySimple(GetWeldLongitudinalDistance(), m_weldInfo.Fexx, 2.0, m_weldD);
			}
			return 0.0;
		}

		/// <summary>
		/// There are two paths: with the filler reduction factor when
		/// IsBoltStrengthFactoredDueFillers holds, and without it otherwise. The two design-code
		/// methods take the spacings, slot direction and plate count in different argument orders,
		/// so edit each call against its own signature.
		/// </summary>
		protected double? GetFlangePlateColumnBoltCapacity()
		{
			if(IsBoltStrengthFactoredDueFillers())
			{
				return m_designCode.BoltGroupShearWithReductionFactor(m_boltInfo.Bolt, m_plateInfo.HoleType, m_supportInfo.HoleType, m_plateInfo.SlotDirection, m_boltRows, m_boltColumns, m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing, m_loads.ForceAngle(), 0.0, GetNumberOfPlates(), GetBoltStrengthReductionFactorDueFillers(), false);
			}
			return m_designCode.BoltGroupShear(m_boltInfo.Bolt, m_plateInfo.HoleType, m_supportInfo.HoleType, m_boltRows, m_boltColumns, m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing, m_plateInfo.SlotDirection, GetNumberOfPlates(), 0.0, m_loads.ForceAngle(), 0.0, false);
		}

		/// <summary>
		/// Bearing on the plate uses the plate's vertical edge distance, thickness and Fu, and is
		/// scaled by the 1 or 2 from GetNumberOfPlates.
		/// </summary>
		protected double? GetFlangePlateColumnBearingCapacity()
		{
			return m_designCode.Bearing(m_boltInfo.Diameter, m_plateInfo.HoleType, m_plateInfo.SlotDirection, m_plateInfo.PlateLev, m_boltInfo.LongitudinalSpacing, m_boltRows, m_boltColumns, m_plateTp, m_plateInfo.Fu, m_designParameters.HoleDeformation, GetNumberOfPlates(), false);
		}

		protected double? GetFlangePlateWeldCapacity()
		{
			return m_designCode.WeldCapacityForLongitudinalAndTransversalFillets(GetFlangePlateWeldCapacityLongitudinalWeldCapacity(), GetFlangePlateWeldCapacityTransversalWeldCapacity());
		}

		/// <summary>
		/// Bearing on the support flange uses the support's hole type, slot, tfTop and Fu, but the
		/// plate's EdgeDistance, with the plate count fixed at 1.0.
		/// </summary>
		protected double? GetColumnBearing()
		{
			return m_designCode.Bearing(m_boltInfo.Diameter, m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_plateInfo.EdgeDistance, m_boltInfo.LongitudinalSpacing, m_boltRows, m_boltColumns, m_supportInfo.tfTop, m_supportInfo.Fu, m_designParameters.HoleDeformation, 1.0, false);
		}

		/// <summary>
		/// Block shear of the support flange: the tension area comes from bfTop and the bolt
		/// spacing. Net areas subtract holes with the reduction flag false for tension and true for
		/// shear. The factor is 1.0.
		/// </summary>
		protected double? GetColumnBlockShear()
		{
			double TensionGrossArea2;
			double TensionNetArea2;
			double ShearGrossArea2;
			double ShearNetArea2;
			double DesignShearBlockCapacity2;
			double EdgeDistance = m_plateInfo.EdgeDistance;
			TensionGrossArea2 = m_designCode.TensionGrossAreaBeamFlangeBlockShear(m_supportInfo.bfTop, m_boltInfo.TransverseSpacing, m_supportInfo.tfTop);
			TensionNetArea2 = m_designCode.TensionNetArea(TensionGrossArea2, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_supportInfo.HoleType, false, m_supportInfo.SlotDirection), m_supportInfo.tfTop);
			ShearGrossArea2 = m_designCode.ShearGrossArea(EdgeDistance, m_boltInfo.LongitudinalSpacing, m_supportInfo.tfTop, m_boltRows, m_boltColumns);
			ShearNetArea2 = m_designCode.ShearNetArea(ShearGrossArea2, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_supportInfo.HoleType, true, m_supportInfo.SlotDirection), m_supportInfo.tfTop, m_boltRows, m_boltColumns);
			DesignShearBlockCapacity2 = 1.0;
			return m_designCode.BlockShearRupture(TensionNetArea2, ShearGrossArea2, ShearNetArea2, DesignShearBlockCapacity2, m_supportInfo.Fu, m_supportInfo.Fy);
		}

		protected double? GetFlangePlateTensionYielding()
		{
			double GrossArea;
			if(ConsiderEffectiveInteriorPlate())
			{
				GrossArea = m_designCode.GetGrossAreaOfOuterAndInnerPlates(m_plateInfo.PlateWidth, m_designCode.GetInnerFlangePlateWidth(m_plateInfo.PlateWidth, m_supportInfo.k1), m_plateTp);
			}
			else
			{
				GrossArea = m_designCode.GetGrossArea(m_plateInfo.PlateWidth, m_plateTp);
			}
			return m_designCode.TensileYielding(m_plateInfo.Fy, GrossArea, 1.0);
		}

		/// <summary>
		/// A second block shear pattern whose tension area uses the plate's horizontal edge
		/// distance; the caller takes the lower of this and the main pattern.
		/// </summary>
		double FlangePlateBlockShearCase3()
		{
			double GrossTensionAreaC3 = m_designCode.FlangePlateBlockShearGrossTensionAreaC3(m_boltInfo.TransverseSpacing, m_plateInfo.PlateLeh, m_plateTp, m_boltColumns);
			double NetTensionAreaC3 = m_designCode.FlangePlateBlockShearNetTensionAreaC3(GrossTensionAreaC3, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, false, m_plateInfo.SlotDirection), m_plateTp, m_boltColumns);
			double GrossShearAreaC3 = m_designCode.FlangePlateBlockShearGrossShearAreaC3(m_plateInfo.PlateLev, m_boltInfo.LongitudinalSpacing, m_plateTp, m_boltRows);
			double NetShearAreaC3 = m_designCode.FlangePlateBlockShearNetShearAreaC3(GrossShearAreaC3, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, true, m_plateInfo.SlotDirection), m_plateTp, m_boltRows);
			return m_designCode.BlockShearRupture(NetTensionAreaC3, GrossShearAreaC3, NetShearAreaC3, 1.0, m_plateInfo.Fu, m_plateInfo.Fy);
		}

		/// <summary>
		/// With an effective interior plate, the inner plate's block shear, built on the width from
		/// GetInnerFlangePlateWidth, is combined with the outer result through
		/// GetAdditionOfPlatesDesignStrength.
		/// </summary>
		protected double? GetFlangePlateColumnBlockShear()
		{
			//The block shear rupture capacity of the bolt group is the smallest of the following:
			double GrossTensionArea = m_designCode.FlangePlateBlockShearGrossTensionArea(m_boltInfo.TransverseSpacing, m_plateInfo.PlateWidth, m_plateTp, m_boltColumns);
			double NetTensionArea = m_designCode.FlangePlateBlockShearColumnNetTensionArea(GrossTensionArea, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, false, m_plateInfo.SlotDirection), m_plateTp, m_boltColumns);
			double GrossShearArea = m_designCode.FlangePlateBlockShearGrossShearArea(m_plateInfo.PlateLev, m_boltInfo.LongitudinalSpacing, m_plateTp, m_boltRows);
			double NetShearArea = m_designCode.FlangePlateBlockShearNetShearArea(GrossShearArea, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, true, m_plateInfo.SlotDirection), m_plateTp, m_boltRows);
			double BlockShearCapacity = m_designCode.BlockShearRupture(NetTensionArea, GrossShearArea, NetShearArea, 1.0, m_plateInfo.Fu, m_plateInfo.Fy);
			double BlockShearCapacityCase3 = FlangePlateBlockShearCase3();

			// The weaker pattern governs: patterns of 90 and 75 give 75.
			BlockShearCapacity = Math.Min(BlockShearCapacity, BlockShearCapacityCase3);
			if(ConsiderEffectiveInteriorPlate())
			{
				double InnerPlateWidth = m_designCode.GetInnerFlangePlateWidth(m_plateInfo.PlateWidth, m_supportInfo.k1);
				GrossTensionArea = m_designCode.FlangePlateBlockShearGrossTensionArea(m_plateInfo.PlateLeh, InnerPlateWidth, m_plateTp, m_boltColumns);
				NetTensionArea = m_designCode.FlangePlateBlockShearColumnNetTensionArea(GrossTensionArea, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, false, m_plateInfo.SlotDirection), m_plateTp, m_boltColumns);
				// Unlike the outer plate, the inner plate uses the general shear area formulas,
				// which take both bolt rows and bolt columns.
				GrossShearArea = m_designCode.ShearGrossArea(m_plateInfo.PlateLev, m_boltInfo.LongitudinalSpacing, m_plateTp, m_boltRows, m_boltColumns);
				NetShearArea = m_designCode.ShearNetArea(GrossShearArea, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.HoleType, true, m_plateInfo.SlotDirection), m_plateTp, m_boltRows, m_boltColumns);
				double BlockShearCapacityInnerPlate = m_designCode.BlockShearRupture(NetTensionArea, GrossShearArea, NetShearArea, 1.0, m_plateInfo.Fu, m_plateInfo.Fy);
				return m_designCode.GetAdditionOfPlatesDesignStrength(BlockShearCapacity, BlockShearCapacityInnerPlate);
			}
			return BlockShearCapacity;
		}

		/// <summary>
		/// The slot direction is transposed before it is passed, because rupture is across the
		/// plate. This method passes inner then outer to GetAdditionOfPlatesDesignStrength, the
		/// reverse of the block shear call.
		/// </summary>
		protected double? GetFlangePlateTensionRupture()
		{
			double TensionRupture = m_designCode.TensileRupture(m_plateInfo.ConnectionType, m_plateInfo.HoleType, m_plateInfo.SlotDirection.Tranposed(), m_plateInfo.Fu, m_plateTp, m_boltInfo.Diameter, m_plateInfo.PlateWidth, m_boltColumns, 1.0);
			if(ConsiderEffectiveInteriorPlate())
			{
				double InnerPlateWidth = m_designCode.GetInnerFlangePlateWidth(m_plateInfo.PlateWidth, m_supportInfo.k1);
				double InnerTensionRupture = m_designCode.TensileRupture(m_plateInfo.ConnectionType, m_plateInfo.HoleType, m_plateInfo.SlotDirection.Tranposed(), m_plateInfo.Fu, m_plateTp, m_boltInfo.Diameter, InnerPlateWidth, m_boltColumns, 1.0);
				return m_designCode.GetAdditionOfPlatesDesignStrength(InnerTensionRupture, TensionRupture);
			}
			return TensionRupture;
		}

		/// <summary>
		/// No compression capacity exists for a bearing-type splice. Otherwise the strength uses
		/// only the outer plate's gross area, a radius of gyration from its thickness, and the
		/// length from GetLengthOfCompression.
		/// </summary>
		protected double? GetFlangePlateCompressionCapacity()
		{
			if(IsBearingTypeSplice())
				return null;
			double GrossArea = m_designCode.GetGrossArea(m_plateInfo.PlateWidth, m_plateTp);
			double plateRadiousOfGirationAboutMinorAxis = m_designCode.GetPlateRadiousOfGirationAboutMinorAxis(m_plateTp);
			double length = GetLengthOfCompression();
			return m_designCode.PlateCompressiveStrengthBase(m_plateInfo.Fy, m_plateInfo.E, length, plateRadiousOfGirationAboutMinorAxis, GrossArea, 1);
		}

		/// <summary>
		/// A setback that is zero or within DesignTolerances.Length counts as bearing type. This
		/// decision switches both the demand formula and the compression check.
		/// </summary>
		bool IsBearingTypeSplice()
		{
			return !MathExtensions.MathEx.IsGreaterThan(m_supportInfo.SetBack, ConnectionDesignFramework.Design.DesignTolerances.Length);
		}

		/// <summary>
		/// The unbraced length is the sum of this plate's part and the opposite part. A bolted part
		/// is its edge distance plus half the setback, so both sides bolted with edge 1.5 and
		/// setback 0.5 give 1.75 + 1.75 = 3.5. The opposite part tests the opposite connection type
		/// but this side's fillet type.
		/// </summary>
		double GetLengthOfCompression()
		{
			double length;
			if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				length = m_plateInfo.EdgeDistance + m_supportInfo.SetBack / 2.0;
			}
			else if(m_weldInfo.FilletType == FilletArrangeType.NoConnection)
			{
				length = m_weldInfo.WeldSetback;
			}
			else
			{
				length = m_plateInfo.PlateLength;
			}

			double length2;
			if(m_oppositeInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				length2 = m_oppositeInfo.EdgeDistance + m_supportInfo.SetBack / 2.0;
			}
			else if(m_weldInfo.FilletType == FilletArrangeType.NoConnection)
			{
				length2 = m_weldInfo.WeldSetback;
			}
			else
			{
				length2 = m_oppositeInfo.PlateLength;
			}
			return length + length2;
		}
		#endregion

		/// <summary>
		/// This is the single demand that every capacity report compares against.
		/// </summary>
		double GetAxialFlangeForce()
		{
			if(IsBearingTypeSplice())
			{
				return GetBearingTypeAxialFlangeForce();
			}
			return GetPufAtFlangePlate();
		}

		/// <summary>
		/// Section properties come from this support at location 3, or from the opposite support
		/// otherwise.
		/// </summary>
		protected double GetBearingTypeAxialFlangeForce()
		{
			double bfB;
			double tfB;
			double AreaB;
			double DB;
			double ZyyB;
			double FyB;
			double InPlaneMoment;
			double OutPlaneMoment;
			double FullFlangeArea;
			double FlangeArea;
			double Mv;
			double FreeLengh;
			double Fcr;
			double MomentReliefDueMv;
			double ForceMoment;
			double AxialForce;

			if(m_location == 3)
			{
				bfB = m_supportInfo.bfTop;
				tfB = m_supportInfo.tfTop;
				AreaB = m_supportInfo.Area;
				DB = m_supportInfo.D;
				ZyyB = m_supportInfo.Zyy;
				FyB = m_supportInfo.Fy;
			}
			else
			{
				bfB = m_oppositeInfo.SupportBf;
				tfB = m_oppositeInfo.SupportTf;
				AreaB = m_oppositeInfo.SupportArea;
				DB = m_oppositeInfo.SupportD;
				ZyyB = m_oppositeInfo.SupportZyy;
				FyB = m_oppositeInfo.SupportFy;
			}

			AxialForce = m_loads.Axial();
			InPlaneMoment = Math.Abs(m_loads.InPlaneMoment());
			OutPlaneMoment = Math.Abs(m_loads.OutOfPlaneMoment());
			FreeLengh = GetDistanceGaxialForce();

			FlangeArea = bfB * tfB;
			FullFlangeArea = AreaB;
			// Compression (axial at or below ZERO) is shared by flange area over total area: −100
			// with a flange of 8×0.5 = 4 and an area of 20 gives Mv = −20. Tension takes half the
			// axial force.
			if(AxialForce <= MathExtensions.MathEx.ZERO)
			{
				Mv = AxialForce * FlangeArea / FullFlangeArea;
			}
			else
			{
				Mv = AxialForce / 2;
			}
			// Only compression relieves moment: Mv −20, D 10 and tf 0.5 give a relief of 190, and
			// a moment of 500 then gives (500−190)/10 = 31. The force is floored at ZERO.
			MomentReliefDueMv = Math.Max(-Mv * (DB - tfB), 0);
			ForceMoment = Math.Max((Math.Abs(InPlaneMoment) - MomentReliefDueMv) / DB, MathExtensions.MathEx.ZERO);

			// Fcr is half the out-of-plane moment magnitude, compared below against the flange's
			// plastic capacity Zyy·Fy scaled by PhiTensionYielding.
			Fcr = OutPlaneMoment / 2;
			double Plastic = ZyyB * FyB;

			double Roc2;
			double r;
			double Ro2;
			// r grows with free length over flange width and widens the second threshold by r².
			// Past that threshold Ro2 is set to 1e20, so the Min below falls to 2·Fcr/FreeLengh.
			r = 1 + FreeLengh / bfB;
			// Subtracting ZERO sends values that sit exactly on the first threshold into the
			// second branch.
			if(Fcr < 0.375 * m_designCode.PhiTensionYielding * Plastic - MathExtensions.MathEx.ZERO)
			{
				Ro2 = 0.25 * bfB * (1 - Math.Sqrt(1 - 2.6666666666666665 * Fcr / (m_designCode.PhiTensionYielding * Plastic)));
			}
			else if(Fcr < 0.375 * m_designCode.PhiTensionYielding * Plastic * Math.Pow(r, 2))
			{
				Ro2 = 0.25 * bfB * r * (1 - Math.Sqrt(1 - 2.6666666666666665 * Fcr / (m_designCode.PhiTensionYielding * Plastic * Math.Pow(r, 2)))) * 2;
			}
			else
			{
				Ro2 = 1e20;
			}

			// Only a tensile Mv is added; the larger of the moment-derived force and Roc2 is added
			// to it.
			Roc2 = Math.Min(2 * m_designCode.PhiOmega * 1.8 * FyB * tfB * Ro2, 2 * Fcr / FreeLengh);
			return Math.Max(Mv, 0) + Math.Max(ForceMoment, Roc2);
		}

		/// <summary>
		/// Clamps the plate force to zero or more.
		/// </summary>
		protected double GetPufAtFlangeTension()
		{
			return Math.Max(0.0, GetPufAtFlangePlate());
		}

		protected double GetPufAtFlangeCompression()
		{
			return Math.Min(0.0, GetPufAtFlangePlate());
		}


		/// <summary>
		/// Each plate carries half the axial force plus or minus the moment over the plate
		/// separation; the larger magnitude is returned. Axial 100, moment 600 and depth 12 give
		/// 50−50 = 0 and 50+50 = 100, so the result is 100. A zero depth divides by zero.
		/// </summary>
		protected double GetPufAtFlangePlate()
		{
			double Pu2 = m_loads.Axial() / 2 - m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
			double Pu1 = (m_loads.Axial() / 2) + m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
			return Math.Max(Math.Abs(Pu2), Math.Abs(Pu1));
		}



		/// <summary>
		/// Location 3 uses this support's depth; any other location uses the opposite support's
		/// depth.
		/// </summary>
		double GetDistanceBetweenFlangePlates()
		{
			if(m_location == 3)
			{
				return m_supportInfo.D;
			}
			return m_oppositeInfo.SupportD;
		}

		/// <summary>
		/// Reference inputs are stored as given, while plate thickness, bolt rows, bolt columns and
		/// weld size are copied out of optimizableInfo. A null optimizableInfo throws here; other
		/// null inputs fail only when first used.
		/// </summary>
		public FlangePlateBaseCSDesignAISC(
			IDesignLoadsMomentConnectionsOnFlangesAISC loads,
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer,
			TDesignCodeAISC designCodeAISC,
			DesignParametersAISC designParameters,
			FlangePlateDesignInfo plateInfo,
			SupportDesignInfo supportInfo,
			BoltGroupDesignInfo boltInfo,
			WeldDesignInfo weldInfo,
			OppositeConnectorInfo oppositeInfo,
			OptimizableDesignInfo optimizableInfo,
			int location,
			bool sameColumnSize,
			bool equalInteriorFlangePlatesWidth
			)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
			m_designCode = designCodeAISC;
			m_location = location;
			m_plateInfo = plateInfo;
			m_supportInfo = supportInfo;
			m_boltInfo = boltInfo;
			m_weldInfo = weldInfo;
			m_oppositeInfo = oppositeInfo;
			m_plateTp = optimizableInfo.PlateThickness;
			m_boltRows = optimizableInfo.BoltRows;
			m_boltColumns = optimizableInfo.BoltColumns;
			m_weldD = optimizableInfo.WeldD;
			m_sameColumnSize = sameColumnSize;
			m_equalInteriorFlangePlatesWidth = equalInteriorFlangePlatesWidth;
		}

		/// <summary>
		/// This is the same location-3 test the methods above apply inline.
		/// </summary>
		bool IsTopFlange()
		{
			return m_location == 3;
		}

		#region Reporting Section
		/// <summary>
		/// The finally block closes the paragraph even if a check throws. A connection type that is
		/// neither bolted nor welded leaves the paragraph empty.
		/// </summary>
		void ReportGeometryConnectorSupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlate);
			try
			{
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					ReportGeometryConnectorSupportSideReportBoltedSide();
				}
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					ReportGeometryConnectorSupportSideReportWeldedSide();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		void ReportGeometrySupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
			try
			{
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					ReportGeometrySupportSideReportBoltedSide();
				}
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					ReportGeometrySupportSideReportWeldedSide();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Tension yielding is reported after the type-specific checks for both bolted and welded
		/// plates.
		/// </summary>
		void ReportConnectorSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FlangePlate);
			try
			{
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					ReportConnectorSupportSideCapacitiesReportBoltedSide();
				}
				if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					ReportConnectorSupportSideCapacitiesReportWeldedSide();
				}
				ReportFlangePlateTensionYielding();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// A welded plate opens no support capacity paragraph at all.
		/// </summary>
		void ReportSupportSideCapacities()
		{
			if(m_plateInfo.ConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
				try
				{
					ReportSupportSideCapacitiesReportBoltedSide();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}
		#endregion
		#region IReparDesign implementation
		/// <summary>
		/// The demand is recomputed from the loads on every read.
		/// </summary>
		public double AxialFlangeForce
		{
			get 
			{
				return GetAxialFlangeForce();
			}
		}
		/// <summary>
		/// Connector-side geometry is always reported before support-side geometry.
		/// </summary>
		void IDesignReport.ReportGeometry()
		{
			ReportGeometryConnectorSupportSide();
			ReportGeometrySupportSide();
		}

		/// <summary>
		/// Capacities follow the same order: connector side first, then support side.
		/// </summary>
		void IDesignReport.ReportCapacities()
		{
			ReportConnectorSupportSideCapacities();
			ReportSupportSideCapacities();
		}

		void IDesignReport.CollectWarnings()
		{
			
		}

		void IDesignReport.CollectNotes()
		{

		}

		int IDesignReport.Location
		{
			get 
			{
				return m_location;
			}
		}

		#region IDesign implementation
		/// <summary>
		/// Writes the design code description and a blank line. Only when loads exist does it pass
		/// this instance, an EquationNomenclature and the loads' DataTable to DesignTemplate.
		/// </summary>
		public void Report()
		{
			this.m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, this.m_designCode.Description));
			this.m_designer.ReportText(string.Empty);
			if(this.m_loads != null)
				new DesignTemplate(this.m_designer, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), this.m_loads.DataTable).Report();
		}

		public void Optimize()
		{
		}
		#endregion
		#endregion
	}
}
