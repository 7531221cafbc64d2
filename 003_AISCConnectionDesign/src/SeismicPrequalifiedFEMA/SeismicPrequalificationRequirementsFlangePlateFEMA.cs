/*
 * Checks a beam-to-column flange-plate moment connection against seismic prequalification
 * requirements and writes the results into a design report. The derived class takes plate, beam,
 * support, weld and bolt descriptions, plate thicknesses and weld sizes in its constructor and
 * keeps them for later use. Checks are built on demand: the report routines receive check-building
 * methods as delegates. Weld lengths feed the seismic minimum weld size. The flange force built
 * from Mpr and Vp feeds both the plate thickness checks and the weld size checks. Requirements and
 * geometry checks are split into a whole-plate part, a top-plate part and a bottom-plate part, and
 * each part is dispatched on whether the beam side is bolted or welded.
 */
using AISCConnectionDesign.AISC360.Design.FlangePlate;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.SeismicPrequalified;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements;

using General.Core;

using System;
using System.Collections;
using System.Collections.Generic;
using static AISCConnectionDesign.SeismicPrequalifiedFEMA.SeismicPrequalificationRequirementsFlangePlateFEMA;


namespace AISCConnectionDesign.SeismicPrequalifiedFEMA
{
	/// <summary>
	/// The three integer constants select which group a dispatch method produces: the plate as a
	/// whole, the top plate or the bottom plate. Any other value matches no case, so nothing is
	/// added or reported for it.
	/// </summary>
	public class SeismicPrequalificationRequirementsFlangePlateFEMA
	{
		public const int CNX_TOP_FLANGE_PLATE = 0;

		public const int CNX_BOTTOM_FLANGE_PLATE = 1;

		public const int CNX_FULL_FLANGE_PLATE = 2;

		public SeismicPrequalificationRequirementsFlangePlateFEMA()
		{
		}
	}

	/// <summary>
	/// The base constructor receives the beam section name, material and top flange thickness, and
	/// the support section name and material. The overrides below supply the limits, requirement
	/// lists and geometry report paragraphs for this connection type.
	/// </summary>
	public class TSeismicPrequalificationRequirementsFlangePlateFEMA : SeismicPrequalificationsFEMA
	{
		#region Constructor

		public TSeismicPrequalificationRequirementsFlangePlateFEMA(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode,
			DesignParametersAISC DesignParameters, FlangePlateDesignInfo flangePlateInfo, BeamFPDesignInfo BeamInfo, SupportDesignInfo SupportInfo,
			BeamWeldDesignInfo beamWeldInfo, SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo,
			BoltGroupDesignInfo boltInfo, int ncol, int beamTopWeldD, int beamBottomWeldD, double topPlateTp, double bottomPlateTp)
			: base(Designer, DesignCode, DesignParameters, BeamInfo.SectionName, BeamInfo.Material, BeamInfo.tfTop, SupportInfo.SectionName, SupportInfo.Material)
		{
			this.mDesignParameters = DesignParameters;
			// These values are derived from the same design parameters. Vp and Mf read the span,
			// hinge distance and gravity shear from them rather than from mDesignParameters.
			this.mSeismicDesignValues = new RSeismicParametersValues(DesignParameters);
			this.m_beamInfo = BeamInfo;
			this.m_supportInfo = SupportInfo;
			this.m_beamWeldInfo = beamWeldInfo;
			this.m_supportTopWeldInfo = supportTopWeldInfo;
			this.m_supportBottomWeldInfo = supportBottomWeldInfo;
			this.m_boltInfo = boltInfo;
			this.m_plateInfo = flangePlateInfo;
			// m_ncol is passed unchanged into SeismicCy and SeismicMpr.
			this.m_ncol = ncol;
			this.m_topPlateTp = topPlateTp;
			this.m_bottomPlateTp = bottomPlateTp;
			// Weld sizes are kept as integers because they are compared through
			// IntegerCheckConstrains.
			this.m_beamTopWeldD = beamTopWeldD;
			this.m_beamBottomWeldD = beamBottomWeldD;
		}
		#endregion

		#region Variables

		private readonly DesignParametersAISC mDesignParameters;
		private RSeismicParametersValues mSeismicDesignValues;

		private readonly FlangePlateDesignInfo m_plateInfo;
		private readonly BeamFPDesignInfo m_beamInfo;
		private readonly SupportDesignInfo m_supportInfo;
		private readonly BeamWeldDesignInfo m_beamWeldInfo;
		private readonly SupportWeldDesignInfo m_supportTopWeldInfo;
		private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;
		private readonly BoltGroupDesignInfo m_boltInfo;

