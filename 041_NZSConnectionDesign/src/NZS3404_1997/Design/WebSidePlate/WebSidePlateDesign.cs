/*
 * Checks and sizes a bolted web side plate that is welded to a supporting column or girder and
 * bolted to a beam web or gusset. It reads beam, bolt, plate, cope and support data plus the
 * loads, and hands the clause formulas to DesignCodeNZS. Capacity getters return null when a check
 * does not apply, and each Report method pairs one of them with a demand getter and passes both to
 * ConnectionDesigner together with the connection location. Plate thickness, bolt rows, bolt
 * columns and weld size are mutable fields that the optimizer overwrites through setter lambdas,
 * so every getter recomputes from the current candidate. CopedBeamDesign must be assigned before
 * the coped-beam and beam-side checks run, and several methods set its eccentricity and net-area
 * data just before reporting through it.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Database = ConnectionDesignFramework.Database;
using DesignTolerances = ConnectionDesignFramework.Design.DesignTolerances;

#endregion

namespace NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate
	{
	#region Types

	/// <summary>
	/// This code checks a web side plate connection to a web.
	/// </summary>
	internal class WebSidePlateDesign : IDesign, IDesignReport, IOptimizationNotification
		{
		#region Fields

		/// <summary>
		/// Design-code service that supplies material strengths, hole sizes and the clause
		/// formulas; nearly every capacity method passes the current geometry to it rather than
		/// computing the formula here.
		/// </summary>
		private readonly DesignCodeNZS m_designCode;
		/// <summary>
		/// Load source; Shear, Axial, InPlaneMoment, LeftShear, ForceMagnitude and ForceAngle are
		/// called as methods each time a value is needed and are never cached in this class.
		/// </summary>
		private readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;
		/// <summary>
		/// Receives every capacity, check, warning and note; the ReportBegin/ReportEnd pairs in the
		/// design checks bracket its report paragraphs.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		/// <summary>
		/// Collects the optimization jobs registered by the Optimize methods and executes them when
		/// Run is called.
		/// </summary>
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly WebSidePlateDesignInfo m_webSidePlate;
		private readonly BoltGroupDesignInfo m_bolts;
		private readonly BeamDesignInfo m_beam;
		private readonly CopeInfo m_cope;
		private readonly SupportingMemberDesignInfo m_support;
		/// <summary>
		/// Selects the support-dependent branches (column flange, column web or girder); other
		/// values make GetSupportingMemberWidth and the supporting-member capacity methods throw
		/// ArgumentException.
		/// </summary>
		private readonly JointType m_jointType;
		/// <summary>
		/// Passed with every capacity report and exposed through the Location property.
		/// </summary>
		private readonly int m_location;
		private readonly RGeometricLimits m_limits;
		private readonly GetBooleanDelegate m_compatibilityCheck;
		private readonly GetBooleanDelegate m_connectorFitInBeamCheck;
		/// <summary>
		/// This field and the three that follow are the optimizable design variables: the
		/// constructor seeds them and the optimizer setter lambdas overwrite them while candidates
		/// are evaluated.
		/// </summary>
		private double m_plateThickness;
		private int m_boltsRows;
		private int m_boltsColumns;
		private double m_weldSize;
		/// <summary>
		/// Set only through the CopedBeamDesign property and null until assigned, so it must be set
		/// before any beam-side or coped-beam check runs.
		/// </summary>
		private CopedBeamDesign m_copedBeamDesign;

		#endregion

		#region Methods

		#region Report Results

		/// <summary>
		/// Compares the weld group with the design shear; GetWeldCapacity returns null under axial
		/// tension, so in that case only the per-unit-length check below produces a value.
		/// </summary>
		private RCapacity ReportWeldCapacity()
			{
			return m_designer.ReportCapacity(GetWeldCapacity, GetDesignShear, 7, m_location);
			}

		/// <summary>
		/// Used when the plate is in axial tension. It compares fillet weld strength per unit
		/// length with the out-of-plane force per unit length, which combines axial force, shear
		/// and the eccentric moment.
		/// </summary>
		private RCapacity ReportAxiallyLoadedWeldCapacityPerUnitLength()
			{
			return m_designer.ReportCapacity(GetElasticWeldCapacityPerUnitLength, GetEccentricWeldLoadedOutOfPlaneForce, 8, m_location);
			}

		private RCapacity ReportWeldTensionCapacity()
			{
			return m_designer.ReportCapacity(GetWeldTensionCapacity, GetWeldTensionUltimate, 130, m_location);
			}

		/// <summary>
		/// The demand switches together with the capacity. GetDesignBoltsForce gives the worst
		/// single bolt force when individual bolt checks apply and the connection shear otherwise,
		/// matching what GetBoltGroupCapacityInShear returns in each case.
		/// </summary>
		private RCapacity ReportBoltGroupCapacityInShear()
			{
			return m_designer.ReportCapacity(GetBoltGroupCapacityInShear, GetDesignBoltsForce, 6, m_location);
			}

		/// <summary>
		/// Slip resistance is per bolt, so it is compared with the largest single bolt force from
		/// the elastic bolt group.
		/// </summary>
		private RCapacity ReportBoltsSlipCapacity()
			{
			return m_designer.ReportCapacity(GetBoltsSlipResistance, GetMaximumIndividualBoltShearLoad, 17, m_location);
			}

		private RCapacity ReportIndividualBoltBearingAgainstPlateCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstPlateCapacity, GetMaximumIndividualBoltShearLoad, 31, m_location);
			}

		private RCapacity ReportIndividualBoltBearingAgainstWebCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstWebCapacity, GetMaximumIndividualBoltShearLoad, 32, m_location);
			}

		/// <summary>
		/// Tear-out checks pair edge and pitch distances with bolt force components from the
		/// elastic bolt group. Vertical checks use GetIndividualBoltTearingVertical, exterior
		/// horizontal checks the positive horizontal component, and interior horizontal checks the
		/// sign-scaled horizontal component.
		/// </summary>
		private RCapacity ReportIndividualBoltVerticalExteriorTearingAgainstPlateCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltVerticalExteriorTearingAgainstPlateCapacity,
			                                 GetIndividualBoltTearingVertical, 33, m_location);
			}

		private RCapacity ReportIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity,
			                                 GetIndividualBoltTearingHorizontalPositive, 34, m_location);
			}

		private RCapacity ReportIndividualBoltVerticalInteriorTearingAgainstPlateCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltVerticalInteriorTearingAgainstPlateCapacity, GetIndividualBoltTearingVertical,
			                                 36, m_location);
			}

		private RCapacity ReportIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity,
			                                 GetIndividualBoltTearingHorizontalNegative, 37, m_location);
			}

		private RCapacity ReportIndividualBoltVerticalExteriorTearingAgainstWebCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltVerticalExteriorTearingAgainstWebCapacity,
			                                 GetIndividualBoltTearingVertical, 38, m_location);
			}

		private RCapacity ReportIndividualBoltHorizontalExteriorTearingAgainstWebCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltHorizontalExteriorTearingAgainstWebCapacity,
			                                 GetIndividualBoltTearingHorizontalPositive, 39, m_location);
			}

		private RCapacity ReportIndividualBoltVerticalInteriorTearingAgainstWebCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltVerticalInteriorTearingAgainstWebCapacity, GetIndividualBoltTearingVertical,
			                                 40, m_location);
			}

		private RCapacity ReportIndividualBoltHorizontalInteriorTearingAgainstWebCapacity()
			{
			return m_designer.ReportCapacity(GetIndividualBoltHorizontalInteriorTearingAgainstWebCapacity,
			                                 GetIndividualBoltTearingHorizontalNegative, 41, m_location);
			}

		/// <summary>
		/// Only yields a value for seismic beam-to-column-web joints; the demand is the
		/// drift-induced moment derived from the connection's minimum shear strength.
		/// </summary>
		private RCapacity ReportBoltGroupMomentCapacity()
			{
			return m_designer.ReportCapacity(GetBoltGroupMomentCapacity, GetSeismicDriftInducedMoment, 131, m_location);
			}

		private RCapacity ReportPlateGrossShearCapacity()
			{
			return m_designer.ReportCapacity(GetPlateGrossShearCapacity, GetDesignShear, 0, m_location);
			}

		private RCapacity ReportPlateNetShearCapacity()
			{
			return m_designer.ReportCapacity(GetPlateNetShearCapacity, GetDesignShear, 1, m_location);
			}

		private RCapacity ReportPlateGrossBendingCapacity()
			{
			return m_designer.ReportCapacity(GetPlateGrossBendingCapacity, GetDesignShear, 4, m_location);
			}

		private RCapacity ReportPlateNetBendingCapacity()
			{
			return m_designer.ReportCapacity(GetPlateNetBendingCapacity, GetDesignShear, 5, m_location);
			}

		private RCapacity ReportPlateBlockShearCapacity()
			{
			return m_designer.ReportCapacity(GetPlateBlockShearCapacity, GetDesignShear, 3, m_location);
			}

		private RCapacity ReportPlateShearRuptureCapacity()
			{
			return m_designer.ReportCapacity(GetPlateShearRuptureCapacity, GetDesignShear, 23, m_location);
			}

		private RCapacity ReportPlateFlexuralBucklingCapacity()
			{
			return m_designer.ReportCapacity(GetPlateFlexuralBucklingCapacity, GetDesignShear, 30, m_location);
			}

		private RCapacity ReportUncopedBeamShearCapacity()
			{
			return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, 9, m_location);
			}

		/// <summary>
		/// Block shear of the coped beam web is computed by CopedBeamDesign, so the areas from this
		/// connection's bolt layout are pushed into it first; for an uncoped beam all three areas
		/// are zero.
		/// </summary>
		private RCapacity ReportBeamBlockShearCapacity()
			{
			double Ant;
			double Agv;
			double Anv;
			CalculateCopedWebBlockShearAreas(out Ant, out Agv, out Anv);
			m_copedBeamDesign.AssignWebBlockShearAreas(Ant, Agv, Anv);
			return m_copedBeamDesign.ReportBeamBlockShearCapacity();
			}

		/// <summary>
		/// The one-side demand is the design shear of this connection alone; the both-sides report
		/// below uses the combined demand from both connections.
		/// </summary>
		private RCapacity ReportSupportingColumnCapacityOneSide()
			{
			return m_designer.ReportCapacity(GetSupportingColumnWebCapacityOneSide, GetDesignShear, 15, m_location);
			}

		private RCapacity ReportSupportingColumnCapacityBothSides()
			{
			return m_designer.ReportCapacity(GetSupportingColumnWebCapacityBothSides, GetDesignShearBothSides, 16, m_location);
			}

		private RCapacity ReportPlateGrossAreaTensionCapacity()
			{
			return m_designer.ReportCapacity(GetPlateGrossAreaTensionCapacity, GetDesignAxialForce, 59, m_location);
			}

		private RCapacity ReportPlateNetAreaTensionCapacity()
			{
			return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity, GetDesignAxialForce, 18, m_location);
			}

		private RCapacity ReportPlateBlockShearTensionCapacity()
			{
			return m_designer.ReportCapacity(GetPlateBlockShearTensionCapacity, GetDesignAxialForce, 19, m_location);
			}

		private RCapacity ReportBeamWebNetAreaTensionCapacity()
			{
			return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity, GetDesignAxialForce, 20, m_location);
			}

		private RCapacity ReportBeamWebBlockTearingTensionCapacity()
			{
			return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity, GetDesignAxialForce, 21, m_location);
			}

		private RCapacity ReportPlateCompressionCapacity()
			{
			return m_designer.ReportCapacity(GetPlateCompressionCapacity, GetDesignAxialForce, 27, m_location);
			}

		/// <summary>
		/// The demand is the signed axial load method itself, the same value GetDesignAxialForce
		/// returns.
		/// </summary>
		private RCapacity ReportRolledColumnWebTyingCapacity()
			{
			return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, m_loads.Axial, 259, m_location);
			}

		private RCapacity ReportHollowSectionColumnWallTyingCapacity()
			{
			return m_designer.ReportCapacity(GetHollowSectionColumnWallTyingCapacity, m_loads.Axial, 274, m_location);
			}

		private RCapacity ReportHSSSupportLocalShearRupture()
			{
			return m_designer.ReportCapacity(GetHSSSupportLocalShearRupture, GetDesignShear, 135, m_location);
			}

		private RCapacity ReportHSSMemberLocallyFaceYieldingInteractionCapacity()
			{
			return m_designer.ReportCapacity(GetMaximumFaceYieldingInteractionRatio, GetHSSMemberLocallyFaceYieldingInteractionRatio, 257, m_location);
			}

		private double? GetMaximumFaceYieldingInteractionRatio()
			{
			return null;
			}

		private double GetHSSMemberLocallyFaceYieldingInteractionRatio()
			{
			return 1.0;
			}

		#endregion

		#region Get Properties

		/// <summary>
		/// Yield stress depends on thickness as well as nominal grade, so it must be re-read after
		/// the optimizer changes m_plateThickness; the tensile strength below works the same way.
		/// </summary>
		private double GetPlateFy()
			{
			return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_webSidePlate.fyn, m_webSidePlate.PlateType);
			}

		private double GetPlateFu()
			{
			return m_designCode.TensileStrengthConnectors(m_plateThickness, m_webSidePlate.fyn, m_webSidePlate.PlateType);
			}

		/// <summary>
		/// Beam strengths use the connected element, which is the gusset when the plate is attached
		/// to one and the beam web otherwise.
		/// </summary>
		private double GetBeamFy()
			{
			return m_designCode.MinimumYieldStressMembers(ConnectedElementThickness(), ConnectedElementFyn(), m_beam.IsBuiltUp);
			}

		private double GetBeamFu()
			{
			return m_designCode.TensileStrengthMembers(ConnectedElementThickness(), ConnectedElementFyn(), m_beam.IsBuiltUp);
			}

		/// <summary>
		/// For a column-web joint the strength is looked up with the support's bottom flange
		/// thickness; for every other joint type it uses the web thickness Tw.
		/// </summary>
		private double GetSupportFy()
			{
			if (m_jointType == JointType.BeamToColumnWeb)
				return m_designCode.MinimumYieldStressMembers(m_support.TfBottom, m_support.Fyn, m_support.IsBuiltUp);
			return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
			}

		private double GetSupportFu()
			{
			if (m_jointType == JointType.BeamToColumnWeb)
				return m_designCode.TensileStrengthMembers(m_support.TfBottom, m_support.Fyn, m_support.IsBuiltUp);
			return m_designCode.TensileStrengthMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
			}

		/// <summary>
		/// Plate length is two vertical edge distances plus the pitch spans between rows. For
		/// example, edge 35, pitch 70 and 3 rows give 2*35 + 2*70 = 210.
		/// </summary>
		private double GetCalculatedPlateLength(int Rows)
			{
			return 2 * m_webSidePlate.VerticalEdgeDistance + (Rows - 1) * m_bolts.LongitudinalSpacing;
			}

		private double GetPlateLength()
			{
			return GetCalculatedPlateLength(BoltsRows);
			}

		/// <summary>
		/// Width runs from the support face to the first bolt line, across the gauge spans and out
		/// to the free edge. For example, two columns give 60 + (2 - 1)*70 + 35 = 165.
		/// </summary>
		private double GetPlateWidth()
			{
			return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts +
			       (m_boltsColumns - 1) * m_bolts.TransverseSpacing + m_webSidePlate.HorizontalEdgeDistance;
			}

		/// <summary>
		/// Returns the wall width the plate meets on a hollow section: depth for a flange-type
		/// joint and width for a web-type joint. It returns null for non-hollow supports and for
		/// girders, which makes the hollow-section tying check skip.
		/// </summary>
		private double? GetHollowSectionWidth()
			{
			if (!IsHollowSectionSupport())
				return null;

			switch (m_jointType)
				{
				case JointType.BeamToColumnFlange:
					return m_support.Depth;
				case JointType.BeamToColumnWeb:
					return m_support.Width;
				case JointType.BeamToGirder:
					return null;
				default:
					return null;
				}
			}

		/// <summary>
		/// Called with true here and with false in the horizontal getter, so a slotted hole can
		/// have a different dimension in each direction for the same hole type.
		/// </summary>
		private double GetBoltPlateVerticalHoleSize()
			{
			return
				m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, true, m_webSidePlate.SlotDirection);
			}

		private double GetBoltPlateHorizontalHoleSize()
			{
			return
				m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, false, m_webSidePlate.SlotDirection);
			}

		private double GetBoltBeamVerticalHoleSize()
			{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection);
			}

		private double GetBoltBeamHorizontalHoleSize()
			{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection);
			}

		/// <summary>
		/// Uses the extended-configuration formula when IsExtendedConfiguration holds and the
		/// standard-plate formula otherwise. Both depend on the column count, the first bolt line
		/// distance and the gauge, so changing any of these shifts every bending, shear, weld and
		/// bolt group result.
		/// </summary>
		private double GetBoltEccentricity()
			{
			//NOTE NZS3404.Part1 s. 9.8.1.2

			if (IsExtendedConfiguration())
				return
					m_designCode.BoltEccentricityForExtendedConfiguration(BoltsColumns,
					                                                      m_bolts.DistanceFromSupportFaceToFirstLineOfBolts,
					                                                      m_bolts.TransverseSpacing);
			return
				m_designCode.BoltEccentricityForStandardPlate(BoltsColumns, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts,
				                                              m_bolts.TransverseSpacing);
			}

		/// <summary>
		/// Depends on m_weldSize, which the weld optimizer changes between candidates.
		/// </summary>
		private double GetFilletWeldCapacityPerUnitLength()
			{
			return m_designCode.FilletWeldCapacityPerUnitLength(m_webSidePlate.WeldStrength, m_weldSize);
			}

		#endregion

		#region Get States

		/// <summary>
		/// The plate is extended when the first bolt line lies farther than seven plate thicknesses
		/// (less a length tolerance) from the support, or when the layout exceeds the conventional
		/// row or column limits. For example, t = 10 and a distance of 75 exceed 70, so the plate
		/// is extended.
		/// </summary>
		private bool IsExtendedConfiguration()
			{
			//NOTE See NZS3404.Part1 Table 9.8.1.2.3

			bool distanceOut = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts >
			                   7 * PlateThickness - (DesignCodeNZS.ToleranceForLengths());

			bool tooManyBolts = BoltsRows > m_designCode.WSPMaximumNumberOfBoltRows() ||
			                    BoltsColumns > m_designCode.WSPMaximumNumberOfBoltColumnsConventionalConfiguration();

			return distanceOut || tooManyBolts;
			}

		/// <summary>
		/// Sign is ignored here; IsLoadedWithAxialTension below only counts positive axial force
		/// above the tolerance.
		/// </summary>
		private bool IsAxiallyLoaded()
			{
			return Math.Abs(GetDesignAxialForce()) > DesignCodeNZS.ToleranceForForces();
			}

		private bool IsLoadedWithAxialTension()
			{
			return GetDesignAxialForce() > DesignCodeNZS.ToleranceForForces();
			}

		/// <summary>
		/// True for more than two bolt columns or for any axial load. When false, the bolt group
		/// formula is used and every individual bolt capacity getter returns null.
		/// </summary>
		private bool IndividualBoltCapacityApply()
			{
			//NOTE: NZS3404.Part1 clause 9.8.1.2(b).
			return BoltsColumns > 2 || IsAxiallyLoaded();
			}

		/// <summary>
		/// Clear web depth between the flanges over the connected thickness is compared with
		/// 82/sqrt(fy/250 MPa). For example, fy = 300 MPa gives a limit of about 74.9.
		/// </summary>
		private bool UncopedBeamWebSlendernessBelowLimit()
			{
			//NOTE NZ3404.part1. s. 9.8.1.6
			return (m_beam.ProjectedDepth - m_beam.tfTop - m_beam.tfBottom) / ConnectedElementThickness() <=
			       82 / Math.Sqrt(GetBeamFy() / (250 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa));
			}

		/// <summary>
		/// Thickness of the element the bolts bear on: gusset thickness when connected to a gusset,
		/// beam web thickness otherwise. Bearing, tear-out, net area, web area and slenderness
		/// checks all read it.
		/// </summary>
		private double ConnectedElementThickness()
			{
			return m_webSidePlate.IsConnectedToGusset ? m_beam.SupportingMemberThickness : m_beam.tw;
			}

		private double ConnectedElementFyn()
			{
			return m_webSidePlate.IsConnectedToGusset ? m_beam.SupportingMemberMaterialFy : m_beam.Fyn;
			}

		/// <summary>
		/// Either cope depth above the length tolerance marks the beam as coped; cope lengths are
		/// not consulted here.
		/// </summary>
		private bool IsBeamCoped()
			{
			if (m_cope.TopCopeDepth > DesignCodeNZS.ToleranceForLengths() ||
			    m_cope.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths())
				return true;
			return false;
			}

		/// <summary>
		/// A bottom cope counts only when both its depth and its length exceed the tolerance.
		/// </summary>
		private bool BeamHasBottomCope()
			{
			return m_cope.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths() &&
			       m_cope.BottomCopeLength > DesignCodeNZS.ToleranceForLengths();
			}

		/// <summary>
		/// Only circular and square hollow shapes count; any other shape is handled as an open
		/// section by every method that calls this.
		/// </summary>
		private bool IsHollowSectionSupport()
			{
			ArrayList shapes = new ArrayList { Database.SectionShapes.Circular, Database.SectionShapes.HSSSquare };
			return shapes.Contains(m_support.Shape);
			}

		/// <summary>
		/// For a gusset: full gusset depth times its thickness. For a built-up beam: clear web
		/// depth between flanges times web thickness. For a rolled beam: full beam depth times web
		/// thickness.
		/// </summary>
		private double GetWebArea()
			{
			if (m_webSidePlate.IsConnectedToGusset)
				return (m_beam.SupportingMemberDepth * m_beam.SupportingMemberThickness);
			return m_beam.IsBuiltUp
				       ? (m_beam.Depth - m_beam.tfTop - m_beam.tfBottom) * ConnectedElementThickness()
				       : m_beam.Depth * ConnectedElementThickness();
			}

		/// <summary>
		/// The recommended minimum differs between conventional and extended configurations; the
		/// maximum below depends only on bolt diameter.
		/// </summary>
		private double GetPlateMinimumThickness()
			{
			return m_designCode.WebSidePlateRecommendedMinimumThickness(IsExtendedConfiguration());
			}

		private double GetPlateMaximumThickness()
			{
			return m_designCode.MaximumWebSidePlateThickness(m_bolts.Diameter);
			}

		/// <summary>
		/// Example: depth 400, bottom-bolt edge distance 170, plate edge distance 35 and plate
		/// length 210 give 400 - 170 + 35 - 210 = 55.
		/// </summary>
		private double GetBeamAc()
			{
			//NOTE: NZS3404 1997 clause 9.8.1.6 Variable Ac
			return m_beam.Depth - GetBottomBoltToBeamEdgeDistance() + m_webSidePlate.VerticalEdgeDistance - GetPlateLength();
			}

		/// <summary>
		/// The available height caps both the plate length and the bolt row count. A gusset offers
		/// its full depth; otherwise the code method accounts for continuity, top offset, copes and
		/// fillet zones.
		/// </summary>
		private double GetAvailableBeamWebHeight()
			{
			if (m_webSidePlate.IsConnectedToGusset)
				return m_beam.SupportingMemberDepth;

			return
				m_designCode.ConnectorMaximumLength(m_webSidePlate.ConnectionPosition == ConnectionPosition.Continuous, m_beam.Depth,
				                                    m_webSidePlate.DistanceBeamTopEdge, m_cope.TopCopeDepth, m_cope.BottomCopeDepth,
				                                    m_beam.Ktop, m_beam.Kbottom);
			}

		/// <summary>
		/// The row count is the available height less two edge distances, divided by the pitch and
		/// truncated, plus one. For example, (400 - 70)/70 = 4.71 truncates to 4, giving 5 rows and
		/// a 350 plate. A row is dropped if that plate still exceeds the plate length check's
		/// maximum, and the result is never below 2.
		/// </summary>
		private int GetMaximumNumberOfBoltRows()
			{
			int nRow = MathExtensions.MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_webSidePlate.VerticalEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;

			if (MathExtensions.MathEx.IsGreaterThan(GetCalculatedPlateLength(nRow), CheckPlateLength().MaxValue.Value))
				nRow--;

			return Math.Max(2, nRow);
			}

		/// <summary>
		/// Rotation is the largest value the designer evaluates for the calculated rotation; the
		/// index output is not used.
		/// </summary>
		private double GetBeamRotation()
			{
			int lmax;
			return m_designer.MaximumValue(GetCalculatedBeamRotation, out lmax);
			}

		private double GetCalculatedBeamRotation()
			{
			return m_designCode.BeamRotationAngle(GetDesignShear(), m_beam.E, m_beam.Ixx);
			}

		/// <summary>
		/// Girders count as infinitely wide. Any joint type other than the three handled throws,
		/// which also stops CollectWarnings before any warning is added.
		/// </summary>
		private double GetSupportingMemberWidth()
			{
			switch (m_jointType)
				{
				case JointType.BeamToGirder:
					return MathExtensions.MathEx.INFINITE;
				case JointType.BeamToColumnFlange:
					return m_support.FreeDepth;
				case JointType.BeamToColumnWeb:
					return m_support.Width;
				default:
					throw new ArgumentException("Only BCF BCW BG joints considered");
				}
			}

		/// <summary>
		/// Distance from the lowest bolt to the beam's bottom edge. For example, depth 400, top
		/// cope 50, top edge distance 40 and 3 rows at 70 give 400 - 50 - 40 - 140 = 170; a
		/// qualifying bottom cope of 30 reduces this to 140.
		/// </summary>
		private double GetBottomBoltToBeamEdgeDistance()
			{
			//NOTE: NZS 3404 1997 clause 9.8.1.6 Variable Ae(b1)
			double aeb1 = m_beam.Depth - m_cope.TopCopeDepth - m_beam.VerticalEdgeDistance -
			              (BoltsRows - 1) * m_bolts.LongitudinalSpacing;

			if (BeamHasBottomCope())
				return aeb1 - m_cope.BottomCopeDepth;
			return aeb1;
			}

		/// <summary>
		/// Outputs stay zero for an uncoped beam. Otherwise the tension area comes from the end
		/// distance and horizontal holes, the gross shear area from the distance to the cope and
		/// the row spans, and the net shear area from the gross area less the vertical holes.
		/// </summary>
		private void CalculateCopedWebBlockShearAreas(out double Ant, out double Agv, out double Anv)
			{
			//NOTE: NZS3404 1997 clause 9.8.1.6

			Ant = 0;
			Agv = 0;
			Anv = 0;
			if (!IsBeamCoped())
				return;

			double t = ConnectedElementThickness();
			double pv = m_bolts.LongitudinalSpacing;
			double pg = m_bolts.TransverseSpacing;
			double ae3 = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap; //Table 9.8.1.2.3

			double ce = m_cope.TopCopeDepth;
			double plateLength = GetPlateLength();

			double tb = m_designCode.WSPBoltGroup_ae6(plateLength, BoltsRows, pv); //Table 9.8.1.2.3
			double rm = m_webSidePlate.DistanceBeamTopEdge + tb; //Same ofset that must be applied
			double ae4 = m_designCode.WSPBoltGroup_ae4(rm, ce); //Table 9.8.1.2.3

			Ant = m_designCode.WSPBeamBlockShearAnt(ae3, GetBoltBeamHorizontalHoleSize(), t, BoltsColumns, pg);
			Agv = m_designCode.WSPBeamBlockShearAgv(ae4, BoltsRows, pv, t);
			Anv = m_designCode.WSPBeamBlockShearAnv(Agv, BoltsRows, GetBoltBeamVerticalHoleSize(), t);
			}

		#endregion

		#region Get Capacities

		/// <summary>
		/// Every gross and net plate check uses the current thickness, length and eccentricity, so
		/// its result changes when the optimizer alters rows, columns or thickness.
		/// </summary>
		private double? GetPlateGrossShearCapacity()
			{
			//NOTE: NZSConnectionDesign.NZS3404_1997.DesignCode.pdf A8.8.1
			return
				m_designCode.PlateGrossShearCapacity(GetDesignShear(), GetBoltEccentricity(), GetPlateFy(), PlateThickness,
				                                     GetPlateLength());
			}

		private double? GetPlateNetShearCapacity()
			{
			return
				m_designCode.PlateNetShearCapacity(GetDesignShear(), GetPlateFu(), PlateThickness, GetPlateLength(),
				                                   GetBoltPlateVerticalHoleSize(), GetBoltEccentricity(), BoltsRows, 1);
			}

		private double? GetPlateGrossBendingCapacity()
			{
			return m_designCode.PlateGrossSectionBendingCapacity(GetPlateFy(), PlateThickness, GetPlateLength(), GetBoltEccentricity());
			//NOTE For some reason BeamSectionIG.php uses Bfu instead of Bfy.
			}

		private double? GetPlateNetBendingCapacity()
			{
			return m_designCode.PlateNetSectionBendingCapacity(GetPlateFu(), PlateThickness, GetPlateLength(), GetBoltEccentricity(),
			                                                   GetBoltPlateVerticalHoleSize(), BoltsRows);
			}

		/// <summary>
		/// Areas come from the plate's own edge distances and hole sizes; for a hollow section
		/// support GeneralBlockShear receives 0.5 instead of 1.0 as its sixth argument.
		/// </summary>
		private double? GetPlateBlockShearCapacity()
			{
			//NOTE: NZS3404.Part1 clause 9.8.1.4
			double Agv = m_designCode.WebSidePlateBlockShearAgv(m_webSidePlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, PlateThickness, BoltsRows);
			double Ant = m_designCode.WebSidePlateBlockShearAnt(m_webSidePlate.HorizontalEdgeDistance, GetBoltPlateHorizontalHoleSize(), PlateThickness, BoltsColumns, m_bolts.TransverseSpacing);
			double Anv = m_designCode.WebSidePlateBlockShearAnv(Agv, GetBoltPlateVerticalHoleSize(), PlateThickness, BoltsRows);

			if (IsHollowSectionSupport())
				return m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), Agv, Anv, Ant, 0.5, 1);
			return m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), Agv, Anv, Ant, 1.0, 1);
			}

		/// <summary>
		/// When individual checks apply, the group capacity is simply one bolt's shear capacity,
		/// compared against the worst bolt force. Otherwise edge distances, group section moduli,
		/// and bearing and tear-out capacities in both directions are combined into one group
		/// capacity compared against the full design shear.
		/// </summary>
		private double? GetBoltGroupCapacityInShear()
			{
			if (IndividualBoltCapacityApply())
				return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);

			double pa = m_bolts.LongitudinalSpacing;
			double pp = m_bolts.TransverseSpacing;
			double ae1 = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;
			double ae10 = m_designCode.WSPBoltGroup_ae1(ae1, m_beam.Gap);
			double ae11 = m_designCode.WSPBoltGroup_ae2(pp, GetBoltPlateHorizontalHoleSize());
			double ae12 = m_designCode.WSPBoltGroup_ae3(pa, GetBoltPlateVerticalHoleSize());

			double tb = m_designCode.WSPBoltGroup_ae6(GetPlateLength(), BoltsRows, pa);
			double ae15 = m_designCode.WSPBoltGroup_ae7(GetPlateWidth(), ae1, BoltsColumns, pp);
			double rm = m_webSidePlate.DistanceBeamTopEdge + tb;
			//NOTE: the offset must be applied if it is not at the edge of the connection
			double ae4 = m_designCode.WSPBoltGroup_ae4(rm, m_cope.TopCopeDepth);
			double ae5 = m_designCode.WSPBoltGroup_ae5(m_beam.Depth, rm, BoltsRows, pa, m_cope.BottomCopeDepth);

			double e = GetBoltEccentricity();
			//NOTE: NZSConnectionDesign.NZS3404_1997.DesignCode.pdf M13
			double psg = m_designCode.WSPBoltGroup_spg(BoltsColumns, BoltsRows, pp, pa);
			double Ip = m_designCode.WSPBoltGroup_Ibp(BoltsColumns, BoltsRows, pp, pa);
			double Zb = m_designCode.WSPBoltGroup_Zb(BoltsColumns, BoltsRows, e, m_bolts.LongitudinalSpacing,
			                                         m_bolts.TransverseSpacing, psg);
			double Ze = m_designCode.WSPBoltGroup_Ze(pa, BoltsRows, ae1);
			double Zev = m_designCode.WSPBoltGroup_Zev(BoltsColumns, BoltsRows, e, pp, Ip);
			double Zeh = m_designCode.WSPBoltGroup_Zeh(BoltsColumns, Ip, e, BoltsRows, pa);
			//NOTE: NZTE 3404 clause 9.8.1.2 b) and NZSConnectionDesign.NZS3404_1997.DesignCode.pdf section 4.5.3

			double aeyb = m_designCode.WSPBoltGroup_aeyb(BoltsColumns, ae12, ae4, ae5);
			// With a cope, the interior vertical distance is measured to the cope; without one it
			// uses the top offset of the bolt group.
			double aeyi = IsBeamCoped() ? m_designCode.WSPBoltGroup_aeyi(ae12, ae4) : m_designCode.WSPBoltGroup_aeyi(ae12, tb);
			//NOTE: eq. 5.5.2 and eq. 5.5.3 in the handbook	eq. 4-42, 4-43 pag 55, in 'Design of Structural Connections in Accordance to 2010 AISC 13th Edition ASD and LFRD with coped beams'
			double aexb = m_designCode.WSPBoltGroup_aexb(BoltsColumns, ae10, ae11);
			//NOTE: eq. 5.5.4, in the handbook ; eq. 4-44 pag 55, in 'Design of Structural Connections in Accordance to 2010 AISC 13th Edition ASD and LFRD with coped beams'
			double aexi = m_designCode.WSPBoltGroup_aexi(BoltsColumns, ae11, ae15);
			//NOTE: eq. 5.5.5, in the handbook; eq. 4-45 pag 55, in 'Design of Structural Connections in Accordance to 2010 AISC 13th Edition ASD and LFRD with coped beams'

			double VdfShear = m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
			double Vdf1 = m_designCode.WSPBoltGroup_phiVdf(VdfShear, PlateThickness, m_bolts.Diameter, GetPlateFu(),
			                                               ConnectedElementThickness(), GetBeamFu());
			//Bolt in double shear, limit state against bearing, eq. 9.3.2.2(3) in 'Steel Structures and Commentary'
			double Vev4 = m_designCode.WSPBoltGroup_phiVev(aeyb, ConnectedElementThickness(), GetBeamFu(), aeyi, PlateThickness, GetPlateFu());
			//Tear-out strength in the vertical direction, eq. 9.8.1.7 in 'Steel Structures and Commentary'
			double Veh4 = m_designCode.WSPBoltGroup_phiVeh(aexb, ConnectedElementThickness(), GetBeamFu(), aexi, PlateThickness, GetPlateFu());
			//Tear-out strength in the horizontal direction, eq. 9.8.1.8 in 'Steel Structures and Commentary'

			return m_designCode.WSPBoltShearCapacity(BoltsColumns, BoltsRows, Zb, Vdf1, Vev4, Ze, Zev, Zeh, Veh4);
			}

		private double? GetBoltIndividualCapacityInShear()
			{
			if (!IndividualBoltCapacityApply())
				return null;
			return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
			}

		/// <summary>
		/// Bearing checks use bolt diameter, ply thickness and ply tensile strength: the plate
		/// here, and the connected web or gusset in the web version below.
		/// </summary>
		private double? GetIndividualBoltBearingAgainstPlateCapacity()
			{
			if (!IndividualBoltCapacityApply())
				return null;
			return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, PlateThickness, GetPlateFu());
			}

		private double? GetIndividualBoltBearingAgainstWebCapacity()
			{
			if (!IndividualBoltCapacityApply())
				return null;
			return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, ConnectedElementThickness(), GetBeamFu());
			}

		private double? GetIndividualBoltVerticalExteriorTearingAgainstPlateCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply())
				return null;
			double ae = m_webSidePlate.VerticalEdgeDistance;
			return m_designCode.BoltTearOutCapacity(ae, PlateThickness, GetPlateFu());
			}

		private double? GetIndividualBoltVerticalInteriorTearingAgainstPlateCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply())
				return null;
			// The interior tear-out distance is one pitch less half a hole. For example, 70 - 22/2
			// = 59.
			double ae = m_bolts.LongitudinalSpacing - GetBoltPlateVerticalHoleSize() / 2.0;
			return m_designCode.BoltTearOutCapacity(ae, PlateThickness, GetPlateFu());
			}

		private double? GetIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply()) return null;
			double ae = m_webSidePlate.HorizontalEdgeDistance;
			return m_designCode.BoltTearOutCapacity(ae, PlateThickness, GetPlateFu());
			}

		private double? GetIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply()) return null;
			double ae = m_bolts.TransverseSpacing - GetBoltPlateHorizontalHoleSize() / 2.0;
			return m_designCode.BoltTearOutCapacity(ae, PlateThickness, GetPlateFu());
			}

		private double? GetIndividualBoltVerticalExteriorTearingAgainstWebCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			//NOTE We can only apply it if the beams is coped, otherwise the column is not affected.
			if (!IndividualBoltCapacityApply()) return null;
			// Needs a real bottom cope; without one the method returns null.
			if (!BeamHasBottomCope()) return null;
			double ae = GetBottomBoltToBeamEdgeDistance();
			return m_designCode.BoltTearOutCapacity(ae, ConnectedElementThickness(), GetBeamFu());
			}

		private double? GetIndividualBoltVerticalInteriorTearingAgainstWebCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply()) return null;
			double ae = m_bolts.LongitudinalSpacing - GetBoltBeamVerticalHoleSize() / 2.0;
			return m_designCode.BoltTearOutCapacity(ae, ConnectedElementThickness(), GetBeamFu());
			}

		private double? GetIndividualBoltHorizontalExteriorTearingAgainstWebCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply()) return null;
			double ae = m_beam.HorizontalEdgeDistance;
			return m_designCode.BoltTearOutCapacity(ae, ConnectedElementThickness(), GetBeamFu());
			}

		private double? GetIndividualBoltHorizontalInteriorTearingAgainstWebCapacity()
			{
			//NOTE handbook clause 4.4.1.1
			if (!IndividualBoltCapacityApply()) return null;
			double ae = m_bolts.TransverseSpacing - GetBoltBeamHorizontalHoleSize() / 2.0;
			return m_designCode.BoltTearOutCapacity(ae, ConnectedElementThickness(), GetBeamFu());
			}

		/// <summary>
		/// Only yields a value when the code enables slip checks and the grade is high strength;
		/// the smaller hole-type factor of beam and plate governs.
		/// </summary>
		private double? GetBoltsSlipResistance()
			{
			if (m_designCode.ConsiderSlipResistance && m_designCode.IsHighStrengthBolt(m_bolts.Grade))
				{
				int m = 1;
				double kh1 = m_designCode.ShearSlipFrictionKh(m_beam.HoleType, m_beam.SlotDirection == SlotDirection.Transverse);
				double kh2 = m_designCode.ShearSlipFrictionKh(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection == SlotDirection.Transverse);
				double kh = Math.Min(kh1, kh2);
				return m_designCode.SingleBoltFrictionShearCapacity(m, m_bolts.MinimumPretension, kh, m_bolts.Diameter, m_bolts.Pitch, m_bolts.Grade);
				}
			return null;
			}

		/// <summary>
		/// The net shear area starts from the gross plate area (length times thickness) and is
		/// reduced for one hole per row.
		/// </summary>
		private double? GetPlateShearRuptureCapacity()
			{
			double Ae = m_designCode.SectionNetAreaRupture(GetPlateLength() * PlateThickness, BoltsRows, PlateThickness,
			                                               GetBoltPlateVerticalHoleSize());
			return m_designCode.ShearRupture(GetPlateFu(), Ae);
			}

		/// <summary>
		/// Only for extended plates. A buckling stress from plate slenderness gives a critical
		/// moment, which is combined with an eccentricity built from the bolt line distance, with
		/// the beam gap removed in the third argument.
		/// </summary>
		private double? GetPlateFlexuralBucklingCapacity()
			{
			if (!IsExtendedConfiguration())
				return null;

			double lambda = m_designCode.DoubleWebCopedBeamLambdaFactor(GetPlateFy(), GetPlateLength(), m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, PlateThickness);
			double fe = m_designCode.DoubleWebCopedBeamConservativeFeFactor(lambda);
			double fc = m_designCode.DoubleWebCopedBeamConservativeBucklingStress(GetPlateFy(), fe);
			double z = m_designCode.DoubleWebCopedBeamZ(PlateThickness, GetPlateLength());
			double Mcr = m_designCode.DoubleWebCopedBeamFlexuralLocalBuckling(fc, z);

			double cope = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;
			double e = m_designCode.CopedBeam_ev(cope, cope, cope - m_beam.Gap);
			return m_designCode.DoubleCopedBeamLocalBucklingCapacity(Mcr, e);
			}

		/// <summary>
		/// Returns null once axial tension exceeds the force tolerance, so only zero or compressive
		/// axial loads are checked.
		/// </summary>
		private double? GetPlateCompressionCapacity()
			{
			if (GetDesignAxialForce() > DesignCodeNZS.ToleranceForForces())
				return null;
			return m_designCode.DesignPlateCompressiveStrength(GetPlateLength(), PlateThickness, GetPlateFy(),
			                                                   m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, 1.0, true, false);
			}

		/// <summary>
		/// Mutually exclusive with GetElasticWeldCapacityPerUnitLength: exactly one of the two
		/// returns a value, depending on whether axial tension exceeds the tolerance.
		/// </summary>
		private double? GetWeldCapacity()
			{
			if (IsLoadedWithAxialTension())
				return null;
			return
				m_designCode.WebSidePlateWeldCapacity(GetPlateLength(), GetFilletWeldCapacityPerUnitLength(),
				                                      GetBoltEccentricity());
			}

		private double? GetElasticWeldCapacityPerUnitLength()
			{
			if (!IsLoadedWithAxialTension())
				return null;
			return GetFilletWeldCapacityPerUnitLength();
			}

		/// <summary>
		/// Only for seismic beam-to-column-web joints; the demand is the plate's gross yield
		/// capacity from GetWeldTensionUltimate.
		/// </summary>
		private double? GetWeldTensionCapacity()
			{
			if (m_jointType == JointType.BeamToColumnWeb && m_designCode.SeismicProvisions)
				return m_designCode.WeldCapacityForFillets(m_webSidePlate.WeldStrength, m_weldSize, GetPlateLength(),
				                                           2);
			return null;
			}

		/// <summary>
		/// Only for uncoped beams whose web slenderness is within the limit; in every other case it
		/// returns null.
		/// </summary>
		private double? GetUncopedBeamShearCapacity()
			{
			if (IsBeamCoped()) return null;
			if (!UncopedBeamWebSlendernessBelowLimit()) return null;
			return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebArea());
			}

		/// <summary>
		/// Skipped when an opposite connection is on the web, since the both-sides check covers
		/// that case. Column-web joints get a wall check only for hollow sections, flange joints
		/// use a wall or web check, girders check the supporting beam web, and unknown joint types
		/// throw.
		/// </summary>
		private double? GetSupportingColumnWebCapacityOneSide()
			{
			if (m_designCode.HasOppositeConnectionOnWeb)
				//NOTE see NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 5.6.1. Only when there is nothing else connected in the other side.
				return null;

			switch (m_jointType)
				{
				case JointType.BeamToColumnWeb:
					{
					//NOTE Separated from the CFSUPPERSQUOLD
					if (IsHollowSectionSupport())
						{
						return m_designCode.SupportingColumnWallCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw, 2);
						//NOTE Handbook clause 4.5.1(b) and 4.5.2(b)
						}
					return null;
					}
				case JointType.BeamToColumnFlange:
					{
					if (IsHollowSectionSupport())
						return m_designCode.SupportingColumnWallCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw, 2);
					//NOTE Handbook clause 4.5.1(b) and 4.5.2(b)
					return m_designCode.SupportingColumnWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
					}
				case JointType.BeamToGirder:
					return m_designCode.SupportingBeamWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
				default:
					throw new ArgumentException();
				}
			}

		/// <summary>
		/// Complements the one-side check. It returns a value only when an opposite connection sits
		/// on a rolled column web or girder web; column-web joints and hollow sections return null.
		/// </summary>
		private double? GetSupportingColumnWebCapacityBothSides()
			{
			//NOTE Check both ends of the web for the column, see NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 5.6.2.

			switch (m_jointType)
				{
				case JointType.BeamToColumnWeb:
					return null;
				case JointType.BeamToColumnFlange:
					{
					if (IsHollowSectionSupport())
						return null;
					if (m_designCode.HasOppositeConnectionOnWeb)
						return m_designCode.SupportingColumnWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
					return null;
					}
				case JointType.BeamToGirder:
					{
					if (m_designCode.HasOppositeConnectionOnWeb)
						return m_designCode.SupportingBeamWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
					return null;
					}
				default:
					throw new ArgumentException();
				}
			}

		/// <summary>
		/// The sheared area is two planes of plate length times wall thickness. For example,
		/// 2*210*8 = 3360.
		/// </summary>
		private double? GetHSSSupportLocalShearRupture()
			{
			if (!IsHollowSectionSupport()) return null;
			//NOTE Refwers to NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 5.9.3.1
			double Ae = 2 * GetPlateLength() * m_support.Tw;
			return m_designCode.HSSLocalShearRupture(GetSupportFu(), Ae);
			}

		private double? GetPlateGrossAreaTensionCapacity()
			{
			double Ae = m_designCode.PlateGrossAreaInTensionAtg(GetPlateLength(), PlateThickness);
			return m_designCode.TensionYieldingGrossSection(Ae, GetPlateFy());
			}

		/// <summary>
		/// The net tension area deducts one vertical hole per row; a URFA of 1 is passed unchanged
		/// to the rupture formula.
		/// </summary>
		private double? GetPlateNetAreaTensionCapacity()
			{
			double URFA = 1;
			double Ae = m_designCode.NetAreaTension(GetPlateLength(), BoltsRows, GetBoltPlateVerticalHoleSize(), PlateThickness);
			return m_designCode.TensionRuptureNetSection(URFA, Ae, GetPlateFu());
			}

		/// <summary>
		/// Evaluates two failure paths every time and a third when the row count is even, then
		/// takes the least. For example, 4 rows give three candidates and 3 rows give two.
		/// </summary>
		private double? GetPlateBlockShearTensionCapacity()
			{
			double Atg = m_designCode.PlateBlockShearAgvTensionCaseI(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
			                                                         m_bolts.TransverseSpacing, BoltsColumns);
			double Atn = m_designCode.PlateBlockShearAntTensionCaseI(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing,
			                                                         GetBoltPlateVerticalHoleSize());
			double Atvg = m_designCode.PlateBlockShearAnvTensionCaseI(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
			                                                          m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(),
			                                                          BoltsColumns);
			double BlockShear1 = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), Atg, Atvg, Atn, 1, 1);

			double Ctg = m_designCode.PlateBlockShearAgvTensionCaseII(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
			                                                          m_bolts.TransverseSpacing, BoltsColumns);
			double Ctn = m_designCode.PlateBlockShearAntTensionCaseII(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing,
			                                                          GetBoltPlateVerticalHoleSize(), m_webSidePlate.VerticalEdgeDistance);
			double Ctvg = m_designCode.PlateBlockShearAnvTensionCaseII(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
			                                                           m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(),
			                                                           BoltsColumns);
			double BlockShear2 = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), Ctg, Ctvg, Ctn, 1.0, 1);

			if (BoltsRows % 2 == 0)
				{
				double C1g = m_designCode.PlateBlockShearAgvTensionCaseIII(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
				                                                           m_bolts.TransverseSpacing, BoltsColumns);
				double C1n = m_designCode.PlateBlockShearAntTensionCaseIII(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing,
				                                                           GetBoltPlateVerticalHoleSize(), m_webSidePlate.VerticalEdgeDistance);
				double C1vg = m_designCode.PlateBlockShearAnvTensionCaseIII(PlateThickness, m_webSidePlate.HorizontalEdgeDistance,
				                                                            m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(),
				                                                            BoltsColumns);
				double BlockShear3 = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), C1g, C1vg, C1n, 1, 1);
				return MathExtensions.MathEx.Min(BlockShear1, BlockShear2, BlockShear3);
				}
			return Math.Min(BlockShear1, BlockShear2);
			}

		private double? GetBeamWebNetAreaTensionCapacity()
			{
			double URFA = 1;
			double Ae = m_designCode.NetAreaTension(GetPlateLength(), BoltsRows, GetBoltBeamVerticalHoleSize(),
			                                        ConnectedElementThickness());
			return m_designCode.TensionRuptureNetSection(URFA, Ae, GetBeamFu());
			}

		private double? GetBeamWebBlockTearingTensionCapacity()
			{
			double Atn = m_designCode.PlateBlockShearAntTensionCaseI(ConnectedElementThickness(), BoltsRows, m_bolts.LongitudinalSpacing,
			                                                         GetBoltBeamVerticalHoleSize());
			m_designCode.PlateBlockShearAnvTensionCaseI(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance,
			                                            m_bolts.TransverseSpacing, GetBoltBeamHorizontalHoleSize(), BoltsColumns);
			double Atg = m_designCode.PlateBlockShearAgvTensionCaseI(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance,
			                                                         m_bolts.TransverseSpacing, BoltsColumns);
			m_designCode.PlateAgTension(ConnectedElementThickness(), 0, m_bolts.LongitudinalSpacing, BoltsRows);
			double BlockShear1 = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Atn, Atg);

			if (IsBeamCoped())
				{
				Atn = m_designCode.PlateBlockShearAntTensionCaseII(ConnectedElementThickness(), BoltsRows, m_bolts.LongitudinalSpacing,
				                                                   GetBoltBeamVerticalHoleSize(), m_beam.VerticalEdgeDistance);
				m_designCode.PlateBlockShearAnvTensionCaseII(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance,
				                                             m_bolts.TransverseSpacing, GetBoltBeamHorizontalHoleSize(), BoltsColumns);
				Atg = m_designCode.PlateBlockShearAgvTensionCaseII(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance,
				                                                   m_bolts.TransverseSpacing, BoltsColumns);
				m_designCode.PlateAgTension(ConnectedElementThickness(), m_webSidePlate.VerticalEdgeDistance,
				                            m_bolts.LongitudinalSpacing, BoltsRows);
				double BlockShear2 = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Atn, Atg);
				return Math.Min(BlockShear1, BlockShear2);
				}
			return BlockShear1;
			}

		/// <summary>
		/// Plate tear-out across all rows; it is used only as an input to the minimum shear
		/// strength.
		/// </summary>
		private double GetPlateBoltTearoutStrength()
			{
			double ae2 = m_designCode.WSPBoltGroup_ae3(m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize());
			double ae6 = m_designCode.WSPBoltGroup_ae6(GetPlateLength(), BoltsRows, m_bolts.LongitudinalSpacing);
			double aeyi = m_designCode.WSPBoltGroup_aeyi(ae2, ae6);
			return m_designCode.BoltTearOutCapacity(aeyi, PlateThickness, GetPlateFu(), BoltsRows);
			}

		/// <summary>
		/// Only for seismic beam-to-column-web joints; it combines one bolt's shear capacity with
		/// the group flexure factor and the bolt eccentricity.
		/// </summary>
		private double? GetBoltGroupMomentCapacity()
			{
			//NOTE: See NZSConnectionDesign.NZS3404_1997.DesignCode.pdf section 4.5.3
			if (m_jointType == JointType.BeamToColumnWeb && m_designCode.SeismicProvisions)
				{
				double Vs = m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
				return m_designCode.WSPBoltGroupMomentCapacity(BoltsColumns, BoltsRows, GetBoltGroupFlexureFactor(), Vs, GetBoltEccentricity());
				}
			return null;
			}

		/// <summary>
		/// Gathers plate and coped-beam capacities into the minimum shear strength used by the
		/// seismic drift moment. Capacities that return null are replaced by the section's maximum
		/// allowed force, and the two coped-beam terms only enter when the beam is coped.
		/// </summary>
		private double GetMinimumShearStrength()
			{
			double VdLocal = 0;
			double VdBendingGross = 0;
			double VdBendingNet = 0;
			double VdCopedBeamShear = 0;
			double VdShearRuptureDouble = 0;

			double maximumCapacityIsection = DesignCodeNZS.MaximumAllowedCapacityForce(m_beam.Area, ConnectedElementFyn());

			//NOTE: The following values are calculated here to be used then by 'm_copedBeamDesign' calculators.
			bool referencesEnabled = ReferencesStorage.Enabled;
			// Reference recording is switched off so these intermediate calculations add no
			// references; the finally block restores the previous flag even if a calculation
			// throws.
			try
				{
				ReferencesStorage.Enabled = false;
				VdLocal = GetPlateBoltTearoutStrength();
				VdBendingGross = GetPlateGrossBendingCapacity() ?? maximumCapacityIsection;
				VdBendingNet = GetPlateNetBendingCapacity() ?? maximumCapacityIsection;

				// Sets state on the shared coped-beam object, so later coped-beam reports see this
				// eccentricity and net-area data too.
				m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending,
						m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
				VdCopedBeamShear = m_copedBeamDesign.GetCopedBeamShearCapacity() ?? maximumCapacityIsection;

				m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BoltsRows, GetBoltBeamVerticalHoleSize());
				VdShearRuptureDouble = m_copedBeamDesign.GetDoubleCopedBeamShearRuptureCapacity() ?? maximumCapacityIsection;
				}
			finally
				{
				ReferencesStorage.Enabled = referencesEnabled;
				}

			if (!IsBeamCoped())
				return m_designCode.MinimumDesignShearNoCope_Vdmin(VdLocal, VdBendingGross, VdBendingNet);
			return m_designCode.MinimumDesignShear_Vdmin(VdLocal, VdBendingGross, VdBendingNet, VdCopedBeamShear, VdShearRuptureDouble);
			}

		private double? GetRolledColumnWebTyingCapacity()
			{
			// Near-zero axial loads skip both tying checks; the comparison uses the framework
			// force tolerance.
			if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force) //NOTE No axial load applied falls back in this case.
				return null;

			if (IsHollowSectionSupport())
				return null; //NOTE See NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 5.11.3.1

			if (m_jointType != JointType.BeamToColumnFlange)
				return null;

			return
				m_designCode.ColumnWebTyingResistanceWeldedPlate(GetSupportFu(), m_support.Tw, GetPlateLength(), PlateThickness, WeldSize, m_support.T);
			}

		private double? GetHollowSectionColumnWallTyingCapacity()
			{
			if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force) //NOTE No axial load applied falls back in this case.
				return null;

			if (m_jointType == JointType.BeamToGirder)
				return null;//NOTE This is only for columns.

			if (!IsHollowSectionSupport())
				return null; //NOTE See NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 5.11.3.2

			double? sectionWidth = GetHollowSectionWidth();

			if (!sectionWidth.HasValue)
				return null;

			return m_designCode.ColumnWallTyingResistanceWebSidePlate(GetSupportFu(), m_support.Tw, GetPlateLength(), PlateThickness, WeldSize, GetHollowSectionWidth().Value); //NOTE according to handbook clause 5.11.3.2
			}

		#endregion

		#region Design Loads

		private double GetDesignBoltsForce()
			{
			if (IndividualBoltCapacityApply())
				return GetMaximumIndividualBoltShearLoad();
			return GetDesignShear();
			}

		/// <summary>
		/// Design shear is the larger of two values. The first is the absolute shear, or the
		/// seismic drift shear for seismic column-web joints. The second, only when minimum design
		/// actions are enabled, is what the beam section calculator gives for the absolute shear.
		/// </summary>
		private double GetDesignShear()
			{
			double momentOnMaximumShear = 0;

			//NOTE: Minimum shear strength for connections.
			if (m_designCode.MinimumDesignActions)
				{
				// Any in-plane moment below the tolerance, including a negative one, sets the
				// single-curvature flag for the section calculator.
				bool singleCurvature = m_loads.InPlaneMoment() < DesignCodeNZS.ToleranceForMoments();
				BeamSectionICapacitiesCalculator maxShearCheck = new BeamSectionICapacitiesCalculator(m_designCode,
				                                                                                      new SectionDimensionsInfo(m_beam.Depth, m_beam.bfTop, m_beam.bfBottom, m_beam.tfTop, m_beam.tfBottom, m_beam.Ktop, m_beam.Kbottom, m_beam.K1, ConnectedElementThickness(), m_beam.T),
					new SectionPropertiesInfo(m_beam.Shape, m_beam.Area, m_beam.Ixx, m_beam.SxxTop, m_beam.SxxBot, m_beam.SyyTop, m_beam.SyyBot, m_beam.Zxx, m_beam.Zyy),
					ConnectedElementFyn(), singleCurvature, true, m_beam.Area);

				momentOnMaximumShear = maxShearCheck.Vs(Math.Abs(m_loads.Shear()));
				}
			if (m_jointType == JointType.BeamToColumnWeb && m_designCode.SeismicProvisions)
				return Math.Max(GetSeismicDriftInducedAndGravityTotalShear(), momentOnMaximumShear);
			return Math.Max(Math.Abs(m_loads.Shear()), momentOnMaximumShear);
			}

		private double GetDesignShearBothSides()
			{
			// Combines this side's design shear with the left-side shear over the plate length.
			return m_designCode.SupportTotalShearBothSides(GetDesignShear(), GetPlateLength(), m_loads.LeftShear());
			}

		private double GetDesignAxialForce()
			{
			return m_loads.Axial();
			}

		private double GetDesignMomentDueToEccentricity()
			{
			return GetDesignShear() * GetBoltEccentricity();
			}

		/// <summary>
		/// The out-of-plane weld force combines axial force, design shear and the moment from shear
		/// times bolt eccentricity, spread over the plate length.
		/// </summary>
		private double GetEccentricWeldLoadedOutOfPlaneForce()
			{
			return m_designCode.ElasticEccentricLoadedOutOfPlaneParallelFilletWeldsForce(GetDesignAxialForce(), GetDesignShear(), GetDesignMomentDueToEccentricity(), GetPlateLength(), 2);
			}

		/// <summary>
		/// Bolt coordinates are laid out row by row from the origin: x is the column index times
		/// pitch and y is the row index times spacing, so bolt 0 sits at (0, 0).
		/// </summary>
		private RBolt[] CreateBoltsMatrix(int ncol, int nrow, double spacing, double pitch)
			{
			List<RBolt> elements = new List<RBolt>();
			for (int iRow = 0; iRow < nrow; ++iRow)
				for (int iCol = 0; iCol < ncol; ++iCol)
					elements.Add(new RBolt(iCol * pitch, iRow * spacing));
			return elements.ToArray();
			}

		/// <summary>
		/// The load acts at the support face, offset left of the first bolt column by the bolt line
		/// distance, at mid-height of the group; for example, 3 rows at 70 give y = 70. Magnitude
		/// and angle come from the loads, with the angle converted from degrees.
		/// </summary>
		private BoltGroupEngineElasticMethod CreateEccentricallyLoadedElasticBoltGroup(int nrows, int ncols)
			{
			double ycg = (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2.0;
			return
				new BoltGroupEngineElasticMethod(
					CreateBoltsMatrix(ncols, nrows, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing),
					new[]
						{
						new Force(-m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, ycg, m_loads.ForceMagnitude(),
						          MathExtensions.MathEx.DegToRad(m_loads.ForceAngle()))
						});
			}

		/// <summary>
		/// Largest resultant bolt force in the elastic group under the eccentric connection force.
		/// </summary>
		private double GetMaximumIndividualBoltShearLoad()
			{
			return CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns).MaxBoltForce;
			}

		/// <summary>
		/// The vertical tear-out demand subtracts bolt 0's moment-induced Y component from its
		/// direct Y component.
		/// </summary>
		private double GetIndividualBoltTearingVertical()
			{
			BoltGroupEngineElasticMethod boltGroupEngine = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
			return -boltGroupEngine.BoltForceByMoment(0).Y + boltGroupEngine.BoltForceByForce.Y;
			}

		/// <summary>
		/// The horizontal tear-out demand adds bolt 0's direct and moment-induced X components.
		/// </summary>
		private double GetIndividualBoltTearingHorizontalPositive()
			{
			BoltGroupEngineElasticMethod boltGroupEngine = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
			return boltGroupEngine.BoltForceByForce.X + boltGroupEngine.BoltForceByMoment(0).X;
			}

		/// <summary>
		/// Scales the direct horizontal component by the sign of the axial force; with zero axial
		/// force only the moment part remains.
		/// </summary>
		private double GetIndividualBoltTearingHorizontalNegative()
			{
			BoltGroupEngineElasticMethod boltGroupEngine = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
			return Math.Sign(GetDesignAxialForce()) * boltGroupEngine.BoltForceByForce.X + boltGroupEngine.BoltForceByMoment(0).X;
			}

		/// <summary>
		/// Ratio of the elastic group's polar inertia to the product of half-height, eccentricity
		/// and bolt count; for example, 3 rows at 70 give a half-height of 70.
		/// </summary>
		private double GetBoltGroupFlexureFactor()
			{
			//NOTE: NZS3404.Part1 C9.8.1.2 point 5.2 and 5.4 and NZSConnectionDesign.NZS3404_1997.DesignCode.pdf. M
			BoltGroupEngineElasticMethod boltGroupEngine = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
			double ycg = (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2.0;
			return boltGroupEngine.InertiaPolar / (ycg * GetBoltEccentricity() * BoltsColumns * BoltsRows);
			}

		private double GetSeismicDriftInducedMoment()
			{
			return m_designCode.SeismicMoment_Mdrift(GetBoltEccentricity(), GetMinimumShearStrength());
			}

		/// <summary>
		/// The minimum shear strength and eccentricity give the drift moment, which beam depth
		/// converts to a drift force and then to the total drift shear.
		/// </summary>
		private double GetSeismicDriftInducedAndGravityTotalShear()
			{
			//NOTE Refers to NZSConnectionDesign.NZS3404_1997.DesignCode.pdf 7.4.11
			//NOTE, see NZSConnectionDesign.NZS3404_1997.DesignCode.pdf section 1.9.1

			double Ed = m_designCode.SeismicShear_Edrift(GetSeismicDriftInducedMoment(), m_beam.Depth);
			double Vdrift = m_designCode.SeismicTotalShear_Vdrift(Ed);
			return Vdrift;
			}

		/// <summary>
		/// The plate's gross yield capacity is used as the weld tension demand, falling back to 0
		/// when it is null.
		/// </summary>
		private double GetWeldTensionUltimate()
			{
			if (GetPlateGrossAreaTensionCapacity().HasValue) return GetPlateGrossAreaTensionCapacity().Value;
			return 0;
			}

		#endregion

		#region Checks

		/// <summary>
		/// The ratio has no minimum; its maximum depends on whether the joint is a column-web
		/// joint.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamEndGapRatio()
			{
			return new SmallDimensionCheckConstrains(m_designCode.CleatAngleEndGapRatio(GetBeamAc(), m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_beam.HorizontalEdgeDistance), null,
												 m_designCode.CleatAngleMaxEndGapRatio(m_jointType == JointType.BeamToColumnWeb));
			}

		private SmallDimensionCheckConstrains CheckPlateWeldSize()
			{
			return new SmallDimensionCheckConstrains(WeldSize,
			                                         m_designCode.WebSidePlateMinimumWeldSize(PlateThickness,
			                                                                                  IsExtendedConfiguration()), null);
			}

		/// <summary>
		/// The row count must lie between 2 and the number of rows that fit in the available web
		/// height.
		/// </summary>
		private IntegerCheckConstrains CheckBoltRowsNumber()
			{
			return new IntegerCheckConstrains(BoltsRows, 2, GetMaximumNumberOfBoltRows());
			}

		private SmallDimensionCheckConstrains CheckPlateThickness()
			{
			return new SmallDimensionCheckConstrains(PlateThickness, GetPlateMinimumThickness(), GetPlateMaximumThickness());
			}

		/// <summary>
		/// The minimum length depends on beam depth, or on gusset depth when connected to a gusset.
		/// The maximum is the available web height, which GetMaximumNumberOfBoltRows also reads
		/// back.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateLength()
			{
			return
				new SmallDimensionCheckConstrains(GetPlateLength(),
				                                  m_designCode.CleatConnectorMinimumLength(!m_webSidePlate.IsConnectedToGusset ? m_beam.Depth : m_beam.SupportingMemberDepth),
				                                  GetAvailableBeamWebHeight());
			}

		/// <summary>
		/// Compares the edge distance, adjusted for hole type, slot direction and stress direction,
		/// with the minimum for the bolt diameter; no maximum is set.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, SlotDirection slotDirection, double centerEdgeDistance, bool hasVerticalStress, bool applyMaxValue)
			{
			return new SmallDimensionCheckConstrains(
				m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, m_bolts.Diameter, centerEdgeDistance),
				m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter),
				null);
			}

		/// <summary>
		/// The spacing maximum depends on plate thickness, so a thickness change can move it.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing)
			{
			return
				new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter),
				                                  m_designCode.GetMaximumBoltSpacing(PlateThickness));
			}

		private SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance()
			{
			return CheckEdgeDistance(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, m_webSidePlate.VerticalEdgeDistance, true, false);
			}

		private SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance()
			{
			return CheckEdgeDistance(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, m_webSidePlate.HorizontalEdgeDistance, false, true);
			}

		private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
			{
			// The smaller of the top edge distance and the bottom-bolt edge distance governs.
			return CheckEdgeDistance(m_beam.HoleType, m_beam.SlotDirection, Math.Min(m_beam.VerticalEdgeDistance, GetBottomBoltToBeamEdgeDistance()), true, false);
			}

		private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
			{
			return CheckEdgeDistance(m_beam.HoleType, m_beam.SlotDirection, m_beam.HorizontalEdgeDistance, false, false);
			}

		private SmallDimensionCheckConstrains CheckVerticalBoltSpacing()
			{
			return CheckBoltSpacing(m_bolts.LongitudinalSpacing);
			}

		private SmallDimensionCheckConstrains CheckHorizontalBoltSpacing()
			{
			return CheckBoltSpacing(m_bolts.TransverseSpacing);
			}

		private SmallDimensionCheckConstrains CheckBeamEndRotation()
			{
			return new SmallDimensionCheckConstrains(GetBeamRotation(), null, m_designCode.WSP_FEP_BeamMaxRotationAngle());
			}

		#endregion

		#region Report Checks

		private void ReportGeometryConnector()
			{
			m_designer.ReportCheck(LanguageReport.WSP_PlateLength, CheckPlateLength, DataType.Distance);
			m_designer.ReportCheck(LanguageReport.WSP_PlateThickness, CheckPlateThickness, DataType.Distance);
			m_designer.ReportCheck(LanguageReport.BoltRowsNumber, CheckBoltRowsNumber, IntDataType.None);
			}

		private void ReportGeometryConnectorBeamSide()
			{
			m_designer.ReportCheck(LanguageReport.WSP_PlateVerticalEdgeDistance, CheckPlateVerticalEdgeDistance,
			                       DataType.Distance);

			m_designer.ReportCheck(LanguageReport.WSP_PlateHorizontalEdgeDistance, CheckPlateHorizontalEdgeDistance,
			                       DataType.Distance);

			m_designer.ReportCheck(LanguageReport.WSP_BoltPitch, CheckVerticalBoltSpacing, DataType.Distance);

			// The gauge is only reported for one or two columns.
			if (BoltsColumns <= 2)
				m_designer.ReportCheck(LanguageReport.WSP_BoltGauge, CheckHorizontalBoltSpacing, DataType.Distance);
			}

		private void ReportGeometryConnectorSupportSide()
			{
			m_designer.ReportCheck(LanguageReport.WeldSize, CheckPlateWeldSize, DataType.Distance);
			}

		/// <summary>
		/// Beam-side checks run in order: end gap ratio, horizontal edge distance, vertical edge
		/// distance (coped beams only), end rotation, then the coped-beam geometry report, which
		/// requires CopedBeamDesign to be set.
		/// </summary>
		private void ReportGeometryBeamSide()
			{
			m_designer.ReportCheck(LanguageReport.CA_EndGapRatio, CheckBeamEndGapRatio, DataType.None);
			m_designer.ReportCheck(LanguageReport.CA_BeamHorizontalEdgeDistanceAe4, CheckBeamHorizontalEdgeDistance,
			                       DataType.Distance);
			if (IsBeamCoped())
				m_designer.ReportCheck(LanguageReport.CA_BeamVerticalEdgeDistanceAe6, CheckBeamVerticalEdgeDistance,
				                       DataType.Distance);
			m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamEndRotation, DataType.None);
			m_copedBeamDesign.ReportCopedBeamGeometry();
			}

		#endregion

		#region Design Checks

		/// <summary>
		/// Each design check opens a report paragraph and closes it in finally, so a check that
		/// throws still ends its paragraph.
		/// </summary>
		private void DesignCheckNo2()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC2_DesignWelds);
			//NOTE DC2 NZSConnectionDesign.NZS3404_1997.DesignCode.pdf
			try
				{
				ReportWeldCapacity();
				ReportAxiallyLoadedWeldCapacityPerUnitLength();
				ReportWeldTensionCapacity();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		private void DesignCheckNo3()
			{
			//NOTE: DC1 NZSConnectionDesign.NZS3404_1997.DesignCode.pdf
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC3_DesignBolts);
			try
				{
				ReportBoltGroupCapacityInShear();
				ReportBoltGroupMomentCapacity();
				ReportIndividualBoltBearingAgainstPlateCapacity();
				ReportIndividualBoltVerticalExteriorTearingAgainstPlateCapacity();
				ReportIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity();
				ReportIndividualBoltVerticalInteriorTearingAgainstPlateCapacity();
				ReportIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity();
				ReportIndividualBoltBearingAgainstWebCapacity();
				ReportIndividualBoltVerticalExteriorTearingAgainstWebCapacity();
				ReportIndividualBoltHorizontalExteriorTearingAgainstWebCapacity();
				ReportIndividualBoltVerticalInteriorTearingAgainstWebCapacity();
				ReportIndividualBoltHorizontalInteriorTearingAgainstWebCapacity();
				ReportBoltsSlipCapacity();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		private void DesignCheckNo4()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC4_DesignWebSidePlate);
			try
				{
				ReportPlateGrossBendingCapacity();
				ReportPlateNetBendingCapacity();
				ReportPlateGrossShearCapacity();
				ReportPlateNetShearCapacity();
				ReportPlateBlockShearCapacity();
				ReportPlateShearRuptureCapacity();
				ReportPlateFlexuralBucklingCapacity();

				ReportPlateGrossAreaTensionCapacity();
				ReportPlateNetAreaTensionCapacity();
				ReportPlateBlockShearTensionCapacity();
				ReportPlateCompressionCapacity();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		/// <summary>
		/// Coped-beam eccentricity and net-area data are reassigned before reporting through
		/// CopedBeamDesign; GetMinimumShearStrength makes the same assignments.
		/// </summary>
		private void DesignCheckNo5()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC5_DesignSupportedMemberShear);
			try
				{
				ReportUncopedBeamShearCapacity();

					{
					m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending,
							m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
					m_copedBeamDesign.ReportCopedBeamShearCapacity();

					m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BoltsRows, GetBoltBeamVerticalHoleSize());
					m_copedBeamDesign.ReportDoubleCopedBeamShearRuptureCapacity();

					ReportBeamWebNetAreaTensionCapacity();
					}
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		private void DesignCheckNo6()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC6_DesignSupportedMemberBlockShear);
			try
				{
				ReportBeamBlockShearCapacity();
				ReportBeamWebBlockTearingTensionCapacity();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		/// <summary>
		/// Checks 7 and 9 set the cope eccentricity before their coped-beam reports, using the cope
		/// bending length and the bolt line distance with and without the beam gap.
		/// </summary>
		private void DesignCheckNo7()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC7_DesignSupportedMemberBending);
			try
				{
					{
					m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending,
							m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
					m_copedBeamDesign.ReportCopedBeamBendingCapacity();
					}
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		private void DesignCheckNo9()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC9_DesignSupportedMemberBuckling);
			try
				{
					{
					m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending,
							m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
					m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
					m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
					}
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		private void DesignCheckNo10()
			{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WSP_DC10_DesignSupportingMember);
			try
				{
				ReportSupportingColumnCapacityOneSide();
				ReportSupportingColumnCapacityBothSides();
				ReportHSSSupportLocalShearRupture();
				ReportHSSMemberLocallyFaceYieldingInteractionCapacity();
				ReportRolledColumnWebTyingCapacity();
				ReportHollowSectionColumnWallTyingCapacity();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		#endregion

		#region Warnings

		private int? CheckBoltGradeForRecommendedDetailing()
			{
			return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
			}

		private int? CheckBoltDiameterForRecommendedDetailing()
			{
			return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
			}

		private int? CheckWeldCategoryForRecommendedDetailing()
			{
			return m_designCode.CheckWeldCategoryForRecommendedDetailing();
			}

		/// <summary>
		/// The slip-resistance grade warning is only produced when slip resistance is considered.
		/// </summary>
		private int? CheckBoltGradeForSplicesSlipResistance()
			{
			if (m_designCode.ConsiderSlipResistance)
				return m_designCode.CheckBoltGradeForSplicesSlipResistance(m_bolts.Grade);
			return null;
			}

		private int? CheckPlateGradeForRecommendedDetailing()
			{
			return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_webSidePlate.fyn, m_webSidePlate.PlateType);
			}

		private int? CheckBeamGradeForRecommendedDetailing()
			{
			return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(ConnectedElementFyn());
			}

		#endregion

		#region Optimization

		/// <summary>
		/// Registers a thickness search over standard plate sizes in millimetres. The setter
		/// converts each size to the unit system, and every registered check then reads the new
		/// thickness.
		/// </summary>
		private void OptimizePlateThickness()
			{
			//NOTE NZS3404-1997 9.8.1.1 n)(i) and (ii) and (iii)?
			//NOTE: NZSConnectionDesign.NZS3404_1997.DesignCode.pdf
			CapacityInfo info = new CapacityInfo();
			info.Reset();
			info.AddCheck(CheckPlateThickness);
			info.AddCapacity(ReportPlateGrossShearCapacity);
			info.AddCapacity(ReportPlateShearRuptureCapacity);
			info.AddCapacity(ReportPlateGrossBendingCapacity);
			info.AddCapacity(ReportPlateNetBendingCapacity);
			info.AddCapacity(ReportPlateBlockShearCapacity);
			info.AddCapacity(ReportPlateFlexuralBucklingCapacity);
			info.AddCapacity(ReportPlateCompressionCapacity);
			info.AddCapacity(ReportPlateGrossAreaTensionCapacity);
			info.AddCapacity(ReportPlateNetAreaTensionCapacity);
			info.AddCapacity(ReportPlateBlockShearTensionCapacity);

			double[] thicknesses = new double[] { 5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0 }; //NOTE: List of possible values for web plate thickness in mm

			m_optimizer.OptimizeEnumerator<double>(null, (thickness) => { m_plateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, thicknesses.GetEnumerator(), info);
			}

		/// <summary>
		/// Registers a column-count search that continues while the column count is below the code
		/// maximum, re-evaluating the bolt and block shear checks.
		/// </summary>
		private void OptimizeBoltColumns()
			{
			CapacityInfo info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportBoltGroupCapacityInShear);
			info.AddCapacity(ReportBoltGroupMomentCapacity);
			info.AddCapacity(ReportBoltsSlipCapacity);
			info.AddCapacity(ReportPlateBlockShearCapacity);
			info.AddCapacity(ReportPlateGrossBendingCapacity);
			info.AddCapacity(ReportPlateNetBendingCapacity);
			info.AddCapacity(ReportPlateGrossBendingCapacity);
			info.AddCapacity(ReportBeamBlockShearCapacity);
			info.AddCapacity(ReportPlateNetAreaTensionCapacity);
			info.AddCapacity(ReportPlateBlockShearTensionCapacity);
			info.AddCapacity(ReportBeamWebBlockTearingTensionCapacity);

			m_optimizer.OptimizeNRowBolts(null, () => m_boltsColumns, (value) => { m_boltsColumns = value; }, () => BoltsColumns < m_designCode.WSPMaximumNumberOfBoltColumns(), info);
			}

		/// <summary>
		/// The row search keeps the plate length and row count checks and continues while the row
		/// count still fits the available height.
		/// </summary>
		private void OptimizeBoltRows()
			{
			CapacityInfo info = new CapacityInfo();
			info.Reset();

			info.AddCheck(CheckPlateLength);
			info.AddCheckInteger(CheckBoltRowsNumber);
			info.AddCapacity(ReportBoltGroupCapacityInShear);
			info.AddCapacity(ReportBoltGroupMomentCapacity);
			info.AddCapacity(ReportIndividualBoltBearingAgainstPlateCapacity);
			info.AddCapacity(ReportIndividualBoltBearingAgainstWebCapacity);
			info.AddCapacity(ReportIndividualBoltVerticalExteriorTearingAgainstPlateCapacity);
			info.AddCapacity(ReportIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity);
			info.AddCapacity(ReportIndividualBoltVerticalInteriorTearingAgainstPlateCapacity);
			info.AddCapacity(ReportIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity);
			info.AddCapacity(ReportIndividualBoltVerticalExteriorTearingAgainstWebCapacity);
			info.AddCapacity(ReportIndividualBoltHorizontalExteriorTearingAgainstWebCapacity);
			info.AddCapacity(ReportIndividualBoltVerticalInteriorTearingAgainstWebCapacity);
			info.AddCapacity(ReportIndividualBoltHorizontalInteriorTearingAgainstWebCapacity);
			info.AddCapacity(ReportBoltsSlipCapacity);
			info.AddCapacity(ReportPlateBlockShearCapacity);
			info.AddCapacity(ReportBeamBlockShearCapacity);
			info.AddCapacity(ReportBeamWebNetAreaTensionCapacity);
			m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows, (value) => { m_boltsRows = value; }, () => BoltsRows <= GetMaximumNumberOfBoltRows(), info);
			}

		/// <summary>
		/// Weld sizes come from the code's allowed list for web side plates; the continue condition
		/// always returns true.
		/// </summary>
		private void OptimizeWeldSize()
			{
			//NOTE: NZSConnectionDesign.NZS3404_1997.DesignCode.pdf
			CapacityInfo info = new CapacityInfo();
			info.Reset();
			info.AddCheck(CheckPlateWeldSize);
			info.AddCapacity(ReportWeldCapacity);
			info.AddCapacity(ReportAxiallyLoadedWeldCapacityPerUnitLength);
			info.AddCapacity(ReportWeldTensionCapacity);
			m_optimizer.OptimizeWeldSize(null, () => m_weldSize, (value) => { m_weldSize = value; }, () => true, info, m_designCode.AllowedWeldSizesAccordingToWebSidePlateThickness());
			}

		#endregion

		#region "Constructors"

		/// <summary>
		/// Stores the references and copies the four optimizable values; CopedBeamDesign and
		/// FitInGirderCheck are left to be set through their properties.
		/// </summary>
		public WebSidePlateDesign(SupportBeamDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, WebSidePlateDesignInfo webSidePlateInfo, BoltGroupDesignInfo boltsInfo, BeamDesignInfo beamInfo, CopeInfo copeInfo, SupportingMemberDesignInfo supportInfo, WebSidePlateOptimizableDesignInfo optimizableParamters, RGeometricLimits Limits, JointType supportPositionType, GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck, int location)
			{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;

			m_webSidePlate = webSidePlateInfo;
			m_bolts = boltsInfo;
			m_beam = beamInfo;
			m_cope = copeInfo;
			m_support = supportInfo;
			m_jointType = supportPositionType;

			m_location = location;
			m_limits = Limits;
			m_compatibilityCheck = compatibilityCheck;
			m_connectorFitInBeamCheck = connectorFitInBeamCheck;

			m_plateThickness = optimizableParamters.PlateThickness;
			m_boltsColumns = optimizableParamters.BoltsColumns;
			m_boltsRows = optimizableParamters.BoltsRows;
			m_weldSize = optimizableParamters.WeldSize;
			}

		#endregion

		#region Public Methods

		/// <summary>
		/// Runs when Report button is clicked in Design Code Sheet. Cef Void ReportDesign.
		/// </summary>
		public virtual void Report()
			{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(String.Empty);

			// Without loads only the code description and a blank line are written.
			if (m_loads == null)
				return;

			DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
			template.Report();
			}

		/// <summary>
		/// Runs when Optimize button is clicked in Design Code Sheet. Cef Void PreliminaryDesign.
		/// </summary>
		public void Optimize()
			{
			// Jobs are registered in this order and executed together by Run; no field changes
			// before Run is called.
			OptimizeBoltColumns();
			OptimizeBoltRows();
			OptimizePlateThickness();
			OptimizeWeldSize();
			m_optimizer.Run();
			}

		public void ReportGeometry()
			{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
			//NOTE DC1 NZSConnectionDesign.NZS3404_1997.DesignCode.pdf
			try
				{
				ReportGeometryConnector();
				ReportGeometryConnectorBeamSide();
				ReportGeometryConnectorSupportSide();
				// Beam-side geometry is skipped for gusset connections.
				if (!m_webSidePlate.IsConnectedToGusset)
					ReportGeometryBeamSide();
				}
			finally
				{
				m_designer.ReportEnd();
				}
			}

		/// <summary>
		/// Sect 12.16 DLV02 & NZSConnectionDesign.NZS3404_1997.DesignCode.pdf & NZSConnectionDesign.NZS3404_1997.DesignCode.pdf. B
		/// </summary>
		public void ReportCapacities()
			{
			// Runs design checks 2 to 7, 9 and 10 in sequence, each in its own report paragraph.
			DesignCheckNo2();
			DesignCheckNo3();
			DesignCheckNo4();
			DesignCheckNo5();
			DesignCheckNo6();
			DesignCheckNo7();
			DesignCheckNo9();
			DesignCheckNo10();
			}

		/// <summary>
		/// Collect warnings
		/// </summary>
		public void CollectWarnings()
			{
			// GetSupportingMemberWidth throws for unhandled joint types before any warning is
			// added.
			SupportBeamWarnings support = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, GetSupportingMemberWidth());
			if (FitInGirderCheck != null)
				support.FitInGirderMethod = FitInGirderCheck;
			support.AddCompatibilityWarnings();

			m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), WarningTypes.PotentialContractualIssue);

			m_designer.AddWarning(this, CheckWeldCategoryForRecommendedDetailing(), WarningTypes.UpdateRequired);
			m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.PotentialContractualIssue);
			}

		/// <summary>
		/// Returns the moment compatibility code when the loads carry moment, and null otherwise.
		/// </summary>
		private int? CheckConnectionMoment()
			{
			if (m_loads.HasMoment)
				return (int)SupportBeamCompatibilityTypes.AppliesMomentOnConnection;
			else
				return null;
			}

		/// <summary>
		/// Collect notes.
		/// </summary>
		public void CollectNotes()
			{
			m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing());
			m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
			// Exactly one configuration note is added, chosen by IsExtendedConfiguration.
			if (IsExtendedConfiguration())
				m_designer.AddNote(LanguageReport.Description(ConnectionNotes.WebSidePlateIsExtendedConfiguration));
			else
				m_designer.AddNote(LanguageReport.Description(ConnectionNotes.WebSidePlateIsConventionalConfiguration));
			}

		#endregion

		#region Public Properties

		public int Location
			{
			get { return m_location; }
			}

		public double PlateThickness
			{
			get { return m_plateThickness; }
			}

		public int BoltsRows
			{
			get { return m_boltsRows; }
			}

		public int BoltsColumns
			{
			get { return m_boltsColumns; }
			}

		public double WeldSize
			{
			get { return m_weldSize; }
			}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		/// <summary>
		/// Must be assigned before the beam-side checks are reported or optimized, since they use
		/// this object without null checks.
		/// </summary>
		public CopedBeamDesign CopedBeamDesign
			{
			get { return m_copedBeamDesign; }
			set { m_copedBeamDesign = value; }
			}

		public GetBooleanDelegate FitInGirderCheck { get; set; }

		#endregion
		#endregion
		}

	#endregion
	}
