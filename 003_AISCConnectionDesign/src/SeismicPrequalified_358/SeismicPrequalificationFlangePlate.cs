/*
 * Checks a flange-plate moment connection against seismic prequalification limits by filling in
 * the hooks of SeismicPrequalifications358. The geometry hooks each build a
 * SmallDimensionCheckConstrains from a value and a bound, with a minimum in the second argument or
 * a maximum in the third, and pass it to ReportCheck. The Collect hooks add Requirement rows that
 * pair the current value with the permissible text and a pass flag. All inputs come from the beam,
 * support, plate and design-parameter objects given to the constructor, and they are only read
 * after that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design.FlangePlate;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.SeismicPrequalified;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.SeismicPrequalified_358
{
	public class SeismicPrequalificationFlangePlate : SeismicPrequalifications358
	{
		/// <summary>
		/// These are kept here as well as in the base class because the base class holds its copies
		/// in private fields.
		/// </summary>
		private readonly TDesignCodeAISCSeismic m_seismicDesignCode;

		private readonly DesignParametersAISC m_designParameters;

		private readonly BeamFPDesignInfo m_beamInfo;

		private readonly SupportDesignInfo m_supportInfo;

		private readonly FlangePlatePrerequisitesInfo m_platesInfo;

		private SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck()
		{
			// The ratio is compared without rounding, so a span of 8.6 beam depths stays below
			// the SMF minimum.
			return new SmallDimensionCheckConstrains(m_designParameters.LengthBetweenSupports / m_beamInfo.D, GetMinSpanToDepthRatio(), null);
		}

		private double GetMinSpanToDepthRatio()
		{
			// IMF gives 7.0 and SMF gives 9.0, and any other framing system falls through to 0.0.
			// Report reaches this check only after CheckPrequalificationAvailable has accepted IMF
			// or SMF.
			MomentFrameType framingSystem = m_designParameters.FramingSystem;
			if (framingSystem != MomentFrameType.IMF)
			{
				if (framingSystem == MomentFrameType.SMF)
				{
					return 9.0;
				}
			}
			else
			{
				return 7.0;
			}
			return 0.0;
		}

		private double GetMaxBeamFlangeThickness()
		{
			return 1.0 * GlobalUnitSystem.Length.In;
		}

		private SmallDimensionCheckConstrains GetBeamFlangeThicknessCheck()
		{
			return new SmallDimensionCheckConstrains(m_beamInfo.tfTop, null, GetMaxBeamFlangeThickness());
		}

		private SmallDimensionCheckConstrains GetBeamWeightCheck()
		{
			// The product m_beamInfo.W * m_beamInfo.Area is compared, as a force per length, with
			// an upper limit of 150 lb/ft. There is no lower limit.
			return new SmallDimensionCheckConstrains(m_beamInfo.W * m_beamInfo.Area, null, 150.0 * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.ft);
		}

		private SmallDimensionCheckConstrains GetSupportDepthCheck()
		{
			// Support and beam share one upper depth limit, which the design code derives from
			// m_beamInfo.D rather than from the support's own section.
			return new SmallDimensionCheckConstrains(m_supportInfo.D, null, MaximumMemberDepth());
		}

		private SmallDimensionCheckConstrains GetBeamDepthCheck()
		{
			return new SmallDimensionCheckConstrains(m_beamInfo.D, null, MaximumMemberDepth());
		}

		private double MaximumMemberDepth()
		{
			return m_seismicDesignCode.PrequalificationsEEPMaxColumnDepth(m_beamInfo.D);
		}

		protected override void ReportGeometrySupportSide()
		{
			ReportCheck(LanguageReport.SupportDepth, GetSupportDepthCheck, DataType.Distance);
		}

		protected override void ReportGeometryBeamSide()
		{
			ReportCheck(LanguageReport.BeamDepth, GetBeamDepthCheck, DataType.Distance);
			ReportCheck(LanguageReport.BeamWeight, GetBeamWeightCheck, DataType.ForcePerLength);
			ReportCheck(LanguageReport.FlangeThickness, GetBeamFlangeThicknessCheck, DataType.Distance);
			ReportDimensionGeometryNoUnits(LanguageReport.SpanToDepthRatio, GetBeamSpanToDepthRatioCheck);
		}

		protected override void ReportGeometryConnectorSide()
		{
			// The connector side opens its own paragraph because the base Report does not wrap it.
			// The try/finally keeps ReportEnd paired with ReportBegin if a check throws.
			ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlate);
			try
			{
				ReportCheck(LanguageReport.BoltGroupLength, CheckBoltGroupLength, DataType.Distance);
				ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameter, DataType.Distance);
			}
			finally
			{
				ReportEnd();
			}
		}

		private SmallDimensionCheckConstrains CheckBoltDiameter()
		{
			// Bolt diameter is capped at 1.125 in, and the next check caps bolt group length at
			// m_beamInfo.D.
			return new SmallDimensionCheckConstrains(m_platesInfo.BoltDiameter, null, 1.125 * GlobalUnitSystem.Length.In);
		}

		private SmallDimensionCheckConstrains CheckBoltGroupLength()
		{
			return new SmallDimensionCheckConstrains(m_platesInfo.BoltGroupLength, null, m_beamInfo.D);
		}

		protected override void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
		{
			// Rows are appended in display order: a label-only row for the flange plate comes
			// first, then the hole type, material, weld, identical plates, bolt grade and thread
			// rows. The base class calls this hook before the beam and support hooks, so these
			// rows head the table.
			RequirementList.Add(new Requirement(LanguageReport.FlangePlate));
			RequirementList.Add(GetConnectorHoleTypeRequirement(m_platesInfo.PlateHoleType));
			RequirementList.Add(GetConnectorPermissibleMaterialRequirement());
			RequirementList.Add(GetGrooveWeldStatusRequirement(m_platesInfo.WeldType));
			RequirementList.Add(GetIdenticalPlatesRequirement());
			RequirementList.Add(GetBoltASTMDesignationStatusRequirement(m_platesInfo.Bolts));
			RequirementList.Add(GetBoltThreadsExcludedRequirement());
		}

		private Requirement GetConnectorHoleTypeRequirement(HoleTypes CurrentHoleType)
		{
			GetConnectorHoleType(CurrentHoleType, out var Permissible, out var IsChecked);
			return new Requirement(LanguageReport.HoleType, LanguageReport.Description(CurrentHoleType), Permissible, IsChecked);
		}

		private void GetConnectorHoleType(HoleTypes CurrentHoleType, out string Permissible, out bool IsChecked)
		{
			// Standard and longSlottedShort pass. Any other hole type fails, while the permissible
			// text still lists both.
			IsChecked = new ArrayList(new HoleTypes[2]
			{
				HoleTypes.Standard,
				HoleTypes.longSlottedShort
			}).Contains(CurrentHoleType);
			Permissible = $"{LanguageReport.Description(HoleTypes.Standard)}, {LanguageReport.Description(HoleTypes.longSlottedShort)}";
		}

		private Requirement GetConnectorPermissibleMaterialRequirement()
		{
			return new Requirement(LanguageReport.Material, GetCurrentMaterialAndGrade(m_platesInfo.Material), LanguageReport.PermissibleFlangePlateMaterial, GetConnectorPermissibleMaterial());
		}

		private bool GetConnectorPermissibleMaterial()
		{
			double fy = m_platesInfo.Material.Fy;
			double fu = m_platesInfo.Material.Fu;
			// The check passes only when Fy and Fu both match one pair, 36/58 ksi or 50/65 ksi,
			// each within DesignTolerances.Force. For example, Fy 50 ksi with Fu 58 ksi matches
			// neither pair and fails.
			bool isGrade36 = Math.Abs(fy - 36.0 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force && Math.Abs(fu - 58.0 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force;
			bool isGrade50 = Math.Abs(fy - 50.0 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force && Math.Abs(fu - 65.0 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force;
			return isGrade36 || isGrade50;
		}

		protected override void CollectPermissibleBeamSideRequirements(List<Requirement> RequirementList)
		{
			RequirementList.Add(new Requirement(LanguageReport.Beam));
			RequirementList.Add(GetMemberHoleTypeRequirement(m_platesInfo.BeamHoleType));
		}

		private Requirement GetMemberHoleTypeRequirement(HoleTypes HoleType)
		{
			return new Requirement(LanguageReport.HoleType, LanguageReport.Description(HoleType), LanguageReport.Description(HoleTypes.Standard), new ArrayList(new HoleTypes[1]).Contains(HoleType));
		}

		/// <summary>
		/// This overrides the base method, which throws, so GetBoltASTMDesignationStatusRequirement
		/// can be used from this class.
		/// </summary>
		protected override void GetBoltGradeChecked(Bolt Bolt, out string Permissible, out bool IsChecked)
		{
			Permissible = $"{"A490 SC"}, {"F2280 SC"}";
			// The permissible text names two grades, and a pretensioned bolt of either of these
			// grades passes; a bolt that is not pretensioned always fails.
			IsChecked = (Bolt.IsPreStressed && (Bolt.Grade == BoltGrade.A490 || Bolt.Grade == BoltGrade.F2280));
		}

		private Requirement GetBoltThreadsExcludedRequirement()
		{
			return new Requirement(LanguageReport.BoltThreadsOnShearPlane, LanguageReport.Description(m_platesInfo.BoltThreads), LanguageReport.Description(BoltThreads.Excluded), m_platesInfo.BoltThreads == BoltThreads.Excluded);
		}

		private Requirement GetIdenticalPlatesRequirement()
		{
			// The shown value and the pass flag both follow m_platesInfo.HasIdenticalPlates, so
			// the row reads Identical exactly when it passes.
			return new Requirement(LanguageReport.IdenticalPlates, GetHasIdenticalPlatesAsString(), LanguageReport.Identical, m_platesInfo.HasIdenticalPlates);
		}

		private string GetHasIdenticalPlatesAsString()
		{
			if (!m_platesInfo.HasIdenticalPlates)
			{
				return LanguageReport.Different;
			}
			return LanguageReport.Identical;
		}

		protected override double GetProtectedZone()
		{
			// The protected zone is m_platesInfo.BoltGroupSh plus m_beamInfo.D, and the base class
			// prints it after the permissible-values table.
			return m_platesInfo.BoltGroupSh + m_beamInfo.D;
		}

		protected override bool CheckPrequalificationAvailable()
		{
			// This gates both Report and ReportPermisibleValues in the base class. An HSSSquare
			// support is rejected before the framing system is looked at; otherwise only IMF and
			// SMF pass.
			if (m_supportInfo.Shape == SectionShapes.HSSSquare)
			{
				return false;
			}
			return new ArrayList(new MomentFrameType[2]
			{
				MomentFrameType.IMF,
				MomentFrameType.SMF
			}).Contains(m_designParameters.FramingSystem);
		}

		public SeismicPrequalificationFlangePlate(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters, BeamFPDesignInfo BeamInfo, SupportDesignInfo SupportInfo, FlangePlatePrerequisitesInfo FlangePlatePreRequisites)
			: base(Designer, DesignCode, DesignParameters)
		{
			m_designParameters = DesignParameters;
			m_seismicDesignCode = DesignCode;
			m_beamInfo = BeamInfo;
			m_supportInfo = SupportInfo;
			m_platesInfo = FlangePlatePreRequisites;
		}
	}
}