		private int m_ncol;
		private double m_topPlateTp;
		private double m_bottomPlateTp;
		private int m_beamTopWeldD;
		private int m_beamBottomWeldD;

		#endregion

		#region Calculations

		/// <summary>
		/// Counts both longitudinal edges of the bottom plate, each measured from the larger of the
		/// weld setback and the beam setback. Example: a plate length of 20 with setbacks 0.5 and
		/// 0.75 gives 2 × (20 − 0.75) = 38.5. With an I-shaped support and an additional plate
		/// length of 3, the result becomes 44.5.
		/// </summary>
		private double GetTotalBottomWeldLength()
		{
			//We assume that no support weld exists
			double L = 2 * (m_plateInfo.BottomPlateLength - Math.Max(m_beamWeldInfo.BottomWeldSetback, m_beamInfo.SetBack));
			if (m_supportInfo.Shape == SectionShapes.I)
			{
				L += 2 * m_plateInfo.AdditionalPlateLength;
			}
			return L;
		}

		private double GetLongitudinalTopWeldLength()
		{
			//We assume that no support weld exists
			return 2 * (m_plateInfo.TopPlateLength - Math.Max(m_beamWeldInfo.TopWeldSetback, m_beamInfo.SetBack));
		}

		/// <summary>
		/// Starts from the top plate width. With seismic provisions active for frames, 2 in are
		/// taken off the narrower of beam flange width and plate width. Width 10 with flange 9
		/// gives 7, and width 8 with flange 9 gives 6. A wrap-all-around support weld adds both
		/// longitudinal top welds, but only when the support is not I-shaped.
		/// </summary>
		private double GetTopWeldLengthBeamSide()
		{
			double L = m_plateInfo.TopPlateWidth;
			if (mDesignParameters.SeismicProvisionsActiveForFrames)
			{
				if (m_beamInfo.bfTop < m_plateInfo.TopPlateWidth)
				{
					L = m_beamInfo.bfTop - 2 * GlobalUnitSystem.Length.In;
				}
				else
				{
					L -= 2 * GlobalUnitSystem.Length.In;
				}
			}
			if (m_supportTopWeldInfo.FilletType == FilletArrangeType.WrapAllAround)
			{
				if (m_supportInfo.Shape != SectionShapes.I)
				{
					L += GetLongitudinalTopWeldLength();
				}
			}
			return L;
		}

		/// <summary>
		/// The cy factor comes from the design code, using bolt, beam geometry, strengths,
		/// connection type, hole type and slot direction. Both plate thickness checks use it.
		/// </summary>
		private double Getcy()
		{
			return GetDesignCodeAISC().SeismicCy(m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, 
				m_beamInfo.Sxx, m_beamInfo.Sxx, m_beamInfo.SymmetricFlanges, m_beamInfo.Fy, m_beamInfo.Fu, 0, m_plateInfo.BeamSideConnectionType,
				m_beamInfo.HoleType, m_ncol, m_beamInfo.SlotDirection, false);
		}

		/// <summary>
		/// Because &amp;&amp; binds before ||, a bolted beam side passes for a truncated material
		/// value of 36 at any grade, and for 572 only at grade 42 or 50. A welded beam side
		/// requires grade 50 regardless of material.
		/// </summary>
		private bool GetConnectorPermissibleMaterial(Material Material)
		{
			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				return (TruncMaterial(Material) == 36) ||
					(TruncMaterial(Material) == 572) &&
					((GetGrade(Material) == MaterialGrades.Grade42) || (GetGrade(Material) == MaterialGrades.Grade50));
			}
			return GetGrade(Material) == MaterialGrades.Grade50;
		}
		/// <summary>
		/// Any side other than the top plate, including the whole-plate constant, gets the bottom
		/// weld length.
		/// </summary>
		private double GetWeldLength(int FlangePlateSide)
		{
			if (FlangePlateSide == CNX_TOP_FLANGE_PLATE)
			{
				return GetTopWeldLengthBeamSide();
			}
			return GetTotalBottomWeldLength();
		}

