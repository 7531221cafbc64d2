/*
 * Checks a web side plate shear connection and reports the results. The plate is welded to a
 * supporting member and bolted to a beam web or a gusset, and every formula comes from a
 * DesignCodeAS object. Plate thickness, bolt rows, bolt columns and weld size live in mutable
 * fields. The constructor seeds them and the optimizer's setter lambdas overwrite them, and every
 * getter rereads them, so each later check sees the current candidate. Capacity getters return
 * null when their check does not apply. Each Report* wrapper hands one capacity delegate and one
 * demand delegate to the ConnectionDesigner. The CopedBeamDesign property must be assigned before
 * geometry reporting, capacity reporting or beam block shear checks, because those steps call into
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using General.Core;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;


namespace ASConnectionDesign.AS4100_1998.Design.WebSidePlate
{
    /// <summary>
    /// Provides the IDesign entry points Report, Optimize, ReportGeometry, ReportCapacities,
    /// CollectWarnings and CollectNotes. It also exposes the current sizing values and the coped
    /// beam helper through the notification and report interfaces.
    /// </summary>
    internal class WebSidePlateDesign : IDesign, SteelFrameConnectionElements.Design.IDesignReport, IOptimizationNotification
    {

        /// <summary>
        /// Supplies every strength, area and capacity formula. This class only chooses which
        /// dimensions, materials and counts go into each call.
        /// </summary>
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Supplies every demand: shear, left shear, axial force, resultant magnitude and angle,
        /// load type and the moment flag. Report returns early when this is null.
        /// </summary>
        private readonly Loads.SupportBeamDesignLoadsShearConnectionsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebSidePlateDesignInfo m_webSidePlate;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly BeamDesignInfo m_beam;
        private readonly CopeInfo m_cope;
        private readonly SupportingMemberDesignInfo m_support;
        private readonly SteelFrameConnectionElements.JointType m_supportPositionType;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call and exposed through the Location property.
        /// </summary>
        private readonly int m_location;
        private readonly SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits m_limits;
        /// <summary>
        /// Both delegates are only forwarded to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// The four sizing fields below start from the optimizable parameters and are rewritten by
        /// the optimizer lambdas. Nothing derived from them is cached, so plate length,
        /// configuration and capacities are always recomputed from their present values.
        /// </summary>
        private double m_plateThickness;
        private int m_boltsRows;
        private int m_boltsColumns;
        private double m_weldSize;
        /// <summary>
        /// Assigned only through the CopedBeamDesign property, so it stays null until a caller sets
        /// it. The beam geometry, block shear, shear, bending and buckling reports all dereference
        /// it.
        /// </summary>
        private CopedBeamDesign m_copedBeamDesign;


        #region ReportCapacity functions

        /// <summary>
        /// Each wrapper passes the designer two delegates that are not yet called, a fixed numeric
        /// argument and m_location. The designer therefore evaluates capacity and demand against
        /// whatever sizing values hold at that moment. The weld group capacity applies only when
        /// the plate is not in axial tension.
        /// </summary>
        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacity, GetDesignShear, 5, m_location);
        }

        private RCapacity ReportAxiallyLoaddedWeldCapacityPerUnitLength()
        {
            // Pairs fillet weld capacity per unit length with the out-of-plane weld force. The
            // capacity is non-null only under axial tension, the complement of ReportWeldCapacity,
            // so exactly one of the two weld checks has a capacity.
            return m_designer.ReportCapacity(GetElasticWeldCapacityPerUnitLength, GetEccentricWeldLoadedOutOfPlaneForce, 6, m_location);
        }

        private RCapacity ReportConventionalBoltGroupCapacityInShear()
        {
            // GetDesignBoltsForce and the capacity getter switch on the same
            // IndividualBoltCapacityApply test. The demand is therefore either the largest single
            // bolt force against single bolt capacity, or the total design shear against bolt
            // group capacity.
            return m_designer.ReportCapacity(GetConventionalBoltGroupCapacityInShear, GetDesignBoltsForce, 4, m_location);
        }

        private RCapacity ReportIndividualBoltBearingAgainstPlateCapacity()
        {
            // Bearing on the plate and bearing on the connected web share one demand: the largest
            // resultant bolt force from the elastic bolt group analysis.
            return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstPlateCapacity, GetMaximumIndividualBoltShearLoad, 69, m_location);
        }

        private RCapacity ReportIndividualBoltBearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstWebCapacity, GetMaximumIndividualBoltShearLoad, 70, m_location);
        }

        private RCapacity ReportIndividualBoltVerticalExteriorTearingAgainstPlateCapacity()
        {
            // All four vertical tear-out checks, exterior and interior on both plate and web,
            // compare against the same vertical component from GetIndividualBoltTearingVertical.
            return m_designer.ReportCapacity(GetIndividualBoltVerticalExteriorTearingAgainstPlateCapacity, GetIndividualBoltTearingVertical, 71, m_location);
        }

        private RCapacity ReportIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity()
        {
            // Exterior horizontal tear-out uses the positive horizontal bolt component. The
            // interior horizontal checks use GetIndividualBoltTearingHorizontalNegative instead,
            // whose force term takes the sign of the axial load.
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity, GetIndividualBoltTearingHorizontalPositive, 72, m_location);
        }

        private RCapacity ReportIndividualBoltVerticalInteriorTearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltVerticalInteriorTearingAgainstPlateCapacity, GetIndividualBoltTearingVertical, 74, m_location);
        }

        private RCapacity ReportIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity, GetIndividualBoltTearingHorizontalNegative, 75, m_location);
        }

        private RCapacity ReportIndividualBoltVerticalExteriorTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltVerticalExteriorTearingAgainstWebCapacity, GetIndividualBoltTearingVertical, 76, m_location);
        }

        private RCapacity ReportIndividualBoltHorizontalExteriorTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalExteriorTearingAgainstWebCapacity, GetIndividualBoltTearingHorizontalPositive, 77, m_location);
        }

        private RCapacity ReportIndividualBoltVerticalInteriorTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltVerticalInteriorTearingAgainstWebCapacity, GetIndividualBoltTearingVertical, 78, m_location);
        }

        private RCapacity ReportIndividualBoltHorizontalInteriorTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalInteriorTearingAgainstWebCapacity, GetIndividualBoltTearingHorizontalNegative, 79, m_location);
        }

        private RCapacity ReportBoltsSlipCapacity()
        {
            // The slip demand is zero for ultimate load sets, and the slip capacity is null unless
            // the code considers slip and the bolts are high strength.
            return m_designer.ReportCapacity(GetBoltsSlipResistance, GetMaximumIndividualBoltShearServiceLoad, 15, m_location);
        }

        private RCapacity ReportPlateShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearCapacity, GetDesignShear, 0, m_location);
        }

        private RCapacity ReportExtendedPlateShearCapacity()
        {
            return m_designer.ReportCapacity(GetExtendedPlateShearCapacity, GetDesignShear, 1, m_location);
        }

        private RCapacity ReportPlateBendingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBendingCapacity, GetDesignShear, 3, m_location);
        }

        private RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearCapacity, GetDesignShear, 2, m_location);
        }

        private RCapacity ReportPlateShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearRuptureCapacity, GetDesignShear, 49, m_location);
        }

        private RCapacity ReportPlateBendingWithVonMisesReductionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBendingWithVonMisesReductionCapacity, GetDesignShear, 48, m_location);
        }

        private RCapacity ReportPlateFlexuralRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetPlateFlexuralRuptureCapacity, GetDesignShear, 50, m_location);
        }

        private RCapacity ReportPlateFlexuralBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateFlexuralBucklingCapacity, GetDesignShear, 56, m_location);
        }

        private RCapacity ReportUncopedBeamShearCapacity()
        {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, 7, m_location);
        }

        /// <summary>
        /// The cope block shear areas are computed here and pushed into the coped beam helper
        /// before its report runs, because that report reads them. For an uncoped beam all three
        /// areas are passed as zero.
        /// </summary>
        private RCapacity ReportBeamBlockShearCapacity()
        {
            double Ant, Agv, Anv;
            CalculateCopedWebBlockShearAreas(out Ant, out Agv, out Anv);
            m_copedBeamDesign.AssignWebBlockShearAreas(Ant, Agv, Anv);
            return m_copedBeamDesign.ReportBeamBlockShearCapacity();
        }

        private RCapacity ReportSupportingColumnCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportingColumnWebCapacityOneSide, GetDesignShear, 13, m_location);
        }

        private RCapacity ReportSupportingColumnCapacityBothSides()
        {
            // The both-sides check compares against the combined shear from
            // GetDesignShearBothSides, not the shear of this connection alone.
            return m_designer.ReportCapacity(GetSupportingColumnWebCapacityBothSides, GetDesignShearBothSides, 14, m_location);
        }

        private RCapacity ReportPlateNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity, GetDesignAxialForce, 44, m_location);
        }

        private RCapacity ReportPlateBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingTensionCapacity, GetDesignAxialForce, 45, m_location);
        }

        private RCapacity ReportBeamWebNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity, GetDesignAxialForce, 46, m_location);
        }

        private RCapacity ReportBeamWebBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity, GetDesignAxialForce, 47, m_location);
        }

        private RCapacity ReportPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateCompressionCapacity, GetDesignAxialForce, 53, m_location);
        }

        private RCapacity ReportHSSSupportLocalShearRupture()
        {
            return m_designer.ReportCapacity(GetHSSSupportLocalShearRupture, GetDesignShear, 227, m_location);
        }

        private RCapacity ReportRolledColumnWebTyingCapacity()
        {
            // Both tying checks pass the load's Axial method itself as the demand, the same value
            // that GetDesignAxialForce returns.
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, m_loads.Axial, 248, m_location);
        }

        private RCapacity ReportHollowSectionColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetHollowSectionColumnWallTyingCapacity, m_loads.Axial, 249, m_location);
        }

        #endregion


        #region Member variables return functions

        /// <summary>
        /// Plate minimum yield stress
        /// </summary>   
        private double GetPlateFy()
        {
            // Plate strength is looked up at the current plate thickness, so it can change each
            // time the optimizer tries another thickness.
            return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_webSidePlate.fyn, m_webSidePlate.PlateType);
        }

        /// <summary>
        /// Plate ultimate strength
        /// </summary>   
        private double GetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_plateThickness, m_webSidePlate.fyn, m_webSidePlate.PlateType);
        }

        /// <summary>
        /// Beam minimum yield stress
        /// </summary>   
        private double GetBeamFy()
        {
            // Thickness and grade come from whatever the plate is bolted to, the gusset or the
            // beam web, while the built-up flag always comes from the beam.
            return m_designCode.MinimumYieldStressMembers(ConnectedElementThickness(), ConnectedElementFyn(), m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Beam ultimate strength
        /// </summary>   
        private double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(ConnectedElementThickness(), ConnectedElementFyn(), m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Suppport minimum yield stress
        /// </summary>   
        private double GetSupportFy()
        {
            // For a column flange joint the support strength is taken at the bottom flange
            // thickness. For column web and girder joints it is taken at the web thickness.
            if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange)
                return m_designCode.MinimumYieldStressMembers(m_support.TfBottom, m_support.Fyn, m_support.IsBuiltUp);
            else
                return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
        }

        /// <summary>
        /// Suppport ultimate strength
        /// </summary>   
        private double GetSupportFu()
        {
            if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange)
                return m_designCode.TensileStrengthMembers(m_support.TfBottom, m_support.Fyn, m_support.IsBuiltUp);
            else
                return m_designCode.TensileStrengthMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
        }

        private double GetCalculatedPlateLength(int Rows)
        {
            // Gives the plate length as two vertical edge distances plus the row spacings. For
            // example, 35 mm edges, 70 mm spacing and 3 rows give 70 + 2·70 = 210 mm.
            // GetMaximumNumberOfBoltRows calls it with a trial row count.
            return 2 * m_webSidePlate.VerticalEdgeDistance + (Rows - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Plate length
        /// </summary>   
        private double GetPlateLength()
        {
            // Follows the current row count, so every check that uses plate length changes when
            // the rows are optimized.
            return GetCalculatedPlateLength(BoltsRows);
        }

        /// <summary>
        /// Plate width
        /// </summary>   
        private double GetPlateWidth()
        {
            // Adds the distance from the support face to the first bolt line, the gauges and one
            // horizontal edge distance. For example, 60 mm, two columns at 70 mm and a 35 mm edge
            // give 60 + 70 + 35 = 165 mm.
            return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts + (m_boltsColumns - 1) * m_bolts.TransverseSpacing + m_webSidePlate.HorizontalEdgeDistance;
        }

        /// <summary>
        /// Thickness of the element the plate is bolted to (gusset or beam web)
        /// </summary>
        private double ConnectedElementThickness()
        {
            // When the plate is bolted to a gusset, the beam record's supporting-member thickness
            // stands for the ply instead of the beam web thickness.
            if (m_webSidePlate.IsConnectedToGusset)
                return m_beam.SupportingMemberThickness;
            else
                return m_beam.tw;
        }

        /// <summary>
        /// Yield stress of the element the plate is bolted to (gusset or beam web)
        /// </summary>
        private double ConnectedElementFyn()
        {
            return m_webSidePlate.IsConnectedToGusset ? m_beam.SupportingMemberMaterialFy : m_beam.Fyn;
        }

        private double? GetHollowSectionWidth()
        {
            // Gives a wall width only for hollow supports. Null makes the hollow wall tying check
            // return null.
            if (!IsHollowSectionSupport())
                return null;
            switch (m_supportPositionType)
            {
                // A column web joint uses the section depth and a column flange joint uses the
                // section width.
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb: return m_support.Depth;
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange: return m_support.Width;
                default:
                // The default label shares the BeamToGirder case, so any other joint type also
                // gives null.
                case SteelFrameConnectionElements.JointType.BeamToGirder: return null;
            }
        }

        private double GetBoltPlateVerticalHoleSize()
        {
            // Plate and beam holes are sized separately because each keeps its own hole type and
            // slot direction. The boolean selects the vertical dimension (true) or the horizontal
            // dimension (false).
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, true, m_webSidePlate.SlotDirection ); 
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webSidePlate.HoleType, false, m_webSidePlate.SlotDirection ); 
        }

        private double GetBoltBeamVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection ); 
        }

        private double GetBoltBeamHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection ); 
        }

        private double GetBoltEccentricity()
        {
            // Extended and standard plates use different code formulas for eccentricity, both
            // based on column count, distance to the first bolt line and gauge. Changing thickness
            // or bolt counts can therefore switch the formula.
            return IsExtendedConfiguration() ?
                m_designCode.BoltEccentricityForExtendedConfiguration(m_boltsColumns, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.TransverseSpacing) :
                m_designCode.BoltEccentricityForStandardPlate(m_boltsColumns, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.TransverseSpacing);
        }

        private double GetFilletWeldCapacityPerUnitLength()
        {
            // Shared by the weld group capacity and the elastic axial weld check. It reads the
            // current weld size, so it follows the weld optimization.
            return m_designCode.FilletWeldCapacityPerUnitLength(m_webSidePlate.WeldStrength, m_weldSize);
        }

        private double GetMaximumVonMissesRequiredShearStress()
        {
            int stressLocation;
            // Asks the designer for the maximum of the required shear stress delegate. The
            // location it reports is discarded.
            return m_designer.MaximumValue(GetVonMissesRequiredShearStress, out stressLocation);
        }

        private double GetVonMissesRequiredShearStress()
        {
            // Gives the required von Mises shear stress from the current design shear, plate
            // thickness and plate length.
            return m_designCode.PlateVonMisesRequiredShearStress(GetDesignShear(), m_plateThickness, GetPlateLength());
        }

        #endregion


        #region Business logic

        private bool IsExtendedConfiguration()
        {
            // The plate counts as extended when the distance to the first bolt line exceeds seven
            // plate thicknesses less a length tolerance. For example, a 10 mm plate with a 75 mm
            // distance gives 75 > 70, so the plate is extended.
            bool configurationIsExtended1 = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts > 7 * m_plateThickness - DesignCodeAS.ToleranceForLengths();
            // Exceeding the code's row limit or its conventional column limit also makes the
            // configuration extended, whatever the plate thickness.
            bool configurationIsExtended2 = m_boltsRows > m_designCode.WSPMaximumNumberOfBoltRows() || m_boltsColumns > m_designCode.WSPMaximumNumberOfBoltColumnsConventionalConfiguration();
            return configurationIsExtended1 || configurationIsExtended2;
        }

        private bool IsAxiallyLoaded()
        {
            // Uses the absolute value, so axial tension and axial compression both count as axial
            // loading.
            return Math.Abs(GetDesignAxialForce()) > DesignCodeAS.ToleranceForForces();
        }

        private bool IsLoadedWithAxialTension()
        {
            // Only a positive axial force above the tolerance counts as tension. Compression and
            // near-zero values return false.
            return GetDesignAxialForce() > DesignCodeAS.ToleranceForForces();
        }

        private bool IndividualBoltCapacityApply()
        {
            // Single bolt checks replace the bolt group pattern method when there are more than
            // two bolt columns or any axial load. Every individual bolt getter and
            // GetDesignBoltsForce follow this switch.
            return BoltsColumns > 2 || IsAxiallyLoaded();
        }

        private bool VonMissesWithReductionApply()
        {
            // The reduction applies when the code's subradical value from plate Fy and the maximum
            // required shear stress exceeds the stress tolerance. This test only drives a warning.
            return m_designCode.SubradicalVonMissesStressValue(GetPlateFy(), GetMaximumVonMissesRequiredShearStress()) > DesignCodeAS.ToleranceForStresses();
        }

        private bool UncopedBeamWebSlendernessBelowLimit()
        {
            // The limit is 82·√(250 MPa/Fy). At Fy = 250 MPa it is 82; at Fy = 350 MPa it is
            // 82/1.183 ≈ 69.3.
            double depth_limit_value = 41 * (2 / Math.Sqrt((GetBeamFy()) / (250 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa)));
            // Slenderness is the clear web depth between flanges divided by the connected element
            // thickness. For example, (400 − 12 − 12)/8 = 47, which passes at 250 MPa.
            double webSlenderness = (m_beam.ProjectedDepth - m_beam.tfTop - m_beam.tfBottom) / ConnectedElementThickness();

            return webSlenderness <= depth_limit_value;
        }

        private bool IsBeamCoped()
        {
            // The beam counts as coped when either cope depth exceeds the length tolerance. A
            // bottom cope additionally needs a length above tolerance, as the next method
            // requires.
            return m_cope.TopCopeDepth > DesignCodeAS.ToleranceForLengths() || m_cope.BottomCopeDepth > DesignCodeAS.ToleranceForLengths();
        }

        private bool BeamHasBottomCope()
        {
            return m_cope.BottomCopeDepth > DesignCodeAS.ToleranceForLengths() && m_cope.BottomCopeLength > DesignCodeAS.ToleranceForLengths();
        }

        private bool IsHollowSectionSupport()
        {
            // Only HSS_RECT and boxed shapes count as hollow. ArrayList.Contains compares the
            // support shape with Equals.
            return new ArrayList() { SectionShapes.HSS_RECT, SectionShapes.boxed }.Contains(m_support.Shape);
        }

        private double GetWebArea()
        {
            // A gusset uses its depth times its thickness, a built-up beam uses the clear web
            // depth times tw, and a rolled beam uses the full depth times the connected thickness.
            if (m_webSidePlate.IsConnectedToGusset)
                return m_beam.SupportingMemberDepth * m_beam.SupportingMemberThickness;
            else
            {
                if (m_beam.IsBuiltUp)
                    return (m_beam.Depth - m_beam.tfTop - m_beam.tfBottom) * m_beam.tw;
                else
                    return m_beam.Depth * ConnectedElementThickness();
            }
        }

        private double GetPlateMinimumThickness()
        {
            // The recommended minimum thickness depends only on whether the configuration is
            // extended.
            return m_designCode.WebSidePlateRecommendedMinimumThickness(IsExtendedConfiguration());
        }

        private double GetPlateMaximumThickness()
        {
            bool supportIsColumn = m_supportPositionType != SteelFrameConnectionElements.JointType.BeamToColumnFlange;
            bool supportIsColumnFlange = m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder;

            // The upper thickness limit combines joint type, hollow support, configuration, plate
            // and support strengths, support web thickness and bolt diameter. Configuration
            // depends on plate thickness, so the limit can move as thickness is optimized.
            return m_designCode.MaximumWebSidePlateThickness(supportIsColumn, supportIsColumnFlange, IsHollowSectionSupport(), IsExtendedConfiguration(),
                GetPlateFy(), GetSupportFy(), GetSupportFu(), m_support.Tw, m_bolts.Diameter);
        }

        private double GetAvailableBeamWebHeight()
        {
            // On a gusset the whole gusset depth is available. Otherwise the code limits the
            // length by beam depth, top distance, cope depths and the k dimensions.
            if (m_webSidePlate.IsConnectedToGusset)
                return m_beam.SupportingMemberDepth;

            // The gross-section variant of the length limit is used only when the plate sits at
            // the top of the beam.
            bool grossSection = m_webSidePlate.ConnectionPosition == ConnectionPosition.TopLocated;
            return m_designCode.ConnectorMaximumLength(grossSection, m_beam.Depth,
                m_webSidePlate.DistanceBeamTopEdge, m_cope.TopCopeDepth, m_cope.BottomCopeDepth, m_beam.Ktop, m_beam.Kbottom);
        }

        private int GetMaximumNumberOfBoltRows()
        {
            // Fits as many rows as the available height allows. For example, 400 mm height, 35 mm
            // edges and 70 mm spacing give trunc(330/70) + 1 = 5 rows, a length of 350 mm.
            int maximumRows = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_webSidePlate.VerticalEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            // The plate-length maximum equals the available web height, so this drops one row if
            // rounding still leaves the trial length above it.
            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(maximumRows), CheckPlateLength().MaxValue.Value))
                maximumRows--;
            // Never reports fewer than two rows, matching the lower bound in CheckBoltRowsNumber,
            // even when the web is too short for two.
            return Math.Max(2, maximumRows);
        }

        /// <summary>
        /// Beam angle of rotation
        /// </summary>
        private double GetBeamRotation()
        {
            int maxLocation;
            // Takes the designer's maximum over the rotation delegate and discards the location it
            // returns.
            return m_designer.MaximumValue(GetCalculatedBeamRotation, out maxLocation);
        }

        /// <summary>
        /// Beam angle of rotation
        /// </summary>
        private double GetCalculatedBeamRotation()
        {
            // The rotation angle comes from the current design shear with the beam's modulus E and
            // inertia Ixx. It is checked only against an upper bound in CheckBeamEndRotation.
            return m_designCode.BeamRotationAngle(GetDesignShear(), m_beam.E, m_beam.Ixx);
        }

        private double GetSupportingMemberWidth()
        {
            switch (m_supportPositionType)
            {
                // A girder has no width limit and gets an infinite value. Joint types other than
                // the three listed throw.
                case SteelFrameConnectionElements.JointType.BeamToGirder: return MathEx.INFINITE;
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb: return m_support.FreeDepth;
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange: return m_support.Width;
                default: throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        private double GetBottomBoltToBeamEdgeDistance()
        {
            // Measures from the lowest bolt to the beam's bottom edge. For example, 400 − 50 top
            // cope − 40 edge − 2·70 for three rows = 170 mm, or 140 mm with a 30 mm bottom cope.
            double value = m_beam.Depth - m_cope.TopCopeDepth - m_beam.VerticalEdgeDistance - (m_boltsRows - 1) * m_bolts.LongitudinalSpacing;
            if (BeamHasBottomCope())
                return value - m_cope.BottomCopeDepth;
            else return value;
        }

        /// <summary>
        /// Calculate areas for block shear design
        /// </summary>
        private void CalculateCopedWebBlockShearAreas(out double Ant, out double Agv, out double Anv)
        {
            // The outputs start at zero so an uncoped beam returns valid zero areas.
            Ant = 0;
            Agv = 0;
            Anv = 0;

            if (!IsBeamCoped())
                return;

            double tw = m_beam.tw;
            double pitch = m_bolts.LongitudinalSpacing;
            double gauge = m_bolts.TransverseSpacing;
            // The edge distance in the beam web excludes the gap between the beam end and the
            // support face.
            double eg = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap;
            double d1 = m_cope.TopCopeDepth;
            double lp = GetPlateLength();
            double pnrow = m_designCode.BGP_ae6(lp, BoltsRows, pitch);
            // The distance from the beam top to the bolt group adds the code's row term from plate
            // length, rows and pitch to the plate's distance from the beam top edge.
            double e1 = m_webSidePlate.DistanceBeamTopEdge + pnrow;
            double y1 = m_designCode.BGP_ae4(e1, d1);

            // Net tension area uses horizontal beam holes across the columns, and net shear area
            // deducts vertical beam holes from the gross shear area along the rows.
            Ant = m_designCode.WSPBeamBlockShearAnt(eg, GetBoltBeamHorizontalHoleSize(), tw, BoltsColumns, gauge);
            Agv = m_designCode.WSPBeamBlockShearAgv(y1, BoltsRows, pitch, tw);
            Anv = m_designCode.WSPBeamBlockShearAnv(Agv, BoltsRows, GetBoltBeamVerticalHoleSize(), tw);
        }

        #endregion


        #region ReportCapacity dimensions functions

        #region Plate

        /// <summary>
        /// SHEAR CAPACITY OF THE WEB SIDE PLATE
        /// </summary>
        private double? GetPlateShearCapacity()
        {
            // The basic plate shear check applies in every configuration and load case.
            return m_designCode.PlateShearCapacity(GetPlateFy(), GetPlateLength(), m_plateThickness);
        }

        /// <summary>
        /// PLATE SHEAR CAPACITY FOR EXTENDED CONFIGURATION
        /// </summary>
        private double? GetExtendedPlateShearCapacity()
        {
            // Applies only to extended plates. Shear and bending capacities combine with the
            // magnitude of the eccentric moment into one interaction capacity.
            if (!IsExtendedConfiguration())
                return null;
            double vc = m_designCode.PlateShearCapacity(GetPlateFy(), GetPlateLength(), m_plateThickness);
            double s1 = m_designCode.PlateEffectiveSectionModulus(GetPlateLength(), m_plateThickness);
            double mc = m_designCode.BendingMomentCapacity(GetPlateFy(), s1, 1);
            return m_designCode.ShearAndBendingInteractionCapacity(Math.Abs(GetDesignMomentDueToEccentricity()), vc, mc);
        }

        /// <summary>
        /// FLEXURE - YIELDING
        /// </summary>
        private double? GetPlateBendingCapacity()
        {
            // Applies only to conventional plates, the complement of the extended shear check. For
            // any geometry exactly one of the two reports a capacity.
            if (IsExtendedConfiguration())
                return null;
            return m_designCode.PlateBendingCapacity(GetPlateFy(), m_plateThickness, GetPlateLength(), GetBoltEccentricity());
        }

        /// <summary>
        /// THE BLOCK SHEAR CAPACITY OF THE WEB SIDE PLATE
        /// </summary>
        private double? GetPlateBlockShearCapacity()
        {
            double agv = m_designCode.WebSidePlateBlockShearAgv(m_webSidePlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, m_plateThickness, m_boltsRows);
            double ant = m_designCode.WebSidePlateBlockShearAnt(m_webSidePlate.HorizontalEdgeDistance, GetBoltPlateHorizontalHoleSize(), m_plateThickness, m_boltsColumns, m_bolts.TransverseSpacing);

            // Hollow supports use the general block shear formula with the net shear area and the
            // factors 0.5 and 1. Other supports use the simpler plate formula based on tension and
            // gross shear areas.
            if (IsHollowSectionSupport())
            {
                double anv = m_designCode.WebSidePlateBlockShearAnv(agv, GetBoltPlateVerticalHoleSize(), m_plateThickness, m_boltsRows);
                return m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agv, anv, ant, 0.5, 1);
            }
            else
                return m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), ant, agv);
        }

        #endregion

        #region BoltGroup

        private double? GetConventionalBoltGroupCapacityInShear()
        {
            // In the individual bolt case this returns plain single bolt shear capacity, which
            // GetDesignBoltsForce compares with the largest bolt force.
            if (IndividualBoltCapacityApply())
                return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);

            double pitch = m_bolts.LongitudinalSpacing;
            double gauge = m_bolts.TransverseSpacing;
            double eg = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;

            double lp = GetPlateLength();

            // The BGP_* helpers, used here as named, derive edge distances, clear spacings and the
            // group's vertical reference position from pitch, gauge, hole sizes, gap and plate
            // geometry.
            double ea = m_designCode.BGP_ae1(eg, m_beam.Gap);
            double ex = m_designCode.BGP_ae2(gauge, GetBoltPlateHorizontalHoleSize());
            double ey = m_designCode.BGP_ae3(pitch, GetBoltPlateVerticalHoleSize());
            double pnrow = m_designCode.BGP_ae6(lp, BoltsRows, pitch);
            double e2 = m_designCode.BGP_ae7(GetPlateWidth(), eg, BoltsColumns, gauge);
            // The reference position adds the code's row term to the plate's distance from the
            // beam top edge. It is used against the top cope and, for an uncoped beam, in Ayi.
            double e1 = m_webSidePlate.DistanceBeamTopEdge + pnrow;

            double y1 = m_designCode.BGP_ae4(e1, m_cope.TopCopeDepth);
            double y2 = m_designCode.BGP_ae5(m_beam.Depth, e1, BoltsRows, pitch, m_cope.BottomCopeDepth);

            // Eccentricity
            double ecc = GetBoltEccentricity();

            // Bolt pattern properties
            double spg = m_designCode.BGP_spg(m_boltsColumns, BoltsRows, gauge, pitch);
            double Ibp = m_designCode.BGP_Ibp(m_boltsColumns, m_boltsRows, gauge, pitch);
            // The pattern moduli use the eccentricity and both spacings, so a change of
            // configuration through thickness or columns also changes them.
            double Zb = m_designCode.BGP_Zb(m_boltsColumns, BoltsRows, ecc, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, spg);
            double Ze = m_designCode.BGP_Ze(pitch, BoltsRows, eg);
            double Zev = m_designCode.BGP_Zev(m_boltsColumns, BoltsRows, ecc, gauge, Ibp);
            double Zeh = m_designCode.BGP_Zeh(BoltsColumns, Ibp, ecc, BoltsRows, pitch);

            double Ayb = m_designCode.BGP_aeyb(m_boltsColumns, ey, y1, y2);

            double Ayi;
            // A coped beam measures the inner vertical edge from the cope and an uncoped beam from
            // the reference position e1.
            if (IsBeamCoped())
                Ayi = m_designCode.BGP_aeyi(ey, y1);
            else
                Ayi = m_designCode.BGP_aeyi(ey, e1);

            double Azb = m_designCode.BGP_aexb(m_boltsColumns, ea, ex);
            double Azi = m_designCode.BGP_aexi(m_boltsColumns, ex, e2);

            // Bolt strength
            double phiVf = m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
            // Combines plain bolt shear with bearing in the plate and in the connected web or
            // gusset, each at its own thickness and ultimate strength.
            double phiVdf = m_designCode.BGP_phiVdf(phiVf, m_plateThickness, m_bolts.Diameter, GetPlateFu(),
                ConnectedElementThickness(), GetBeamFu());
            double phiVev = m_designCode.BGP_phiVev(Ayb, ConnectedElementThickness(), GetBeamFu(), Ayi, m_plateThickness, GetPlateFu());
            double phiVeh = m_designCode.BGP_phiVeh(Azb, ConnectedElementThickness(), GetBeamFu(), Azi, m_plateThickness, GetPlateFu());

            // The code combines the pattern moduli with the bearing and edge tear-out capacities
            // into one group shear capacity.
            return m_designCode.WSPBoltShearCapacity(BoltsColumns, BoltsRows, Zb, phiVdf, phiVev, Ze, Zev, Zeh, phiVeh);
        }

        private double? GetBoltIndividualCapacityInShear()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
        }

        /// <summary>
        /// DESIGN A BOLT BEARING SIMPLE CAPACITY
        /// </summary>
        private double? GetIndividualBoltBearingAgainstPlateCapacity()
        {
            // Null unless the individual bolt regime applies. The same guard starts every
            // individual bolt getter below.
            if (!IndividualBoltCapacityApply())
                return null;
            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_plateThickness, GetPlateFu());
        }

        private double? GetIndividualBoltBearingAgainstWebCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, ConnectedElementThickness(), GetBeamFu());
        }

        private double? GetIndividualBoltVerticalExteriorTearingAgainstPlateCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            // Tear-out length is the vertical edge distance less 1 mm. For example, a 35 mm edge
            // gives 34 mm.
            double value = m_webSidePlate.VerticalEdgeDistance - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

            return m_designCode.BoltTearOutCapacity(value, m_plateThickness, GetPlateFu());
        }

        private double? GetIndividualBoltVerticalInteriorTearingAgainstPlateCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            // Interior length is the pitch less half a vertical plate hole less 1 mm. For example,
            // 70 − 22/2 − 1 = 58 mm.
            double value = m_bolts.LongitudinalSpacing - GetBoltPlateVerticalHoleSize() / 2 - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, m_plateThickness, GetPlateFu());
        }

        private double? GetIndividualBoltHorizontalExteriorTearingAgainstPlateCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            double value = m_webSidePlate.HorizontalEdgeDistance - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, m_plateThickness, GetPlateFu());
        }

        private double? GetIndividualBoltHorizontalInteriorTearingAgainstPlateCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            double value = m_bolts.TransverseSpacing - GetBoltPlateHorizontalHoleSize() / 2 - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, m_plateThickness, GetPlateFu());
        }

        private double? GetIndividualBoltVerticalExteriorTearingAgainstWebCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;

            // The web vertical exterior check also needs a bottom cope. Without one it returns
            // null even in the individual bolt regime.
            if (!BeamHasBottomCope())
                return null;

            // Uses the distance from the lowest bolt to the beam's bottom edge, less 1 mm, with
            // the connected element's thickness and strength.
            double value = GetBottomBoltToBeamEdgeDistance() - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, ConnectedElementThickness(), GetBeamFu());
        }

        private double? GetIndividualBoltVerticalInteriorTearingAgainstWebCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            double value = m_bolts.LongitudinalSpacing - GetBoltBeamVerticalHoleSize() / 2 - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, ConnectedElementThickness(), GetBeamFu());
        }

        private double? GetIndividualBoltHorizontalExteriorTearingAgainstWebCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;

            // Uses the beam's own horizontal edge distance less 1 mm, not the plate's.
            double value = m_beam.HorizontalEdgeDistance - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, ConnectedElementThickness(), GetBeamFu());
        }

        private double? GetIndividualBoltHorizontalInteriorTearingAgainstWebCapacity()
        {
            if (!IndividualBoltCapacityApply())
                return null;
            double value = m_bolts.TransverseSpacing - GetBoltBeamHorizontalHoleSize() / 2 - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(value, ConnectedElementThickness(), GetBeamFu());
        }

        private double? GetBoltsSlipResistance()
        {
            // Slip capacity is non-null only when the design code considers slip and the bolt
            // grade is high strength. Otherwise the method returns null.
            if (m_designCode.ConsiderSlipResistance)
            {
                if (m_designCode.IsHighStrengthBolt(m_bolts.Grade))
                {
                    int innerPlanes = 1;
                    // The hole factor is taken as the smaller of the beam's and the plate's, each
                    // depending on hole type and on whether the slot is horizontal. One shear
                    // plane is used.
                    double kh1 = m_designCode.ShearSlipFrictionKh(m_beam.HoleType, m_beam.SlotDirection == SlotDirection.Horizontal);
                    double kh2 = m_designCode.ShearSlipFrictionKh(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection == SlotDirection.Horizontal);
                    return m_designCode.SingleBoltFrictionShearCapacity(innerPlanes, m_bolts.MinimumPretension, Math.Min(kh1, kh2), m_bolts.Diameter, m_bolts.Pitch, m_bolts.Grade);
                }
            }
            return null;
        }

        #endregion

        #region BoltGroup - Exceptional cases

        /// <summary>
        /// SHEAR RUPTURE OF NET SECTION OF THE WEB SIDE PLATE
        /// </summary>
        private double? GetPlateShearRuptureCapacity()
        {
            // The net shear area starts from the gross plate area, length times thickness, and
            // deducts one vertical hole per row.
            double Anv = m_designCode.SectionNetAreaRupture(GetPlateLength() * m_plateThickness, BoltsRows, m_plateThickness, GetBoltPlateVerticalHoleSize());
            return m_designCode.ShearRupture(GetPlateFu(), Anv);
        }

        /// <summary>
        /// FLEXURAL/TORSIONAL BUCKLING
        /// </summary>
        private double? GetPlateFlexuralBucklingCapacity()
        {
            if (!IsExtendedConfiguration())
                return null;

            // The buckling stress comes from the plate slenderness factor, then the conservative
            // fe factor, the buckling stress and the plate modulus z.
            double lambda = m_designCode.DoubleWebCopedBeamLambdaFactor(GetPlateFy(), GetPlateLength(), m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_plateThickness);
            double fe = m_designCode.DoubleWebCopedBeamConservativeFeFactor(lambda);
            double fc_b = m_designCode.DoubleWebCopedBeamConservativeBucklingStress(GetPlateFy(), fe);
            double z = m_designCode.DoubleWebCopedBeamZ(m_plateThickness, GetPlateLength());
            double zc_b = m_designCode.DoubleWebCopedBeamFlexuralLocalBuckling(fc_b, z);

            double c = m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;
            // The support-face distance c fills the first two eccentricity arguments, and c less
            // the beam gap fills the third.
            double e_v = m_designCode.CopedBeam_ev(c, c, c - m_beam.Gap);

            double phiMbe = m_designCode.DoubleCopedBeamLocalBucklingCapacity(zc_b, e_v);

            return phiMbe;
        }

        /// <summary>
        /// FLEXURAL RUPTURE
        /// </summary>
        private double? GetPlateFlexuralRuptureCapacity()
        {
            if (!IsExtendedConfiguration())
                return null;

            // Net plastic modulus of the bolted plate deducts vertical holes at the bolt rows and
            // is paired with the current bolt eccentricity.
            double Sn_alfa = m_designCode.BoltedPlatePlasticSectionModulus(m_plateThickness, GetPlateLength(), m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize(), BoltsRows);
            double eb = GetBoltEccentricity();

            return m_designCode.FlexuralRupture(GetPlateFu(), Sn_alfa, eb);
        }

        /// <summary>
        /// FLEXURE WITH WEB SIDE PLATE VON MISES REDUCTION
        /// </summary>
        private double? GetPlateBendingWithVonMisesReductionCapacity()
        {
            if (!IsExtendedConfiguration())
                return null;
            // When the subradical value falls below tolerance, shear alone exhausts the plate and
            // the capacity is 0, not null, so the check is still reported.
            if (m_designCode.SubradicalVonMissesStressValue(GetPlateFy(), GetVonMissesRequiredShearStress()) < DesignCodeAS.ToleranceForStresses())
                return 0;

            // The reduced critical stress times the elastic modulus of the plate section gives
            // moment capacity, which the code turns into a shear capacity at the bolt
            // eccentricity.
            double f_mis = m_designCode.PlateVonMisesCriticalStress(GetPlateFy(), GetVonMissesRequiredShearStress());
            double M = m_designCode.PlateElasticModulus(m_plateThickness, GetPlateLength());
            return m_designCode.PlateBendingVonMisesCapacity(f_mis, M, GetBoltEccentricity());
        }

        #endregion

        /// <summary>
        /// COMPRESSION CAPACITY OF THE WEB SIDE PLATE
        /// </summary>
        private double? GetPlateCompressionCapacity()
        {
            // Null under axial tension. With compression or no axial force the plate column
            // strength is computed from length, thickness, Fy and the distance to the first bolt
            // line.
            if (GetDesignAxialForce() > DesignCodeAS.ToleranceForForces())
                return null;

            return m_designCode.DesignPlateCompressiveStrength(GetPlateLength(), m_plateThickness, GetPlateFy(), m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, 1, true, false);
        }

        #region Weld

        private double? GetWeldCapacity()
        {
            // The weld group check is skipped under axial tension, where
            // GetElasticWeldCapacityPerUnitLength takes over.
            if (IsLoadedWithAxialTension())
                return null;

            return m_designCode.WebSidePlateWeldCapacity(GetPlateLength(), GetFilletWeldCapacityPerUnitLength(), GetBoltEccentricity());
        }

        private double? GetElasticWeldCapacityPerUnitLength()
        {
            if (!IsLoadedWithAxialTension())
                return null;

            return GetFilletWeldCapacityPerUnitLength();
        }

        #endregion

        #region Supported Member

        /// <summary>
        /// UNCOPED BEAM SHEAR CAPACITY
        /// </summary>
        private double? GetUncopedBeamShearCapacity()
        {
            // Null for coped beams, which the coped beam helper checks. It is also null when web
            // slenderness exceeds the limit, a case CheckUncopedBeamWebSlenderness turns into a
            // note.
            if (IsBeamCoped())
                return null;
            if (!UncopedBeamWebSlendernessBelowLimit())
                return null;

            return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebArea());
        }

        private double? GetSupportingColumnWebCapacityOneSide()
        {
            // When the code reports an opposite connection on the web, the one-side check yields
            // and the both-sides check takes over.
            if (m_designCode.HasOppositeConnectionOnWeb)
                return null;
            switch (m_supportPositionType)
            {
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    // At a column flange only a hollow section wall is checked. An open section
                    // flange returns null.
                    if (IsHollowSectionSupport())
                        return m_designCode.SupportingColumnWallCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw, 2);
                    else
                        return null;
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    if (IsHollowSectionSupport())
                        return m_designCode.SupportingColumnWallCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw, 2);
                    else
                        return m_designCode.SupportingColumnWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                    return m_designCode.SupportingBeamWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
                // Joint types outside the three handled ones throw.
                default:
                    throw new ArgumentException();
            }
        }

        private double? GetSupportingColumnWebCapacityBothSides()
        {
            // Both-sides capacity exists only with an opposite connection, on a non-hollow column
            // web or a girder web. A column flange never gets one.
            switch (m_supportPositionType)
            {
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                    return null;
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    if (IsHollowSectionSupport())
                        return null;
                    if (m_designCode.HasOppositeConnectionOnWeb)
                        return m_designCode.SupportingColumnWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
                    else
                        return null;
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                    if (m_designCode.HasOppositeConnectionOnWeb)
                        return m_designCode.SupportingBeamWebCapacity(GetSupportFy(), GetPlateLength(), m_support.Tw);
                    else
                        return null;
                default:
                    throw new ArgumentException();
            }
        }

        private double? GetHSSSupportLocalShearRupture()
        {
            if (!IsHollowSectionSupport())
                return null;

            // Two shear planes through the wall along the plate length give the area. For example,
            // 2·210·8 = 3360 mm².
            double Anv = 2 * GetPlateLength() * m_support.Tw;
            return m_designCode.HSSLocalShearRupture(GetSupportFu(), Anv);
        }

        #endregion

        #region Tension

        private double? GetPlateNetAreaTensionCapacity()
        {
            // Only the net area along the bolt line, less one hole per row, varies. The tension
            // area argument is fixed at 1.
            double Anv = m_designCode.NetAreaTension(GetPlateLength(), BoltsRows, GetBoltPlateVerticalHoleSize(), m_plateThickness);
            double Ant = 1;
            return m_designCode.TensionRuptureNetSection(Ant, Anv, GetPlateFu());
        }

        private double? GetPlateBlockTearingTensionCapacity()
        {
            double Agw = m_designCode.PlateAgTension(m_plateThickness, 0, m_bolts.LongitudinalSpacing, BoltsRows);
            double Agv1 = m_designCode.PlateBlockShearAgvTensionCaseI(m_plateThickness, m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
            double Ant1 = m_designCode.PlateBlockShearAntTensionCaseI(m_plateThickness, BoltsRows, m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize());
            double Anv1 = m_designCode.PlateBlockShearAnvTensionCaseI(m_plateThickness, m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(), BoltsColumns);
            double phiVgh1 = m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), Ant1, Agv1);

            Agw = m_designCode.PlateAgTension(m_plateThickness, m_webSidePlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, BoltsRows);
            double Agv2 = m_designCode.PlateBlockShearAgvTensionCaseII(m_plateThickness, m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
            double Ant2 = m_designCode.PlateBlockShearAntTensionCaseII(m_plateThickness, BoltsRows, m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize(), m_webSidePlate.VerticalEdgeDistance);
            double Anv2 = m_designCode.PlateBlockShearAnvTensionCaseII(m_plateThickness, m_webSidePlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateHorizontalHoleSize(), BoltsColumns);
            double phiVgh2 = m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), Ant2, Agv2);
            return Math.Min(phiVgh1, phiVgh2);
        }

        /// <summary>
        /// TENSILE CAPACITY OF THE BEAM WEB NET AREA
        /// </summary>
        private double? GetBeamWebNetAreaTensionCapacity()
        {
            double Anv = m_designCode.NetAreaTension(GetPlateLength(), BoltsRows, GetBoltBeamVerticalHoleSize(), ConnectedElementThickness());
            double Ant = 1;
            return m_designCode.TensionRuptureNetSection(Ant, Anv, GetBeamFu());
        }

        /// <summary>
        /// THE BLOCK TEARING CAPACITY OF THE BEAM WEB IN TENSION
        /// </summary>
        private double? GetBeamWebBlockTearingTensionCapacity()
        {
            // The same tearing cases are checked in the beam web or gusset, using the beam's
            // horizontal edge distance and beam hole sizes.
            double Ant1 = m_designCode.PlateBlockShearAntTensionCaseI(ConnectedElementThickness(), BoltsRows, m_bolts.LongitudinalSpacing, GetBoltBeamVerticalHoleSize());
            double Anv1 = m_designCode.PlateBlockShearAnvTensionCaseI(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltBeamHorizontalHoleSize(), BoltsColumns);
            double Agv1 = m_designCode.PlateBlockShearAgvTensionCaseI(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
            double Agw = m_designCode.PlateAgTension(ConnectedElementThickness(), 0, m_bolts.LongitudinalSpacing, BoltsRows);
            double phiVgh1 = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Ant1, Agv1);

            if (IsBeamCoped())
            {
                double Ant2 = m_designCode.PlateBlockShearAntTensionCaseII(ConnectedElementThickness(), BoltsRows, m_bolts.LongitudinalSpacing, GetBoltBeamVerticalHoleSize(), m_beam.VerticalEdgeDistance);
                double Anv2 = m_designCode.PlateBlockShearAnvTensionCaseII(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, GetBoltBeamHorizontalHoleSize(), BoltsColumns);
                double Agv2 = m_designCode.PlateBlockShearAgvTensionCaseII(ConnectedElementThickness(), m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
                Agw = m_designCode.PlateAgTension(ConnectedElementThickness(), m_webSidePlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, BoltsRows);
                double phiVgh2 = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Ant2, Agv2);
                return Math.Min(phiVgh1, phiVgh2);
            }
            return phiVgh1;
        }

        #endregion

        #region Local and torsional yielding of the web

        /// <summary>
        /// RESISTANCE TO COLUMN TYING WELDED WEB SIDE PLATE
        /// </summary>
        private double? GetRolledColumnWebTyingCapacity()
        {
            // Tying is checked only with an axial force at least DesignTolerances.Force in
            // magnitude, and only on a column web of an open section.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
                return null;
            if (IsHollowSectionSupport())
                return null;
            if (m_supportPositionType != SteelFrameConnectionElements.JointType.BeamToColumnWeb)
                return null;
            double lc1 = GetPlateLength();

            return m_designCode.ColumnWebTyingResistanceWeldedPlate(GetSupportFu(), m_support.Tw, lc1, m_plateThickness, m_weldSize, m_support.T);
        }

        /// <summary>
        /// RESISTANCE TO HOLLOW SECTION COLUMN WALL TYING - WELDED WEB SIDE PLATE
        /// </summary>
        private double? GetHollowSectionColumnWallTyingCapacity()
        {
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
                return null;
            if (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
                return null;
            if (!IsHollowSectionSupport())
                return null;
            // A hollow section needs a wall width for a web or flange joint. A null width makes
            // the check return null.
            double? widht = GetHollowSectionWidth();
            if (!widht.HasValue)
                return null;

            return m_designCode.ColumnWallTyingResistanceWebSidePlate(GetSupportFu(), m_support.Tw, GetPlateLength(), m_plateThickness, m_weldSize, widht.Value);
        }

        #endregion


        #region Shear/Axial load

        private double GetDesignBoltsForce()
        {
            // Matches the demand to the capacity regime: the largest single bolt force when
            // individual checks apply, otherwise the total design shear.
            return IndividualBoltCapacityApply() ? GetMaximumIndividualBoltShearLoad() : GetDesignShear();
        }

        private double GetDesignShear()
        {
            return m_loads.Shear();
        }

        private double GetDesignShearBothSides()
        {
            // The code combines this connection's shear with the opposite side's shear, using the
            // plate length.
            return m_designCode.SupportTotalShearBothSides(GetDesignShear(), GetPlateLength(), m_loads.LeftShear());
        }

        private double GetDesignAxialForce()
        {
            return m_loads.Axial();
        }

        private double GetDesignMomentDueToEccentricity()
        {
            // For example, 100 kN shear at a 60 mm eccentricity gives a 6 kNm moment. It enters
            // the extended shear interaction and the out-of-plane weld force.
            return GetDesignShear() * GetBoltEccentricity();
        }

        private double GetEccentricWeldLoadedOutOfPlaneForce()
        {
            // The code combines axial force, shear, the eccentric moment and plate length into a
            // force per unit length on parallel fillet welds. The final argument is fixed at 2.
            return m_designCode.ElasticEccentricLoadedOutOfPlaneParallelFilletWeldsForce(GetDesignAxialForce(), GetDesignShear(), GetDesignMomentDueToEccentricity(), GetPlateLength(), 2);
        }

        #endregion

        #region Bolt

        private SteelFrameConnectionElements.Calculators.RBolt[] CreateBoltsMatrix(int ncol, int nrow, double spacing, double pitch)
        {
            List<SteelFrameConnectionElements.Calculators.RBolt> matrix = new List<SteelFrameConnectionElements.Calculators.RBolt>();
            // Builds bolts in row-major order: column offset times pitch for the first coordinate
            // and row offset times spacing for the second. Two columns and three rows give six
            // bolts, and index 0 sits at the origin.
            for (int row = 0; row < nrow; row++)
                for (int col = 0; col < ncol; col++)
                    matrix.Add(new SteelFrameConnectionElements.Calculators.RBolt(col * pitch, row * spacing));
            return matrix.ToArray();
        }

        private SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod CreateEccentricallyLoadedElasticBoltGroup(int nrows, int ncols)
        {
            // The load acts at mid-height of the bolt rows, offset by the distance to the first
            // bolt line toward the support. For example, 3 rows at 70 mm put it 70 mm up.
            double x = (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2;
            double y = -m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;
            double magnitude = m_loads.ForceMagnitude();
            double angle = MathEx.DegToRad(m_loads.ForceAngle());
            // The offset from the support goes in the first coordinate and the mid-height in the
            // second. The force angle is converted from degrees to radians.
            SteelFrameConnectionElements.Calculators.Force[] forces = { new SteelFrameConnectionElements.Calculators.Force(y, x, magnitude, angle) };

            // Transverse spacing goes to the column coordinate and longitudinal spacing to the row
            // coordinate. This matches the order of the force coordinates above.
            SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod engineElastic = new SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod(CreateBoltsMatrix(ncols, nrows, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing), forces);
            return engineElastic;
        }

        #endregion

        /// <summary>
        /// Bolt load for slip resistance check
        /// </summary>
        private double GetMaximumIndividualBoltShearServiceLoad()
        {
            // Slip is a service check, so ultimate load sets give zero demand. Other load types
            // use the elastic maximum bolt force.
            if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate) return 0;
            else return GetMaximumIndividualBoltShearLoad();
        }

        /// <summary>
        /// Maximum bolt load
        /// </summary>
        private double GetMaximumIndividualBoltShearLoad()
        {
            SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod engineElastic = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // Builds a fresh elastic bolt group on each call, so the force reflects the current
            // rows, columns and loads.
            return engineElastic.MaxBoltForce;
        }

        private double GetIndividualBoltTearingVertical()
        {
            SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod engineElastic = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // The vertical tear-out load is the direct force's vertical component minus the
            // moment-induced vertical component on bolt index 0.
            return engineElastic.BoltForceByForce.Y - engineElastic.BoltForceByMoment(0).Y;
        }

        private double GetIndividualBoltTearingHorizontalPositive()
        {
            SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod engineElastic = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            return engineElastic.BoltForceByForce.X + engineElastic.BoltForceByMoment(0).X;
        }

        private double GetIndividualBoltTearingHorizontalNegative()
        {
            SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod engineElastic = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // The direct horizontal force takes the sign of the axial load before the moment
            // component is added. With zero axial force only the moment term remains.
            return Math.Sign(GetDesignAxialForce()) * engineElastic.BoltForceByForce.X + engineElastic.BoltForceByMoment(0).X;
        }

        #endregion

        #region Design Checks

        private SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            // The weld size is checked against the code minimum for the current thickness and
            // configuration. No maximum is supplied.
            return new SmallDimensionCheckConstrains(m_weldSize,
                m_designCode.WebSidePlateMinimumWeldSize(m_plateThickness, IsExtendedConfiguration()), null);
        }

        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            // Rows must lie between two and the count that fits the available web height.
            return new IntegerCheckConstrains(BoltsRows, 2, GetMaximumNumberOfBoltRows());
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, GetPlateMinimumThickness(), GetPlateMaximumThickness());
        }

        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // The minimum length is based on the gusset depth when the plate is on a gusset,
            // otherwise on the beam depth. The maximum is the available web height.
            double minLength = m_designCode.MinimumShearConnectorLength(m_webSidePlate.IsConnectedToGusset ? m_beam.SupportingMemberDepth : m_beam.Depth);
            double maxLength = GetAvailableBeamWebHeight();
            return new SmallDimensionCheckConstrains(GetPlateLength(), minLength, maxLength);
        }

        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, SlotDirection slotDirection, double centerEdgeDistance, bool hasVerticalStress, bool applyMaxValue)
        {
            // Extended plates use the machine-cut edge minimum and conventional plates the rolled
            // edge minimum.
            ElementEdgeType edgeType = IsExtendedConfiguration() ? ElementEdgeType.MachineCut : ElementEdgeType.RolledEdge;
            double? maxValue = null;
            // An upper limit is applied only when the caller asks for it and the plate is
            // extended.
            if (applyMaxValue && IsExtendedConfiguration())
                maxValue = m_designCode.WSPExtendedMaximumHorizontalEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, m_bolts.Diameter, centerEdgeDistance),
                m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, edgeType), maxValue);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing)
        {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), m_designCode.WebSidePlateMaximumBoltSpacing(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance()
        {
            // The vertical edge is checked with vertical stress and no maximum. The horizontal
            // edge below is checked without vertical stress and may take the extended maximum.
            return CheckEdgeDistance(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, m_webSidePlate.VerticalEdgeDistance, true, false);
        }

        private SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance()
        {
            return CheckEdgeDistance(m_webSidePlate.HoleType, m_webSidePlate.SlotDirection, m_webSidePlate.HorizontalEdgeDistance, false, true);
        }

        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            // The smaller of the top edge distance and the bottom bolt's edge distance governs the
            // beam's vertical edge check.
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
            // Rotation has no lower bound. The upper limit depends on row count and pitch.
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null, m_designCode.WSPBeamMaxRotationAngle(m_boltsRows, m_bolts.LongitudinalSpacing));
        }

        #endregion

        #region Report structure

        /// <summary>
        /// Report design checks for geometry part
        /// </summary>
        private void ReportGeometryConnector()
        {
            // Each check is passed as a delegate, so it is evaluated against the current sizing
            // values.
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_PlateLength, CheckPlateLength, DataType.NA);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_PlateThickness, CheckPlateThickness, DataType.NA);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FEP_BoltRowsNumber, CheckBoltRowsNumber, IntDataType.None);
        }

        /// <summary>
        /// Report design checks for geometry part
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_PlateVerticalEdgeDistance, CheckPlateVerticalEdgeDistance, DataType.NA);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_PlateHorizontalEdgeDistance, CheckPlateHorizontalEdgeDistance, DataType.NA);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_BoltPitch, CheckVerticalBoltSpacing, DataType.NA);
            // The gauge check is reported only with two or fewer bolt columns.
            if (BoltsColumns <= 2)
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WSP_BoltGauge, CheckHorizontalBoltSpacing, DataType.NA);
        }

        /// <summary>
        /// Report design checks for geometry part
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.CPS_WebDoublerWeldSize, CheckPlateWeldSize, DataType.NA);
        }

        /// <summary>
        /// Report design checks for geometry part
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.CA_BeamHorizontalEdgeDistanceAe1, CheckBeamHorizontalEdgeDistance, DataType.NA);
            if (IsBeamCoped())
                m_designer.ReportCheck(LanguageStrings.LanguageReport.CA_BeamVerticalEdgeDistanceAe4, CheckBeamVerticalEdgeDistance, DataType.NA);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.BeamRotation, CheckBeamEndRotation, DataType.Angle);
            // Dereferences the coped beam helper, so CopedBeamDesign must be set before
            // ReportGeometry runs with a beam connection.
            m_copedBeamDesign.ReportCopedBeamGeometry();
        }

        /// <summary>
        /// Report checking welded connections
        /// </summary>
        private void DesignCheckNo2()
        {
            // Begin and end bracket each report paragraph. The finally block closes the paragraph
            // even if a capacity evaluation throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC2_DesignWelds);
            try
            {
                ReportWeldCapacity();
                ReportAxiallyLoaddedWeldCapacityPerUnitLength();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Report checking high-strength bolts
        /// </summary>
        private void DesignCheckNo3()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC3_DesignBolts);
            try
            {
                ReportConventionalBoltGroupCapacityInShear();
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
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Report checking the web side plate
        /// </summary>
        private void DesignCheckNo4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC4_DesignWebSidePlate);
            try
            {
                ReportPlateShearCapacity();
                ReportExtendedPlateShearCapacity();
                ReportPlateBendingCapacity();
                ReportPlateBlockShearCapacity();
                ReportPlateShearRuptureCapacity();
                ReportPlateFlexuralRuptureCapacity();
                ReportPlateBendingWithVonMisesReductionCapacity();
                ReportPlateFlexuralBucklingCapacity();
                ReportPlateNetAreaTensionCapacity();
                ReportPlateBlockTearingTensionCapacity();
                ReportPlateCompressionCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void DesignCheckNo5()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC5_DesignSupportedMemberShear);
            try
            {
                ReportUncopedBeamShearCapacity();
                // Coped shear is checked by the helper. Uncoped shear was reported just above and
                // returns null for coped beams.
                m_copedBeamDesign.ReportCopedBeamShearCapacity();
                // The net area data must be assigned before the shear rupture report that reads
                // it.
                m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BoltsRows, GetBoltBeamVerticalHoleSize());
                m_copedBeamDesign.ReportBeamShearRuptureCapacity();
                ReportBeamWebNetAreaTensionCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void DesignCheckNo6()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC6_DesignSupportedMemberBlockShear);
            try
            {
                ReportBeamBlockShearCapacity();
                ReportBeamWebBlockTearingTensionCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void DesignCheckNo7()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC7_DesignSupportedMemberBending);
            try
            {
                // The cope eccentricity is set from the helper's cope length and the bolt line
                // distances before the bending report that uses it.
                m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
                m_copedBeamDesign.ReportCopedBeamBendingCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void DesignCheckNo9()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC9_DesignSupportedMemberBuckling);
            try
            {
                // The same eccentricity is set again here, so this buckling check does not depend
                // on check 7 running first.
                m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beam.Gap);
                m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
                m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void DesignCheckNo10()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WSP_DC10_DesignSupportingMember);
            try
            {
                // One-side and both-sides capacities exclude each other through
                // HasOppositeConnectionOnWeb, and the tying checks need axial load.
                ReportSupportingColumnCapacityOneSide();
                ReportSupportingColumnCapacityBothSides();
                ReportHSSSupportLocalShearRupture();
                ReportRolledColumnWebTyingCapacity();
                ReportHollowSectionColumnWallTyingCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        #endregion

        #region Warning activation

        System.Nullable<int> CheckBoltGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }

        System.Nullable<int> CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }

        System.Nullable<int> CheckWeldCategoryForRecommendedDetailing()
        {
            return m_designCode.CheckWeldCategoryForRecommendedDetailing();
        }

        System.Nullable<int> CheckPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_webSidePlate.fyn, m_webSidePlate.PlateType);
        }

        System.Nullable<int> CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.Fyn);
        }

        System.Nullable<int> CheckVonMissesWithReductionApply()
        {
            // Null when the von Mises reduction applies. Otherwise the fixed code is raised as a
            // note in CollectWarnings.
            if (VonMissesWithReductionApply())
                return null;
            return 11;
        }

        System.Nullable<int> CheckUncopedBeamWebSlenderness()
        {
            // Null when the web is within the slenderness limit. Otherwise the fixed code is
            // raised as a note.
            if (UncopedBeamWebSlendernessBelowLimit())
                return null;
            return 38;
        }

        #endregion

        #region Design optimization

        private void OptimizePlateThickness()
        {
            ConnectionDesignFramework.Design.CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            // Each optimization step builds its own capacity set of checks and capacity reporters
            // that depend on the variable being changed.
            info.Reset();

            info.AddCheck(CheckPlateThickness);
            info.AddCapacity(ReportPlateShearCapacity);
            info.AddCapacity(ReportExtendedPlateShearCapacity);
            info.AddCapacity(ReportPlateShearRuptureCapacity);
            info.AddCapacity(ReportPlateBendingCapacity);
            info.AddCapacity(ReportPlateBlockShearCapacity);
            info.AddCapacity(ReportPlateBendingWithVonMisesReductionCapacity);
            info.AddCapacity(ReportPlateFlexuralRuptureCapacity);
            info.AddCapacity(ReportPlateFlexuralBucklingCapacity);
            info.AddCapacity(ReportPlateCompressionCapacity);
            info.AddCapacity(ReportPlateNetAreaTensionCapacity);
            info.AddCapacity(ReportPlateBlockTearingTensionCapacity);

            // Apply design optimization on plate thickness
            double[] thicknessArray = new double[] { 5, 6, 8, 10, 12, 16, 20, 25 };
            // The setter writes m_plateThickness directly, so every registered check re-evaluates
            // against the candidate thickness.
            m_optimizer.OptimizeEnumerator<double>(null,
                (thickness) => { m_plateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; },
                thicknessArray.GetEnumerator(), info);
        }

        private void OptimizeBoltColumns()
        {
            ConnectionDesignFramework.Design.CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportConventionalBoltGroupCapacityInShear);
            info.AddCapacity(ReportBoltsSlipCapacity);
            info.AddCapacity(ReportPlateBlockShearCapacity);
            info.AddCapacity(ReportPlateBendingCapacity);
            info.AddCapacity(ReportPlateBendingWithVonMisesReductionCapacity);
            info.AddCapacity(ReportPlateFlexuralRuptureCapacity);
            info.AddCapacity(ReportBeamBlockShearCapacity);
            info.AddCapacity(ReportPlateNetAreaTensionCapacity);
            info.AddCapacity(ReportPlateBlockTearingTensionCapacity);
            info.AddCapacity(ReportBeamWebBlockTearingTensionCapacity);

            // Columns are increased while below the code's maximum column count. The getter and
            // setter read and write m_boltsColumns.
            m_optimizer.OptimizeNRowBolts(null,
                () => { return m_boltsColumns; },
                (value) => { m_boltsColumns = value; },
                () => { return BoltsColumns < m_designCode.WSPMaximumNumberOfBoltColumns(); },
                info);
        }

        private void OptimizeBoltRows()
        {
            ConnectionDesignFramework.Design.CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            info.Reset();
            info.AddCheck(CheckPlateLength);
            info.AddCheckInteger(CheckBoltRowsNumber);
            info.AddCapacity(ReportConventionalBoltGroupCapacityInShear);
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
            // Rows may grow up to the count that fits the web height, and the plate length and row
            // count checks are part of the set.
            m_optimizer.OptimizeNRowBolts(null,
                () => { return m_boltsRows; },
                (value) => { m_boltsRows = value; },
                () => { return BoltsRows <= GetMaximumNumberOfBoltRows(); },
                info);
        }

        private void OptimizeWeldSize()
        {
            ConnectionDesignFramework.Design.CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            info.Reset();
            info.AddCheck(CheckPlateWeldSize);
            info.AddCapacity(ReportWeldCapacity);
            info.AddCapacity(ReportAxiallyLoaddedWeldCapacityPerUnitLength);

            // The candidate weld sizes come from the design code. The continuation predicate
            // always allows another step.
            m_optimizer.OptimizeWeldSize(null,
               () => { return m_weldSize; },
               (value) => { m_weldSize = value; },
               () => { return true; },
               info,
               m_designCode.AllowedWeldSizesAccordingToWebSidePlateThickness());
        }

        #endregion

        /// <summary>
        /// Stores the collaborators and seeds the four sizing fields from the optimizable
        /// parameters. The coped beam helper must be set afterwards through its property.
        /// </summary>
        public WebSidePlateDesign(Loads.SupportBeamDesignLoadsShearConnectionsAS loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode,
            WebSidePlateDesignInfo webSidePlateInfo, BoltGroupDesignInfo boltsInfo, BeamDesignInfo beamInfo,
            CopeInfo copeInfo, SupportingMemberDesignInfo supportInfo, WebSidePlateOptimizableDesignInfo optimizableParamters,
            SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits Limits, SteelFrameConnectionElements.JointType supportPositionType,
            GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck, int location)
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
            m_supportPositionType = supportPositionType;
            m_location = location;
            m_limits = Limits;
            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_plateThickness = optimizableParamters.PlateThickness;
            m_boltsColumns = optimizableParamters.BoltsColumns;
            m_boltsRows = optimizableParamters.BoltsRows;
            m_weldSize = optimizableParamters.WeldSize;
        }

        #region IDesign Members

        public virtual void Report()
        {
            // The design code description and a blank line are written before the null check, so
            // they appear even without loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            // The template receives this object as the report source, together with the equation
            // nomenclature and the loads' data table.
            SteelFrameConnectionElements.Design.DesignTemplate reportTemplate = new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            reportTemplate.Report();
        }

        public void Optimize()
        {
            // Steps are registered in the order columns, rows, thickness, weld, and then Run is
            // called once on the optimizer.
            OptimizeBoltColumns();
            OptimizeBoltRows();
            OptimizePlateThickness();
            OptimizeWeldSize();
            m_optimizer.Run();
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryConnector();
                ReportGeometryConnectorBeamSide();
                ReportGeometryConnectorSupportSide();
                // Beam-side geometry checks are skipped for gusset connections.
                if (!m_webSidePlate.IsConnectedToGusset)
                    ReportGeometryBeamSide();
            }
            finally { m_designer.ReportEnd(); }
        }

        public void ReportCapacities()
        {
            // Each design check opens and closes its own report paragraph in this fixed order.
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
        /// Collect warning messages
        /// </summary>
        public void CollectWarnings()
        {
            // Compatibility checks
            SupportBeamWarnings supportWarningsGenerator = new SupportBeamWarnings(this, 
                m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits,
                m_supportPositionType, GetSupportingMemberWidth());
            // Compatibility warnings need the supporting member width, which throws for joint
            // types other than the three handled.
            supportWarningsGenerator.AddCompatibilityWarnings();

            // Detailing
            m_designer.AddWarning(this, CheckWeldCategoryForRecommendedDetailing());
            // The von Mises and slenderness checks are raised as notes rather than default
            // warnings.
            m_designer.AddWarning(this, CheckVonMissesWithReductionApply(), WarningTypes.Note);
            m_designer.AddWarning(this, CheckUncopedBeamWebSlenderness(), WarningTypes.Note);

            // Execution
            m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Note);
        }

        private System.Nullable<int> CheckConnectionMoment()
        {
            // Gives a fixed code when the loads carry a moment, and null otherwise.
            return this.m_loads.HasMoment ? 3 : new System.Nullable<int>();
        }

        public void CollectNotes()
        {
            // The recommended detailing checks for bolt grade, bolt diameter and plate and beam
            // grades are added as notes.
            m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            // Exactly one configuration note is added, extended or conventional, based on the
            // current sizing.
            if (IsExtendedConfiguration())
                m_designer.AddNote(LanguageStrings.LanguageReport.Description(ConnectionNotes.WebSidePlateIsExtendedConfiguration));
            else
                m_designer.AddNote(LanguageStrings.LanguageReport.Description(ConnectionNotes.WebSidePlateIsConventionalConfiguration));
        }

        #endregion

        #region IDesignReport Members

        public int Location
        {
            get { return m_location; }
        }

        #endregion

        #region IOptimizationNotification Members

        /// <summary>
        /// An auto-property that this class only stores. Nothing here reads or raises it.
        /// </summary>
        public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }

        /// <summary>
        /// The getters below expose the current optimized values. The BoltsRows and BoltsColumns
        /// getters are used throughout the checks as well.
        /// </summary>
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

        /// <summary>
        /// Assigned by the caller after construction. Several reports and the beam block shear
        /// capacity need it.
        /// </summary>
        public CopedBeamDesign CopedBeamDesign 
        { 
            get { return m_copedBeamDesign; } 
            set { m_copedBeamDesign = value; } 
        }

        #endregion
    }
}
