using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using General.Core;

using MathExtensions;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

using AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb;

using SteelConnectionElements.Optimization;

using System;


namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
	/// <summary>
	/// The explicit IDesignReport members are the geometry, capacity and warning entry points, and
	/// the public size properties expose the results after Optimize.
	/// </summary>
	public class DWDesignAISC : IDesign, IDesignReportForSpecialRequirements
	{
		readonly ConnectionDesigner m_designer;
		readonly SteelFrameConnectionOptimizer m_optimizer;
		readonly TDesignCodeAISC m_designCode;
		readonly DesignParametersAISC m_designParameters;
		readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		/// <summary>
		/// Index of the connection end; it is passed to every ReportCapacity call and used to build
		/// the beam-side and support-side paragraph titles.
		/// </summary>
		readonly int m_location;
		readonly BeamDWDesignInfo m_beamDesignInfo;
		readonly SupportDesignInfo m_supportDesignInfo;
		readonly OptimizableDesignInfo m_optimizableParametersInfo;
		readonly ExtentionPlateDesignInfo m_extentionPlateDesignInfo;
		readonly ExtentionPlateWeldDesignInfo m_extentionPlateWeldDesignInfo;
		readonly JointType m_jointType;
		readonly ConnectionTypes m_flangeConnectionType;
		ColumnPanelZoneDesignerAISC m_columnPanelZoneDesigner;
		readonly RPlasticHingeInfo m_plasticHingeDesignInfo;
		/// <summary>
		/// The limits and both delegates are only stored here and handed unchanged to
		/// SupportBeamWarnings2 when warnings are collected.
		/// </summary>
		readonly RGeometricLimits m_limits;
		readonly GetBooleanDelegate m_compatibilityMethod;
		readonly GetBooleanDelegate m_fitInBeamMethod;
		/// <summary>
		/// Optional for the optimize and report paths, which skip it when null, but the weld-size
		/// properties at the end read it unconditionally.
		/// </summary>
		FullyWeldedFlangesAndWebDesignAISC m_fullyWeldedFlangesWebDesigner;

		/// <summary>
		/// Seeded from OptimizableDesignInfo by the full constructor and then overwritten by the
		/// optimizer through setter lambdas; every plate capacity reads it via
		/// ExtentionPlateThickness.
		/// </summary>
		double m_extentionPlateThickness;
		/// <summary>
		/// Support weld sizes held in the integer D units used by the weld checks; the optimizer
		/// also writes these back.
		/// </summary>
		int m_supportTopExtentionWeldD;
		int m_supportBottomExtentionWeldD;
		/// <summary>
		/// Set only by FinalizeOptimization, as weld sizes converted from the minimum D of the web
		/// weld checks, so they stay zero until then.
		/// </summary>
		double m_topExtentionPlateColumnWebWeldSize;
		double m_bottomExtentionPlateColumnWebWeldSize;


		/// <summary>
		/// Returns null, which leaves the check out of the report, unless the beam flanges are
		/// welded; demand is the maximum flange force.
		/// </summary>
		protected RCapacity ReportFullPenetrationWeldStrength()
		{
			if (m_flangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetFullPenetrationWeldStrength, m_loads.MaxPuf,
										 ReportsInfo.DWFullPenetrationWeldStrengthId, m_location);
		}


		/// <summary>
		/// The extension plate reports below all gate on the top flange connection type;
		/// compression is compared with the largest compressive flange force.
		/// </summary>
		protected RCapacity ReportExtentionPlateCompression()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetExtentionPlateCompression, m_loads.MaxPufCompression,
										 ReportsInfo.ExtentionPlateCompressionId, m_location);
		}


		/// <summary>
		/// Demand is the maximum tension because GetExtentionPlateFlexuralResistance picks the
		/// support flange that carries that tension.
		/// </summary>
		protected RCapacity ReportExtentionPlateFlexuralResistance()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return
				m_designer.ReportCapacity(GetExtentionPlateFlexuralResistance, m_loads.MaxPufTension,
										 ReportsInfo.ExtentionPlateFlexuralResistanceId, m_location);
		}


		protected RCapacity ReportExtentionPlateShear()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			// Shear yielding and shear rupture of the plate are both compared with the full
			// maximum flange force, not the per-weld half.
			return m_designer.ReportCapacity(GetExtentionPlateShear, m_loads.MaxPuf, ReportsInfo.ExtentionPlateShearId,
										 m_location);
		}


		protected RCapacity ReportExtentionPlateShearRupture()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetExtentionPlateShearRupture, m_loads.MaxPuf,
											 ReportsInfo.ExtentionPlateShearRuptureId, m_location);
		}


		protected RCapacity ReportExtentionPlateTensionRupture()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetExtentionPlateTensionRupture, m_loads.MaxPufTension,
											 ReportsInfo.ExtentionPlateTensionRuptureId, m_location);
		}


		protected RCapacity ReportExtentionPlateTensionYielding()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetExtentionPlateTensionYielding, m_loads.MaxPufTension,
											 ReportsInfo.ExtentionPlateTensionYieldingId, m_location);
		}


		/// <summary>
		/// Demand is half the maximum flange force, so with a MaxPuf of 100 kips each of the top
		/// and bottom welds is checked against 50 kips.
		/// </summary>
		protected RCapacity ReportTopExtentionPlateWeldCapacity()
		{
			if (m_extentionPlateDesignInfo.TopFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetTopExtentionPlateWeldCapacity, GetPufTopBottomFlanges,
										 ReportsInfo.TopExtentionPlateWeldCapacityId, m_location);
		}


		/// <summary>
		/// Unlike the other plate checks, this one gates on the bottom flange connection type and
		/// uses the bottom weld length and size.
		/// </summary>
		protected RCapacity ReportBottomExtentionPlateWeldCapacity()
		{
			if (m_extentionPlateDesignInfo.BottomFlangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetBottomExtentionPlateWeldCapacity, GetPufTopBottomFlanges,
										 ReportsInfo.BotomExtentionPlateWeldCapacityId, m_location);
		}


		/// <summary>
		/// The HSS checks share the welded gate and the maximum flange force;
		/// ReportSupportSideCapacities calls them only for square HSS supports.
		/// </summary>
		protected RCapacity ReportHSSRectLocalYieldingDueToLoadDistribution()
		{
			if (m_flangeConnectionType != ConnectionTypes.Welded) return null;
			return
				m_designer.ReportCapacity(GetHSSRectLocalYieldingDueToLoadDistribution, m_loads.MaxPuf,
										 ReportsInfo.HSSRectLocalYieldingDueToLoadDistributionId, m_location);
		}


		protected RCapacity ReportHSSRectShearYielding()
		{
			if (m_flangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetHSSRectShearYielding, m_loads.MaxPuf,
										 ReportsInfo.HSSRectShearYieldingId, m_location);
		}


		protected RCapacity ReportHSSRectSideWallLocalYielding()
		{
			if (m_flangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetHSSRectSideWallLocalYielding, m_loads.MaxPuf,
										 ReportsInfo.HSSRectSideWallLocalYieldingId, m_location);
		}


		protected RCapacity ReportHSSRectSideWallLocalBuckling()
		{
			if (m_flangeConnectionType != ConnectionTypes.Welded) return null;
			return m_designer.ReportCapacity(GetHSSRectSideWallLocalBuckling, m_loads.MaxPuf,
										 ReportsInfo.HSSRectSideWallLocalBucklingId, m_location);
		}


		/// <summary>
		/// Returns false only for two material pairs, Fy 50 ksi with Fu 62 ksi and Fy 46 ksi with
		/// Fu 62 ksi, compared approximately; every other pair returns true. For example, Fy 50
		/// with Fu 65 enters the first branch, is not 46, and returns true.
		/// </summary>
		bool GetSupportDuctilityRatioApplies()
		{
			if (!m_supportDesignInfo.Fy.IsApproximatelyEqual(50 * GlobalUnitSystem.Stress.ksi) ||
				 !m_supportDesignInfo.Fu.IsApproximatelyEqual(62 * GlobalUnitSystem.Stress.ksi))
			{
				if (m_supportDesignInfo.Fy.IsApproximatelyEqual(46 * GlobalUnitSystem.Stress.ksi))
				{
					return !m_supportDesignInfo.Fu.IsApproximatelyEqual(62 * GlobalUnitSystem.Stress.ksi);
				}
				else
					return true;
			}
			else
				return false;
		}


		/// <summary>
		/// True only for round supports; the result chooses which maximum yield stress the code
		/// returns in CheckSupportMaterialFy.
		/// </summary>
		bool GetProperApplicabilityLimitsToReportForLastDesignCode()
		{
			return m_supportDesignInfo.Shape == SectionShapes.Circular;
		}


		double GetSupportingMemberThickness()
		{
			switch (m_supportDesignInfo.Shape)
			{
				case SectionShapes.I:
					switch (m_jointType)
					{
						case JointType.BeamToGirder:
						case JointType.BeamToColumnWeb: return m_supportDesignInfo.tw;
						case JointType.BeamToColumnFlange: return m_supportDesignInfo.tfTop;
					}
					throw new System.ArgumentException("Wrong joint type for this connection");

				case SectionShapes.Circular: return m_supportDesignInfo.HSSThickness;
				case SectionShapes.HSSSquare: return m_supportDesignInfo.HSSThickness;
			}
			throw new System.ArgumentException("Wrong joint type for this connection");
		}


		/// <summary>
		/// X joints take the flange width or the B dimension; other joints take the depth or the A
		/// dimension. Round supports take the diameter.
		/// </summary>
		double GetSupportWidth()
		{
			switch (m_supportDesignInfo.Shape)
			{
				case SectionShapes.I:
					if (m_jointType != JointType.BeamToColumnFlange) return m_supportDesignInfo.D;
					else return m_supportDesignInfo.bfTop;
				case SectionShapes.HSSSquare:
					if (m_jointType != JointType.BeamToColumnFlange) return m_supportDesignInfo.HSSRectA;
					else return m_supportDesignInfo.HSSRectB;
				case SectionShapes.Circular: return m_supportDesignInfo.HSSCirDiameter;
			}
			// Shapes other than the three handled throw here, which also stops the slenderness
			// checks and the warning collection that need the width.
			throw new ArgumentException("Invalid support width for the current support section shape");
		}


		/// <summary>
		/// Skew is in degrees; CheckBeamFlangeInSupport divides by this, so a 60 degree skew
		/// doubles the apparent flange width.
		/// </summary>
		double GetCosSkew()
		{
			return MathEx.CosDeg(m_beamDesignInfo.SkewAngle);
		}


		/// <summary>
		/// Effective plate width, computed by the code from the plate width and the beam top flange
		/// width; it feeds tension yielding, tension rupture and compression.
		/// </summary>
		double GetDesignLength()
		{
			return m_designCode.GetExtensionPlateCalcLength(m_extentionPlateDesignInfo.Width, m_beamDesignInfo.bfTop);
		}


		/// <summary>
		/// The code computes the weld length from plate length, beam setback, corner snipe and the
		/// top weld size; shear rupture and the top weld capacity both use it.
		/// </summary>
		double GetFilletWeldLengthAtFlange()
		{
			return m_designCode.DirectlyWeldedPlateFilletWeldLengthAtFlange(m_extentionPlateDesignInfo.Length, m_beamDesignInfo.Setback,
													   m_extentionPlateDesignInfo.CornerSnipe,
													   m_extentionPlateWeldDesignInfo.TopFlangeWeldSize);
		}


		/// <summary>
		/// Same computation with the bottom flange weld size; only the bottom weld capacity uses
		/// it.
		/// </summary>
		double GetFilletWeldLengthAtBottomFlange()
		{
			return m_designCode.DirectlyWeldedPlateFilletWeldLengthAtFlange(m_extentionPlateDesignInfo.Length, m_beamDesignInfo.Setback,
													   m_extentionPlateDesignInfo.CornerSnipe,
													   m_extentionPlateWeldDesignInfo.BottomFlangeWeldSize);
		}

		/// <summary>
		/// True when the plate is wider than the beam top flange, for example a 10 in plate on an 8
		/// in flange.
		/// </summary>
		bool IsPlateBendingNeedToBeCheecked()
		{
			return m_extentionPlateDesignInfo.Width > m_beamDesignInfo.bfTop;
		}


		double GetPufTopBottomFlanges()
		{
			return m_loads.MaxPuf() / 2;
		}


		/// <summary>
		/// Effective width is the wider beam flange divided by the skew cosine, plus the absolute
		/// horizontal eccentricity. An 8 in flange with no skew and 1 in eccentricity gives 9 in.
		/// That fits a 10 in support and returns null, but exceeds an 8.5 in support plus tolerance
		/// and returns the warning id.
		/// </summary>
		int? CheckBeamFlangeInSupport()
		{
			var maxBeamFlangeWidth = MathEx.Max(m_beamDesignInfo.bfTop, m_beamDesignInfo.bfBot) / GetCosSkew() + Math.Abs(m_beamDesignInfo.HorizontalEccentricity);
			return maxBeamFlangeWidth < GetSupportWidth() + DesignTolerances.Length ? null : ReportsInfo.BeamFlangeInSupportId;
		}


		/// <summary>
		/// Both slenderness checks compute the same width-to-thickness value and differ only in the
		/// code limit passed as the maximum; no minimum is given.
		/// </summary>
		protected SmallDimensionCheckConstrains CheckTransverseSupportWallSlenderness()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetHSSApplicabilityLimit(GetSupportWidth(), GetSupportingMemberThickness()), null,
				m_designCode.GetMaxTransversalyHSSWallSlendernessLimit());
		}


		protected SmallDimensionCheckConstrains CheckLongitudinalSupportWallSlenderness()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetHSSApplicabilityLimit(GetSupportWidth(), GetSupportingMemberThickness()), null,
				m_designCode.GetMaxLongitudinalyHSSWallSlendernessLimit());
		}


		/// <summary>
		/// Compares the wider beam flange with the support width, bounded by both a minimum and a
		/// maximum code ratio.
		/// </summary>
		protected SmallDimensionCheckConstrains CheckTransverseWidthRatio()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetHSSWidthRatio(MathEx.Max(m_beamDesignInfo.bfBot, m_beamDesignInfo.bfTop), GetSupportWidth()),
				m_designCode.GetMinTransverseWidthRatio(), m_designCode.GetMaxTransverseWidthRatio());
		}


		protected SmallDimensionCheckConstrains CheckSupportMaterialFy()
		{
			return new SmallDimensionCheckConstrains(m_supportDesignInfo.Fy, null,
				m_designCode.GetMaximumHSSYieldStressForDuctility(GetProperApplicabilityLimitsToReportForLastDesignCode()));
		}


		/// <summary>
		/// The limiting ratio depends on GetSupportDuctilityRatioApplies, so the 50/62 and 46/62
		/// ksi materials get a different limit from all others.
		/// </summary>
		protected SmallDimensionCheckConstrains CheckSupportMaterialFyFuRatio()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetHSSYieldStressToTensileStressRatio(m_supportDesignInfo.Fy, m_supportDesignInfo.Fu),
				null, m_designCode.GetHSSYieldStressToTensileStressLimitingRatio(GetSupportDuctilityRatioApplies()));
		}


		/// <summary>
		/// The minimum thickness is taken from the thicker beam flange; no maximum is passed.
		/// </summary>
		SmallDimensionCheckConstrains CheckExtentionPlateThickness()
		{
			return new SmallDimensionCheckConstrains(ExtentionPlateThickness, m_designCode.GetMinimumExtesionPlateThickness(
				MathEx.Max(m_beamDesignInfo.tfTop, m_beamDesignInfo.tfBot)), null);
		}


		/// <summary>
		/// The minimum fillet weld D is based on the thinner of the plate and the support top
		/// flange, so a 0.5 in plate on a 0.75 in flange uses 0.5 in.
		/// </summary>
		IntegerCheckConstrains CheckSupportTopFlangeWeldSize()
		{
			return new IntegerCheckConstrains(SupportTopExtentionWeldD, ExtentionPlateThickness < m_supportDesignInfo.tfTop
				? m_designCode.MinimumDofFilletWelds(ExtentionPlateThickness) :
				m_designCode.MinimumDofFilletWelds(m_supportDesignInfo.tfTop), null);
		}


		IntegerCheckConstrains CheckSupportBottomFlangeWeldSize()
		{
			return new IntegerCheckConstrains(SupportBottomExtentionWeldD, ExtentionPlateThickness < m_supportDesignInfo.tfBot
				? m_designCode.MinimumDofFilletWelds(ExtentionPlateThickness) :
				m_designCode.MinimumDofFilletWelds(m_supportDesignInfo.tfBot), null);
		}


		/// <summary>
		/// Web welds are compared with the support web thickness; the stored weld size is converted
		/// to D so this check works in the same integer units as the flange welds.
		/// </summary>
		IntegerCheckConstrains CheckSupportTopWebWeldSize()
		{
			return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_extentionPlateWeldDesignInfo.TopWebWeldSize),
				ExtentionPlateThickness < m_supportDesignInfo.tw
				? m_designCode.MinimumDofFilletWelds(ExtentionPlateThickness) :
				m_designCode.MinimumDofFilletWelds(m_supportDesignInfo.tw), null);
		}


		IntegerCheckConstrains CheckSupportBottomWebWeldSize()
		{
			return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_extentionPlateWeldDesignInfo.BottomWebWeldSize),
				ExtentionPlateThickness < m_supportDesignInfo.tw
				? m_designCode.MinimumDofFilletWelds(ExtentionPlateThickness) :
				m_designCode.MinimumDofFilletWelds(m_supportDesignInfo.tw), null);
		}


		/// <summary>
		/// Must run after the optimizer, because the minimum D depends on the final plate
		/// thickness. If either check lacks a minimum, the method returns before any assignment, so
		/// both web weld sizes are set together or not at all.
		/// </summary>
		void FinalizeOptimization()
		{
			var topCheck = CheckSupportTopWebWeldSize();
			var bottomCheck = CheckSupportBottomWebWeldSize();
			if ((topCheck == null) || (!topCheck.MinValue.HasValue)) return;
			if ((bottomCheck == null) || (!bottomCheck.MinValue.HasValue)) return;
			m_topExtentionPlateColumnWebWeldSize = WeldTools.WeldDToWeldSize(topCheck.MinValue.Value);
			m_bottomExtentionPlateColumnWebWeldSize = WeldTools.WeldDToWeldSize(bottomCheck.MinValue.Value);
		}


		void ReportConnectorBeamSideCapacitiesReportBeamToColumnWebCapacities()
		{
			if (m_supportDesignInfo.Shape != SectionShapes.I) return;
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ExtensionPlate);

			try
			{
				ReportExtentionPlateTensionYielding();
				ReportExtentionPlateTensionRupture();
				ReportExtentionPlateCompression();
				ReportTopExtentionPlateWeldCapacity();
				ReportBottomExtentionPlateWeldCapacity();
				ReportExtentionPlateShear();
				ReportExtentionPlateShearRupture();
				// Flexure is reported only for plates wider than the beam flange, while
				// OptimizePlate registers it in every case.
				if (IsPlateBendingNeedToBeCheecked())
					ReportExtentionPlateFlexuralResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}


		/// <summary>
		/// Shear yielding is reported only when the code says it applies for these member shapes,
		/// the wider beam flange, the support width and the wall thickness.
		/// </summary>
		void ReportSupportSideCapacitiesReportHSSCapacities()
		{
			ReportHSSRectLocalYieldingDueToLoadDistribution();
			if (m_designCode.HSSRectFDTShearYieldingApply(m_beamDesignInfo.Shape, m_supportDesignInfo.Shape,
				  MathEx.Max(m_beamDesignInfo.bfTop, m_beamDesignInfo.bfBot), GetSupportWidth(),
				   GetSupportingMemberThickness()))
			{
				ReportHSSRectShearYielding();
			}
			ReportHSSRectSideWallLocalYielding();
			ReportHSSRectSideWallLocalBuckling();
		}


		void ReportGeometryConnectorSupportSide()
		{
			if (m_supportDesignInfo.Shape != SectionShapes.I) return;
			if (m_jointType == JointType.BeamToColumnFlange && m_fullyWeldedFlangesWebDesigner != null)
				m_fullyWeldedFlangesWebDesigner.ReportGeometry();
			if (m_jointType == JointType.BeamToColumnWeb)
			{
				m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ExtentionPlate);
				try
				{
					m_designer.ReportCheck(LanguageReport.Thickness, CheckExtentionPlateThickness, General.Core.DataType.Length);
					m_designer.ReportCheck(LanguageReport.SupportTopFlangeWeldSize, CheckSupportTopFlangeWeldSize,
					   ConnectionDesignFramework.Design.IntDataType.WeldD);
					m_designer.ReportCheck(LanguageReport.SupportBottomFlangeWeldSize, CheckSupportBottomFlangeWeldSize,
					   ConnectionDesignFramework.Design.IntDataType.WeldD);
					m_designer.ReportCheck(LanguageReport.SupportTopWebWeldSize, CheckSupportTopWebWeldSize,
					   ConnectionDesignFramework.Design.IntDataType.WeldD);
					m_designer.ReportCheck(LanguageReport.SupportBottomWebWeldSize, CheckSupportBottomWebWeldSize,
					   ConnectionDesignFramework.Design.IntDataType.WeldD);
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}


		/// <summary>
		/// The paragraph is opened and closed for every support shape, but its checks run only for
		/// round and square HSS supports.
		/// </summary>
		void ReportGeometrySupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);

			try
			{
				if (m_supportDesignInfo.Shape == SectionShapes.Circular
					|| m_supportDesignInfo.Shape == SectionShapes.HSSSquare)
				{
					m_designer.ReportCheck(LanguageReport.TransverseSlenderness, CheckTransverseSupportWallSlenderness, General.Core.DataType.NoUnits);
					m_designer.ReportCheck(LanguageReport.LongitudinalSlenderness, CheckLongitudinalSupportWallSlenderness,
					   General.Core.DataType.NoUnits);
					m_designer.ReportCheck(LanguageReport.WidthRatio, CheckTransverseWidthRatio, General.Core.DataType.NoUnits);
					m_designer.ReportCheck(LanguageReport.YieldStress, CheckSupportMaterialFy, General.Core.DataType.Stress);
					m_designer.ReportCheck(LanguageReport.YieldStressToTensileStressRatio, CheckSupportMaterialFyFuRatio,
					   General.Core.DataType.NoUnits);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}


		string GetGeometryBeamSideTitle()
		{
			return LanguageReport.BeamSide(m_location);
		}


		string GetGeometrySupportSideTitle()
		{
			return LanguageReport.SupportSide(m_location);
		}


		/// <summary>
		/// Column-web joints report the extension plate, column-flange joints report through the
		/// fully welded designer when it is set, and beam-to-girder joints report nothing here.
		/// </summary>
		void ReportConnectorBeamSideCapacities()
		{
			if (m_jointType == JointType.BeamToColumnWeb)
			{
				ReportConnectorBeamSideCapacitiesReportBeamToColumnWebCapacities();
			}
			if (m_jointType == JointType.BeamToColumnFlange && m_fullyWeldedFlangesWebDesigner != null)
			{
				m_fullyWeldedFlangesWebDesigner.ReportCapacities();
			}
		}


		string GetBeamSideCapacitiesTitle()
		{
			return LanguageReport.BeamSide(m_location);
		}


		void ReportSupportSideCapacities()
		{
			if (m_supportDesignInfo.Shape == SectionShapes.HSSSquare)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
				try
				{
					ReportSupportSideCapacitiesReportHSSCapacities();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}


		string GetDesignCodeDescription()
		{
			return m_designCode.Description;
		}


		/// <summary>
		/// Empty hooks for derived classes. Report calls these protected methods, not the explicit
		/// IDesignReport implementations of the same names.
		/// </summary>
		protected virtual void CollectNotes()
		{
		}


		protected virtual void CollectWarnings()
		{
		}


		protected virtual void ReportSeismicCapacities()
		{
		}


		protected virtual void ReportGeometryStiffeners()
		{
			if(m_supportDesignInfo.Shape == SectionShapes.I && m_jointType == JointType.BeamToColumnFlange)
			{
				m_columnPanelZoneDesigner.ReportGeometryColumnPanelZone();
			}
		}


		/// <summary>
		/// The bearing lengths are set to this beam's flange thicknesses before the panel zone
		/// capacities are reported.
		/// </summary>
		protected virtual void ReportColumnPanelZoneCapacities()
		{
			if(m_supportDesignInfo.Shape == SectionShapes.I && m_jointType == JointType.BeamToColumnFlange)
			{
				m_columnPanelZoneDesigner.BearingLengthTop = m_beamDesignInfo.tfTop;
				m_columnPanelZoneDesigner.BearingLengthBottom = m_beamDesignInfo.tfBot;
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
				try
				{
					m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}


		/// <summary>
		/// The length comes from GetExtentionPlateLengthOfCompression and the width from
		/// GetDesignLength; the last argument is passed as 1.
		/// </summary>
		protected double? GetExtentionPlateCompression()
		{
			return m_designCode.PlateCompressiveStrength(ExtentionPlateThickness, m_extentionPlateDesignInfo.fy, m_extentionPlateDesignInfo.E,
				GetExtentionPlateLengthOfCompression(), GetDesignLength(), 1);
		}


		/// <summary>
		/// Uses the support top flange when the top demand equals the maximum tension, and the
		/// bottom flange otherwise. The support web thickness, depth, beam setback and beam top
		/// flange width are always passed.
		/// </summary>
		protected double? GetExtentionPlateFlexuralResistance()
		{
			double flangeBf, flangeTf;
			if (m_loads.PufTop() == m_loads.MaxPufTension())
			{
				flangeBf = m_supportDesignInfo.bfTop;
				flangeTf = m_supportDesignInfo.tfTop;
			}
			else
			{
				flangeBf = m_supportDesignInfo.bfBot;
				flangeTf = m_supportDesignInfo.tfBot;
			}
			return m_designCode.ExtensionPlateFlexuralResistance(m_extentionPlateDesignInfo.fy, flangeBf,
				m_supportDesignInfo.tw, m_supportDesignInfo.D, flangeTf, m_beamDesignInfo.Setback, ExtentionPlateThickness, m_beamDesignInfo.bfTop);
		}


		/// <summary>
		/// Scales the setback by a fixed factor, so a 0.5 in setback gives about 0.923 in.
		/// </summary>
		protected double GetExtentionPlateLengthOfCompression()
		{
			return 1.846153846153846 * m_beamDesignInfo.Setback;
		}


		/// <summary>
		/// The shear height is the plate length less the corner snipe, for example 10 in minus 0.75
		/// in gives 9.25 in.
		/// </summary>
		protected double? GetExtentionPlateShear()
		{
			var h1 = m_extentionPlateDesignInfo.Length - m_extentionPlateDesignInfo.CornerSnipe;
			return m_designCode.ShearYielding(m_extentionPlateDesignInfo.fy, ExtentionPlateThickness, h1, 2.0);
		}


		protected double? GetExtentionPlateShearRupture()
		{
			return m_designCode.ExtentionPlateShearRupture(m_extentionPlateDesignInfo.fu, ExtentionPlateThickness,
													   GetFilletWeldLengthAtFlange(), 2);
		}


		/// <summary>
		/// Uses the top flange connection type with the plate fu, thickness and design length; the
		/// remaining arguments are fixed values.
		/// </summary>
		protected double? GetExtentionPlateTensionRupture()
		{
			return m_designCode.TensileRupture(m_extentionPlateDesignInfo.TopFlangeConnectionType, HoleTypes.Standard,
											   SlotDirection.TransverseToForce, m_extentionPlateDesignInfo.fu, ExtentionPlateThickness,
											   0, GetDesignLength(),
											   0, 1.0);
		}


		protected double? GetExtentionPlateTensionYielding()
		{
			return m_designCode.TensileYielding(m_extentionPlateDesignInfo.fy, GetDesignLength(),
												ExtentionPlateThickness, 1.0);
		}


		/// <summary>
		/// The top weld uses the top flange weld length and electrode strength with the optimized
		/// support D.
		/// </summary>
		protected double? GetTopExtentionPlateWeldCapacity()
		{
			return m_designCode.WeldCapacitySimple(GetFilletWeldLengthAtFlange(), m_extentionPlateWeldDesignInfo.TopFlangeWeld.Fexx,
				2.0, SupportTopExtentionWeldD);
		}


		protected double? GetBottomExtentionPlateWeldCapacity()
		{
			return m_designCode.WeldCapacitySimple(GetFilletWeldLengthAtBottomFlange(), m_extentionPlateWeldDesignInfo.BottomFlangeWeld.Fexx,
				2.0, SupportBottomExtentionWeldD);
		}


		/// <summary>
		/// For column-flange joints and square HSS supports, the narrower and thinner beam flange
		/// and the beam Fy are used. All other cases use the extension plate width, thickness and
		/// fy.
		/// </summary>
		protected virtual double? GetFullPenetrationWeldStrength()
		{
			if (m_jointType == JointType.BeamToColumnFlange || m_supportDesignInfo.Shape == SectionShapes.HSSSquare)
				return m_designCode.FullPenetrationWeldStrength(MathEx.Min(m_beamDesignInfo.bfTop, m_beamDesignInfo.bfBot),
															MathEx.Min(m_beamDesignInfo.tfTop, m_beamDesignInfo.tfBot), m_beamDesignInfo.Fy,
															m_supportDesignInfo.Fy);
			else
				return m_designCode.FullPenetrationWeldStrength(m_extentionPlateDesignInfo.Width, ExtentionPlateThickness,
															m_extentionPlateDesignInfo.fy, m_supportDesignInfo.Fy);
		}


		/// <summary>
		/// Every HSS capacity takes the narrower and thinner beam flange, as the beam-flange branch
		/// of the full penetration weld does.
		/// </summary>
		protected double? GetHSSRectLocalYieldingDueToLoadDistribution()
		{
			return m_designCode.HSSRectFDTLocalYieldingDueToLoadDistribution(m_beamDesignInfo.Shape, m_supportDesignInfo.Shape, m_supportDesignInfo.Fy,
															GetSupportWidth(), GetSupportingMemberThickness(), m_beamDesignInfo.Fy, MathEx.Min(m_beamDesignInfo.bfTop, m_beamDesignInfo.bfBot),
															MathEx.Min(m_beamDesignInfo.tfTop, m_beamDesignInfo.tfBot));
		}


		protected double? GetHSSRectShearYielding()
		{
			return m_designCode.HSSRectFDTShearYielding(m_beamDesignInfo.Shape, m_supportDesignInfo.Shape,
														GetSupportWidth(), MathEx.Min(m_beamDesignInfo.bfTop, m_beamDesignInfo.bfBot),
														m_supportDesignInfo.Fy, GetSupportingMemberThickness(), MathEx.Min(m_beamDesignInfo.tfTop, m_beamDesignInfo.tfBot));
		}


		protected double? GetHSSRectSideWallLocalBuckling()
		{
			return m_designCode.HSSRectFDTSideWallLocalBuckling(m_beamDesignInfo.Shape, m_supportDesignInfo.Shape, m_supportDesignInfo.E,
													m_supportDesignInfo.Fy, GetSupportWidth(), GetSupportingMemberThickness(), 1);
		}


		protected double? GetHSSRectSideWallLocalYielding()
		{
			return m_designCode.HSSRectFDTSideWallLocalYielding(m_beamDesignInfo.Shape, m_supportDesignInfo.Shape, MathEx.Min(m_beamDesignInfo.tfTop, m_beamDesignInfo.tfBot),
													m_supportDesignInfo.Fy, GetSupportingMemberThickness());
		}


		protected virtual void ReportSeismicPrequalificationRequirements()
		{
		}


		protected virtual void ReportPermisibleValues()
		{
		}


		/// <summary>
		/// Registers the plate capacities and the minimum thickness check, then gives the optimizer
		/// a getter and setter over the thickness field; nothing is sized until Optimize calls
		/// m_optimizer.Run.
		/// </summary>
		protected void OptimizePlate()
		{
			var ci = new CapacityInfo();
			ci.Reset();
			ci.AddCapacity(ReportExtentionPlateFlexuralResistance);
			ci.AddCapacity(ReportExtentionPlateShear);
			ci.AddCapacity(ReportExtentionPlateShearRupture);
			ci.AddCapacity(ReportExtentionPlateTensionYielding);
			ci.AddCapacity(ReportExtentionPlateTensionRupture);
			ci.AddCapacity(ReportExtentionPlateCompression);
			ci.AddCheck(CheckExtentionPlateThickness);
			var dimensionInfo = new DimensionInfo("tp", 2.0 * GlobalUnitSystem.Length.In,
												  0.250 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
			m_optimizer.OptimizeDimension(null, () => m_extentionPlateThickness, value => m_extentionPlateThickness = value,
										  ci, dimensionInfo);
		}


		/// <summary>
		/// The getter reads the property, but the setter writes the field directly because
		/// SupportTopExtentionWeldD has no setter.
		/// </summary>
		protected void OptimizeTopSupportWeldSize()
		{
			var ci = new CapacityInfo();
			ci.Reset();
			ci.AddCapacity(ReportTopExtentionPlateWeldCapacity);
			ci.AddCheckInteger(CheckSupportTopFlangeWeldSize);
			m_optimizer.OptimizeWeldedPlate(null, () => SupportTopExtentionWeldD, value => m_supportTopExtentionWeldD = value,
											CheckSupportTopFlangeWeldSize, ci);
		}


		protected void OptimizeBottomSupportWeldSize()
		{
			var ci = new CapacityInfo();
			ci.Reset();
			ci.AddCapacity(ReportBottomExtentionPlateWeldCapacity);
			ci.AddCheckInteger(CheckSupportBottomFlangeWeldSize);
			m_optimizer.OptimizeWeldedPlate(null, () => SupportBottomExtentionWeldD, value => m_supportBottomExtentionWeldD = value,
											CheckSupportBottomFlangeWeldSize, ci);
		}


		/// <summary>
		/// Seeds the plate thickness and both support weld D values from the optimizable
		/// parameters, so a report made without optimizing uses the input sizes.
		/// </summary>
		public DWDesignAISC(
		IDesignLoadsMomentConnectionsOnFlangesAISC loads,
		ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
		TDesignCodeAISC designCodeAISC, DesignParametersAISC designParameters, JointType jointType, BeamDWDesignInfo beamDesignInfo,
		SupportDesignInfo supportDesignInfo, OptimizableDesignInfo optimizableParametersInfo,
		ConnectionTypes flangeConnectionType,
		ExtentionPlateDesignInfo extentionPlateDesignInfo, ExtentionPlateWeldDesignInfo extentionPlateWeldDesignInfo,
		RPlasticHingeInfo plasticHingeDesignInfo, RGeometricLimits limits,
		GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location)
		{

			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCodeAISC;
			m_designParameters = designParameters;
			m_jointType = jointType;
			m_beamDesignInfo = beamDesignInfo;
			m_supportDesignInfo = supportDesignInfo;
			m_optimizableParametersInfo = optimizableParametersInfo;
			m_flangeConnectionType = flangeConnectionType;
			m_extentionPlateDesignInfo = extentionPlateDesignInfo;
			m_extentionPlateWeldDesignInfo = extentionPlateWeldDesignInfo;
			m_plasticHingeDesignInfo = plasticHingeDesignInfo;
			m_limits = limits;
			m_compatibilityMethod = compatibilityMethod;
			m_fitInBeamMethod = fitInBeamMethod;
			m_location = location;
			m_extentionPlateThickness = optimizableParametersInfo.PlateThickness;
			m_supportTopExtentionWeldD = optimizableParametersInfo.TopExtentionWeldDSupport;
			m_supportBottomExtentionWeldD = optimizableParametersInfo.BottomExtentionWeldDSupport;

		}


		/// <summary>
		/// Sets only the shared fields. The plate, weld, optimizable and hinge info stay null, the
		/// flange connection type keeps its default value, and all sizes stay zero.
		/// </summary>
		public DWDesignAISC(
		IDesignLoadsMomentConnectionsOnFlangesAISC loads,
		ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
		TDesignCodeAISC designCodeAISC, DesignParametersAISC designParameters, JointType jointType, BeamDWDesignInfo beamDesignInfo,
		SupportDesignInfo supportDesignInfo,
		RGeometricLimits limits,
		GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location)
		{

			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCodeAISC;
			m_designParameters = designParameters;
			m_jointType = jointType;
			m_beamDesignInfo = beamDesignInfo;
			m_supportDesignInfo = supportDesignInfo;
			m_limits = limits;
			m_compatibilityMethod = compatibilityMethod;
			m_fitInBeamMethod = fitInBeamMethod;
			m_location = location;
		}


		public ColumnPanelZoneDesignerAISC ColumnPanelZoneDesigner
		{
			get { return m_columnPanelZoneDesigner; }
			set { m_columnPanelZoneDesigner = value; }
		}


		public FullyWeldedFlangesAndWebDesignAISC DirectlyWeldsDesigner
		{
			get { return m_fullyWeldedFlangesWebDesigner; }
			set { m_fullyWeldedFlangesWebDesigner = value; }
		}


		/// <summary>
		/// Non-I supports return at once. All three registrations must come before m_optimizer.Run,
		/// which does the sizing.
		/// </summary>
		public void Optimize()
		{
			if (m_supportDesignInfo.Shape != SectionShapes.I) return;
			if (m_jointType == JointType.BeamToColumnFlange && m_fullyWeldedFlangesWebDesigner != null)
				m_fullyWeldedFlangesWebDesigner.Optimize();
			if (m_jointType == JointType.BeamToColumnWeb)
			{
				OptimizePlate();
				OptimizeTopSupportWeldSize();
				OptimizeBottomSupportWeldSize();
				m_optimizer.Run();
				FinalizeOptimization();
			}
		}


		/// <summary>
		/// Writes the design code heading and a blank line, then calls the protected hooks.
		/// </summary>
		public void Report()
		{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, GetDesignCodeDescription()));
			m_designer.ReportText(string.Empty);
			CollectNotes();
			CollectWarnings();

			// Without loads only the heading appears, because the template needs the load data
			// table.
			if (m_loads == null)
			{
				return;
			}

			new DesignTemplateForSpecialRequirements(m_designer, this, new AISCConnectionDesign.Design.EquationNomenclature(),
				 m_loads.DataTable).Report();

		}


		/// <summary>
		/// This call order sets the order of the geometry section: connector, support, stiffeners,
		/// then the virtual seismic and permissible hooks.
		/// </summary>
		void IDesignReport.ReportGeometry()
		{
			ReportGeometryConnectorSupportSide();
			ReportGeometrySupportSide();
			ReportGeometryStiffeners();
			ReportSeismicPrequalificationRequirements();
			ReportPermisibleValues();
		}


		void IDesignReport.ReportCapacities()
		{
			ReportConnectorBeamSideCapacities();
			ReportSupportSideCapacities();
			ReportColumnPanelZoneCapacities();
			ReportSeismicCapacities();

		}


		/// <summary>
		/// The compatibility warnings need the support width, so a shape that GetSupportWidth
		/// rejects throws here. Then the flange-fit warning is added from CheckBeamFlangeInSupport,
		/// which is null when the flange fits.
		/// </summary>
		void IDesignReport.CollectWarnings()
		{
			var beamWarnings = new SupportBeamWarnings2(
				this,
				m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits,
				 m_jointType, GetSupportWidth(), null, ConnectionTypes.Welded);
			beamWarnings.AddCompatibilityWarnings();
			m_designer.AddWarning(this, CheckBeamFlangeInSupport(), WarningTypes.ImpliedParameters);
		}


		void IDesignReport.CollectNotes()
		{
		}


		int IDesignReport.Location
		{
			get { return m_location; }
		}


		void IDesignReportForSpecialRequirements.ReportSpecialRequirements()
		{
		}


		/// <summary>
		/// The public setter lets callers override the thickness that the optimizer and every plate
		/// capacity read.
		/// </summary>
		public double ExtentionPlateThickness
		{
			get { return m_extentionPlateThickness; }
			set { m_extentionPlateThickness = value; }
		}


		public int SupportTopExtentionWeldD
		{
			get { return m_supportTopExtentionWeldD; }
		}


		public int SupportBottomExtentionWeldD
		{
			get { return m_supportBottomExtentionWeldD; }
		}


		/// <summary>
		/// Zero until FinalizeOptimization sets it.
		/// </summary>
		public double ExtentionWeldColumnWebSize
		{
			get { return m_topExtentionPlateColumnWebWeldSize; }
		}


		public double BottomExtentionWeldColumnWebSize
		{
			get { return m_bottomExtentionPlateColumnWebWeldSize; }
		}


		/// <summary>
		/// These forward weld sizes from the fully welded designer and require
		/// DirectlyWeldsDesigner to be assigned.
		/// </summary>
		public double TopFlangeWeldSize
		{
			get { return m_fullyWeldedFlangesWebDesigner.TopFlangeWeldSize; }
		}


		public double BottomFlangeWeldSize
		{
			get { return m_fullyWeldedFlangesWebDesigner.BottomFlangeWeldSize; }
		}


		public double WebWeldSize
		{
			get { return m_fullyWeldedFlangesWebDesigner.WebWeldSize; }
		}


		public double HaunchFlangeWeldSize
		{
			get { return m_fullyWeldedFlangesWebDesigner.HaunchFlangeWeldSize; }
		}


		public double HaunchWebWeldSize
		{
			get { return m_fullyWeldedFlangesWebDesigner.HaunchWebWeldSize; }
		}


		public AfterOptimizationEvent AfterOptimization { get; set; }
	}
}