		/// <summary>
		/// Computes Mpr from the beam and bolt data, then Vp from Mpr with span, hinge distance and
		/// gravity shear, then Mf from both with the support depth. The whole chain is recomputed
		/// on every call, and each thickness and weld size check calls it again.
		/// </summary>
		private double GetSeismicMf()
		{
			//uses mpr
			double Mpr = GetDesignCodeAISC().SeismicMpr(m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.SymmetricFlanges, 
				m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, m_ncol, m_beamInfo.SlotDirection,
				false, mDesignParameters.FramingSystem);

			double Vp = GetDesignCodeAISC().SeismicVp(Mpr, mSeismicDesignValues.LengthBetweenSupports, mSeismicDesignValues.HingeLocationDistance, 
				mSeismicDesignValues.GravityPlasticHingeShear);

			//we assume Supp_type = eC_MomentConnectorType.mcBackingBar or mcNoBar here
			return GetDesignCodeAISC().SeismicMf(Mpr, Vp, m_supportInfo.D, mSeismicDesignValues.HingeLocationDistance, MomentConnectorTypes.FlangePlate);
		}

		#endregion

		#region Checks

		/// <summary>
		/// The electrode Fexx must reach the plate Fy plus 20 ksi. For example, Fy 50 ksi requires
		/// at least 70 ksi.
		/// </summary>
		private SmallDimensionCheckConstrains GetTopFlangeBeamElectrodeTensileStrengthCheck() // CheckUltimateStrengthBeamElectrode
		{
			return new SmallDimensionCheckConstrains(m_beamWeldInfo.Fexx, m_plateInfo.Fy + 20 * GlobalUnitSystem.Stress.ksi);
		}

		/// <summary>
		/// Builds the same constraint as the beam-side check, but it is reported under the support
		/// heading.
		/// </summary>
		private SmallDimensionCheckConstrains GetTopFlangeSupportElectrodeTensileStrengthCheck()
		{
			return new SmallDimensionCheckConstrains(m_beamWeldInfo.Fexx, m_plateInfo.Fy + 20 * GlobalUnitSystem.Stress.ksi);
		}

		/// <summary>
		/// The top plate thickness is checked against a minimum from SeismicFlangPlateThickness,
		/// whose inputs include Mf and cy.
		/// </summary>
		private SmallDimensionCheckConstrains GetSeismicTopFlangePlateThicknessCheck() // CheckTopPlateThickness
		{
			double cy = Getcy();
			return new SmallDimensionCheckConstrains(m_topPlateTp,
				MinValue: GetDesignCodeAISC().SeismicFlangPlateThickness(m_plateInfo.TopPlateWidth, m_bottomPlateTp, m_supportInfo.bfTop, m_beamInfo.D, m_plateInfo.Fy, GetSeismicMf(), cy, m_plateInfo.BeamSideConnectionType, m_supportInfo.Shape));
		}

		/// <summary>
		/// Passes the same code inputs as the top check; only the thickness being checked differs.
		/// </summary>
		private SmallDimensionCheckConstrains GetSeismicBottomFlangePlateThicknessCheck() // CheckBottomPlateThickness
		{
			double cy = Getcy();

			return new SmallDimensionCheckConstrains(m_bottomPlateTp,
				MinValue: GetDesignCodeAISC().SeismicFlangPlateThickness(m_plateInfo.TopPlateWidth, m_bottomPlateTp, m_supportInfo.bfTop, m_beamInfo.D, m_plateInfo.Fy, GetSeismicMf(), cy, m_plateInfo.BeamSideConnectionType, m_supportInfo.Shape));
		}

		/// <summary>
		/// The top weld size must lie between a seismic minimum, derived from Mf, the top weld
		/// length and Fexx, and a maximum set by the top plate thickness and strengths.
		/// </summary>
		private IntegerCheckConstrains GetTopWeldSizeParamCheck()
		{
			//Set maximum and minimum weld size ' 7.3.1, 7.3.6

			return new IntegerCheckConstrains(m_beamTopWeldD,
				GetDesignCodeAISC().SeismicMinWeldSize(GetSeismicMf(), GetWeldLength(SeismicPrequalificationRequirementsFlangePlateFEMA.CNX_TOP_FLANGE_PLATE), m_beamWeldInfo.Fexx),
				GetDesignCodeAISC().MaximumWeldSizeForPlate(m_topPlateTp,m_plateInfo.Fy,m_beamWeldInfo.Fexx));
		}

		/// <summary>
		/// The bottom maximum also takes the support flange thickness into account.
		/// </summary>
		private IntegerCheckConstrains GetBottomWeldSizeParamCheck()
		{
			//Set maximum and minimum weld size ' 7.3.1, 7.3.6

			return new IntegerCheckConstrains(m_beamBottomWeldD,
				GetDesignCodeAISC().SeismicMinWeldSize(GetSeismicMf(),GetWeldLength(SeismicPrequalificationRequirementsFlangePlateFEMA.CNX_BOTTOM_FLANGE_PLATE),m_beamWeldInfo.Fexx),
				GetDesignCodeAISC().MaximumWeldSizeForPlateComparedTp(m_bottomPlateTp,m_plateInfo.Fy,m_beamWeldInfo.Fexx, m_supportInfo.tfTop));
		}

		/// <summary>
		/// Passes a null lower bound, so only the maximum bolt diameter applies.
		/// </summary>
		private SmallDimensionCheckConstrains GetBoltDiameterCheck()
		{
			return new SmallDimensionCheckConstrains(m_boltInfo.Diameter, null, GetMaxBoltDiameter());
		}

		/// <summary>
		/// Spacing must be at least three bolt diameters. For example, a 0.875 bolt needs 2.625.
		/// </summary>
		private SmallDimensionCheckConstrains GetVerticalBoltSpacingCheck()
		{
			return new SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing, 3 * m_boltInfo.Diameter);
		}

		#endregion

		#region Requirement
		/// <summary>
		/// The required value is always the full arrangement. Wrap-all-around is reported as full
		/// and satisfied, and any other arrangement is reported as lateral and not satisfied.
		/// </summary>
		private Requirement GetWeldFilletsArrangmentRequirement()
		{
			string currentValue;
			bool isActive;
			if (m_beamWeldInfo.FilletType == FilletArrangeType.WrapAllAround)
			{
				currentValue = LanguageReport.WeldsArrangeFull;
				isActive = true;
			}
			else
			{
				currentValue = LanguageReport.WeldsArrangeLateral;
				isActive = false;
			}
			return new Requirement(LanguageReport.WeldFilletsArrangment,
				currentValue, LanguageReport.WeldsArrangeFull, isActive);
		}

		/// <summary>
		/// The permissible-materials text depends on welded versus non-welded. The pass status
		/// comes from GetConnectorPermissibleMaterial, which branches on bolted instead.
		/// </summary>
		private Requirement GetConnectorPermissibleMaterialRequirement()
		{
			return new Requirement(LanguageReport.Material, GetMaterialAndGrade(m_plateInfo.PlateMaterial),
				m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded
					? LanguageReport.PermissibleFlangePlateWeldedMaterialsFEMA
					: LanguageReport.PermissiblePlateBoltedMaterialsFEMA, GetConnectorPermissibleMaterial(m_plateInfo.PlateMaterial));
		}
		#endregion

		#region Reports
		/// <summary>
		/// Passes the method group, so the check is built only when the report routine invokes it.
		/// </summary>
		private void CheckTopWeldSize()
		{
			ReportWeldDimensionGeometry(LanguageReport.WeldSize, GetTopWeldSizeParamCheck);
		}

		private void CheckBottomWeldSize()
		{
			ReportWeldDimensionGeometry(LanguageReport.WeldSize, GetBottomWeldSizeParamCheck);
		}

		/// <summary>
		/// The whole-plate part adds the bolt ASTM designation, and each plate part adds that
		/// plate's own hole type.
		/// </summary>
		private void CollectPermissibleConnectorSideBoltedRequirements(System.Collections.Generic.List<Requirement> RequirementList, int FlangePlateSide)
		{
			switch (FlangePlateSide)
			{
				case CNX_FULL_FLANGE_PLATE:
					RequirementList.Add(GetBoltASTMDesignationStatusRequirement(m_boltInfo.Bolt));
					break;
				case CNX_TOP_FLANGE_PLATE:
					RequirementList.Add(GetConnectorHoleTypeRequirement(m_plateInfo.TopHoleType));
					break;
				case CNX_BOTTOM_FLANGE_PLATE:
					RequirementList.Add(GetConnectorHoleTypeRequirement(m_plateInfo.BottomHoleType));
					break;
					}
		}

		private void CollectPermissibleConnectorSideWeldedRequirements(System.Collections.Generic.List<Requirement> RequirementList, int FlangePlateSide)
		{
			// Only the whole-plate part adds the fillet arrangement; the top and bottom parts add
			// nothing for welded plates.
			if (FlangePlateSide == CNX_FULL_FLANGE_PLATE)       // we do not have extended fiiet welds in this model
			{
				RequirementList.Add(GetWeldFilletsArrangmentRequirement());
			}
		}

		private void CollectGetPermissibleConnectorSideReportBoltedOrWeldedRequirements(System.Collections.Generic.List<Requirement> RequirementList, int FlangePlateSide)
		{
			// Any beam-side type other than Bolted follows the welded path.
			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				CollectPermissibleConnectorSideBoltedRequirements(RequirementList, FlangePlateSide);
			}
			else
			{
				CollectPermissibleConnectorSideWeldedRequirements(RequirementList, FlangePlateSide);
			}
		}

		/// <summary>
		/// For bolted plates, the top and bottom parts report nothing here.
		/// </summary>
		private void ReportGeometryConnectorSideBolted(int FlangePlateSide)
		{
			if (FlangePlateSide == CNX_FULL_FLANGE_PLATE)
			{
				ReportCheck(LanguageReport.VerticalBoltSpacing, GetVerticalBoltSpacingCheck, DataType.dtDimension);
				ReportCheck(LanguageReport.BoltDiameter, GetBoltDiameterCheck, DataType.dtDimension);
			}
		}

		private void ReportGeometryConnectorSideWelded(int FlangePlateSide)
		{
			// The whole-plate part reports electrode strength, and the top and bottom parts report
			// their own weld size ranges.
			switch (FlangePlateSide)
			{
				case CNX_FULL_FLANGE_PLATE:
					ReportCheck(LanguageReport.ElectrodeTensileStrengthToBeam, GetTopFlangeBeamElectrodeTensileStrengthCheck, DataType.dtStrength);
					break;
				case CNX_TOP_FLANGE_PLATE:
					CheckTopWeldSize();
					break;
				case CNX_BOTTOM_FLANGE_PLATE:
					CheckBottomWeldSize();
					break;
					}
		}

		private void ReportGeometryConnectorSideReportBoltedOrWelded(int FlangePlateSide)
		{
			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				ReportGeometryConnectorSideBolted(FlangePlateSide);
			}
			else
			{
				ReportGeometryConnectorSideWelded(FlangePlateSide);
			}
		}

		#endregion

		#region IPrequalified

		protected override double GetMaxBeamFlangeThickness()
		{
			return GetDesignCodeAISC().SeismicMaximumBeamFlangeThickness(m_plateInfo.BeamSideConnectionType, mDesignParameters.FramingSystem);
		}

		protected override double GetProtectedZone()
		{
			// Adds half the beam depth to the hinge distance. For example, hinge 6 and depth 24
			// give 18.
			return mDesignParameters.HingeLocationDistance + m_beamInfo.D / 2;
		}

		protected override double GetMinSpanToDepthRatio()
		{
			return GetDesignCodeAISC().SeismicMinimumSpanToDepthRatio(m_plateInfo.BeamSideConnectionType, mDesignParameters.FramingSystem);
		}

		protected override string GetReportPrecalificationTitle()
		{
			return LanguageReport.SeismicPrequalificationFEMA;
		}

		protected override SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck()
		{
			// The span-to-depth ratio is compared without rounding. Example: 300 / 24 = 12.5.
			return new SmallDimensionCheckConstrains(mDesignParameters.LengthBetweenSupports / m_beamInfo.D, MinValue: GetMinSpanToDepthRatio());
		}

		/// <summary>
		/// Both outputs start at 0, so framing systems other than OMF and SMF return 0 and 0. For
		/// SMF, a bolted beam side lowers the maximum from 36 to 30.
		/// </summary>
		protected override void GetBeamDepthLimits(out int minLimit, out int maxLimit)
		{
			maxLimit = 0;
			minLimit = 0;
			switch (mDesignParameters.FramingSystem)
			{
				case MomentFrameType.OMF:
					minLimit = 0;
					maxLimit = 36;
					break;
				case MomentFrameType.SMF:
					minLimit = 0;
					maxLimit = m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted ? 30: 36;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// OMF gets MathEx.INFINITE as its upper bound, so it has no practical maximum. SMF allows
		/// 12 to 14, and other systems return 0 and 0.
		/// </summary>
		protected override void GetSupportDepthLimits(out double minLimit, out double maxLimit)
		{
			minLimit = 0;
			maxLimit = 0;
			switch (mDesignParameters.FramingSystem)
			{
				case MomentFrameType.OMF:
					minLimit = 0;
					maxLimit = MathExtensions.MathEx.INFINITE;
					break;
				case MomentFrameType.SMF:
					minLimit = 12;
					maxLimit = 14;
					break;
				default:
					break;
			}
		}

		protected override void GetConnectorHoleType(HoleTypes CurrentHoleType, out string Permissible, out bool IsChecked)
		{
			// The ArrayList holds boxed enum values, and Contains compares them with Equals, so
			// only Standard holes pass.
			IsChecked = (new ArrayList() { HoleTypes.Standard }).Contains(CurrentHoleType);
			Permissible = LanguageReport.Description(HoleTypes.Standard);
		}

		/// <summary>
		/// Prequalification applies only to W supports in OMF or SMF frames.
		/// </summary>
		protected override bool CheckPrequalificationAvailable()
		{
			// Both conditions must hold: an I-shaped support and a framing system of OMF or SMF.
			return m_supportInfo.Shape == SectionShapes.I &&
				(new ArrayList() { MomentFrameType.OMF, MomentFrameType.SMF }).Contains(mDesignParameters.FramingSystem);
		}

		protected override void CollectPermissibleBeamSideRequirements(List<Requirement> RequirementList)
		{
			// The base requirements go first, and the beam hole type is appended after them.
			base.CollectPermissibleBeamSideRequirements(RequirementList);
			RequirementList.Add(GetMemberHoleTypeRequirement(m_beamInfo.HoleType));
		}

		protected override void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
		{
			// Each heading row is followed by its own items, so the side constant passed must
			// match the heading just added.
			RequirementList.Add(new Requirement(LanguageReport.FlangePlateData));
			RequirementList.Add(GetConnectorPermissibleMaterialRequirement());          // Material
			CollectGetPermissibleConnectorSideReportBoltedOrWeldedRequirements(RequirementList, CNX_FULL_FLANGE_PLATE);         // Hole type or Filwet Arrange Type

			RequirementList.Add(new Requirement(LanguageReport.TopFlangePlateData));
			RequirementList.Add(GetGrooveWeldStatusRequirement(m_supportTopWeldInfo.WeldType));                 //Weld type 
			CollectGetPermissibleConnectorSideReportBoltedOrWeldedRequirements(RequirementList, CNX_TOP_FLANGE_PLATE);    //hole type   or filwet Type 

			RequirementList.Add(new Requirement(LanguageReport.BottomFlangePlateData));
			RequirementList.Add(GetGrooveWeldStatusRequirement(m_supportBottomWeldInfo.WeldType));        //Weld type  
			CollectGetPermissibleConnectorSideReportBoltedOrWeldedRequirements(RequirementList, CNX_BOTTOM_FLANGE_PLATE);    // hole type   or filwet Type 
		}

		protected override void ReportGeometryBeamSide()
		{
			// ReportBegin is paired with ReportEnd in finally, so the paragraph closes even if a
			// check throws.
			ReportBegin(EParagraphType.GeometryCheck, GetReportGeometryBeamSide());
			try
			{
				// GetBeamMaxDepthCheck is evaluated here only to skip the row when it returns
				// null; the delegate then builds it again for the report.
				if (GetBeamMaxDepthCheck() != null)
				{
					ReportDimensionGeometryNoUnits(LanguageReport.MaximumDepth, GetBeamMaxDepthCheck);
				}
				ReportCheck(LanguageReport.FlangeThickness, GetBeamFlangeThicknessCheck, DataType.dtDimension);
				ReportBeamSpanToDepthRatio();
			}
			finally
			{
				ReportEnd();
			}
		}

		protected override void ReportGeometryConnectorSide()
		{
			// Three paragraphs are written in turn, whole plate, top plate and bottom plate, and
			// each is closed before the next opens.
			ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlateData);
			try
			{
				ReportCheck(LanguageReport.ElectrodeTensileStrengthToSupport, GetTopFlangeSupportElectrodeTensileStrengthCheck, DataType.dtStrength);
				ReportGeometryConnectorSideReportBoltedOrWelded(CNX_FULL_FLANGE_PLATE);
			}
			finally
			{
				ReportEnd();
			}
			ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TopFlangePlateData);
			try
			{
				ReportCheck(LanguageReport.FlangePlateThickness, GetSeismicTopFlangePlateThicknessCheck, DataType.dtDimension);
				ReportGeometryConnectorSideReportBoltedOrWelded(CNX_TOP_FLANGE_PLATE);
			}
			finally
			{
				ReportEnd();
			}
			ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BottomFlangePlateData);
			try
			{
				ReportCheck(LanguageReport.FlangePlateThickness, GetSeismicBottomFlangePlateThicknessCheck, DataType.dtDimension);
				ReportGeometryConnectorSideReportBoltedOrWelded(CNX_BOTTOM_FLANGE_PLATE);
			}
			finally
			{
				ReportEnd();
			}
		}
		#endregion
	}
}
