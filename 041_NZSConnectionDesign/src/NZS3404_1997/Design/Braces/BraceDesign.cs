/*
 * Checks a brace's gusset plate under axial load. It reports two detailing checks (brace slope
 * angle and gusset free-edge slenderness), the gusset's tension yielding and compression
 * capacities, and blocking warnings from optional geometry delegates. All inputs are fixed at
 * construction, and every check and capacity is recomputed on demand from the stored brace,
 * adjacent-member and load data through DesignCodeNZS. ConnectionDesigner drives the reporting:
 * capacity and check methods are passed to it as delegates, and each report section sits inside a
 * ReportBegin/ReportEnd pair. Report hands the designer, this object and the load table to
 * SimpleDesignTemplate.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.Braces
{
    internal class BraceDesign : IDesign, IDesignReport
    {
        /// <summary>
        /// The same location value is passed to both ReportCapacity calls below.
        /// </summary>
        public int Location => m_location;

        private readonly AxialDesignLoadsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;

        private readonly BraceSpecialGeometryInfo m_brace;
        private readonly AdjacentMembersDesignInfo m_membersInfo;
        /// <summary>
        /// Null when no hollow-section end connection type is given; null sends
        /// ConsiderGussetPlateEccentricity to its shape-based rules and makes
        /// IsGussetAndBraceBucklingApplicable false.
        /// </summary>
        private readonly HollowSectionEndConnectionType? m_hollowEndConnectionType;
        private readonly int m_location;
        private readonly double m_slopeAngle;
        private readonly double m_gussetUnbracedLength;
        private readonly double m_braceSetback;
        private readonly double m_braceWeldedLength;
        /// <summary>
        /// When true, GetGussetCompressiveStrength returns null, and for hollow shapes with no end
        /// type it decides whether gusset eccentricity is considered.
        /// </summary>
        private readonly bool m_braceIsBoltedToGusset;
        private readonly NZSGussetConfiguration m_configuration;

        /// <summary>
        /// Both arguments are delegates, so the resistance and the clamped tension are computed
        /// when the designer calls them, not here.
        /// </summary>
        private RCapacity ReportGussetTensileYieldingCapacity() =>
            m_designer.ReportCapacity(GetGussetTensileYieldingResistance, GetAxialTension,
                236, m_location);

        private RCapacity ReportGussetCompressionCapacity() =>
            m_designer.ReportCapacity(GetGussetCompressiveStrength, GetAxialCompression,
                228, m_location);

        /// <summary>
        /// True for round and rectangular hollow sections; ArrayList.Contains compares the boxed
        /// enum values with Equals.
        /// </summary>
        private bool IsBoltedPlateForHollowSection() =>
            new ArrayList(new[] {SectionShapes.HSS_ROUND, SectionShapes.HSS_RECT})
                .Contains(m_brace.Shape);
        private double GetGussetPlateFy() => m_designCode
            .MinimumYieldStressConnectors(m_brace.GussetThickness, m_brace.GussetMaterialFyn, m_brace.GussetPlateComponentType);

        private double GetSupportFy() => m_designCode
            .MinimumYieldStressMembers(m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFyn, m_membersInfo.SupportIsBuiltUp);

        /// <summary>
        /// Null when either the beam thickness or the beam Fyn is missing, so a gusset with no beam
        /// has no beam yield stress.
        /// </summary>
        private double? GetBeamFy() => m_membersInfo.BeamThickness == null || m_membersInfo.BeamMaterialFyn == null ? 
            null : 
            m_designCode.MinimumYieldStressMembers(m_membersInfo.BeamThickness.Value, m_membersInfo.BeamMaterialFyn.Value, m_membersInfo.BeamIsBuiltUp);

        /// <summary>
        /// With no beam, its thickness and yield stress go in as 0; the support and gusset yield
        /// stresses are recomputed on every call.
        /// </summary>
        private double GetGussetDispersionWidth() => m_designCode
            .GussetPlateDispersionLength(m_brace.GussetDispersionLengths.LengthOverGusset, m_brace.GussetDispersionLengths.LengthOverColumn,
                m_brace.GussetDispersionLengths.LengthOverBeam, 
                m_membersInfo.SupportThickness, GetSupportFy(),
                m_brace.GussetThickness, GetGussetPlateFy(), 
                m_membersInfo.BeamThickness ?? 0, GetBeamFy() ?? 0);

        private bool ConsiderGussetPlateEccentricity()
        {
            if (IsBoltedPlateForHollowSection() && m_hollowEndConnectionType != null)
            {
                switch (m_hollowEndConnectionType.Value)
                {
                    case HollowSectionEndConnectionType.WeldedDirectly:
                    case HollowSectionEndConnectionType.WeldedToPlate:
                    case HollowSectionEndConnectionType.WeldedThroughFillerPlate:
                        return true;

                    case HollowSectionEndConnectionType.BoltedToPlate:
                    case HollowSectionEndConnectionType.BoltedThroughFillerPlate:
                    case HollowSectionEndConnectionType.BoltedThroughFittedTongue:
                    case HollowSectionEndConnectionType.BoltedAndWeldedThroughFittedTongue:
                        return false;

                    // Any end connection type not listed throws instead of falling through to the
                    // shape rules.
                    default:
                        throw new ArgumentException();
                }
            }

            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_ROUND:
                case SectionShapes.HSS_RECT:
                    return m_braceIsBoltedToGusset;

                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.PairedPlate:
                    return true;

                case SectionShapes.TwinChannel:
                case SectionShapes.TwinAngleBackToBack:
                case SectionShapes.DoubleAnglesStar:
                    return false;

                default:
                    throw new ArgumentException();
            }
        }
        private bool ConsiderBraceEccentricity()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_ROUND:
                case SectionShapes.HSS_RECT:
                case SectionShapes.TwinChannel:
                case SectionShapes.TwinAngleBackToBack:
                case SectionShapes.DoubleAnglesStar:
                    return false;

                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I:
                    return true;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Corner gussets use 0.6, or 0.5 for single angles and back-to-back twin angles; an
        /// unlisted shape or configuration throws ArgumentException. The factor goes with
        /// m_gussetUnbracedLength into DesignPlateCompressiveStrength.
        /// </summary>
        private double GetEffectiveLengthFactor()
        {
            switch (m_configuration)
            {
                case NZSGussetConfiguration.Corner:
                    switch (m_brace.Shape)
                    {
                        case SectionShapes.HSS_ROUND:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.TwinChannel:
                        case SectionShapes.DoubleAnglesStar:
                        case SectionShapes.C:
                        case SectionShapes.I:
                            return 0.6;

                        case SectionShapes.L:
                        case SectionShapes.TwinAngleBackToBack:
                            return 0.5;

                        default:
                            throw new ArgumentException();
                    }

                // Y and K configurations use 1.2 whatever the brace shape.
                case NZSGussetConfiguration.Y:
                case NZSGussetConfiguration.K:
                    return 1.2;

                default:
                    throw new ArgumentException();
            }
        }

        private double GetCleatAssemblyUnbracedLength()
        {
            // Plain sum of the three lengths, for example 150 + 40 + 60 gives 250 in the inputs'
            // length unit.
            return m_gussetUnbracedLength+ m_braceSetback + m_braceWeldedLength;
        }

        /// <summary>
        /// True only when a hollow-section end connection type was supplied.
        /// </summary>
        private bool IsGussetAndBraceBucklingApplicable() => m_hollowEndConnectionType != null;

        /// <summary>
        /// Slope angle against the code's minimum, with no maximum passed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBraceSlopeAngle() =>
            new SmallDimensionCheckConstrains(m_slopeAngle, m_designCode.BracingMinimumSlopeAngle(), null);

        /// <summary>
        /// Free-edge slenderness from the edge length and gusset thickness, checked against an
        /// upper limit from the gusset's E and design yield stress, with no lower bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckGussetEdgeSlenderness() => 
            new SmallDimensionCheckConstrains(m_designCode.GussetEdgeBucklingSlenderness(m_brace.FreeEdgeLength, m_brace.GussetThickness),
                null, m_designCode.GussetEdgeBucklingSlendernessLimit(m_brace.GussetMaterialE, GetGussetPlateFy()));

        private double? GetGussetTensileYieldingResistance()
        {
            // Returns null, so no capacity is computed, when tension or dispersion width does not
            // exceed its tolerance. A zero or compressive load makes GetAxialTension equal the
            // force tolerance itself, so it exits here.
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignCodeNZS.ToleranceForForces()) || !MathEx.IsGreaterThan(GetGussetDispersionWidth(), DesignCodeNZS.ToleranceForLengths()))
                return null;

            // Gross area from dispersion width and gusset thickness, then gross-section yielding
            // with the gusset's thickness-dependent yield stress.
            var af = m_designCode.PlateGrossAreaInTensionAtg(GetGussetDispersionWidth(), m_brace.GussetThickness);
            return m_designCode.TensionYieldingGrossSection(af, GetGussetPlateFy());
        }

        private double? GetGussetCompressiveStrength()
        {
            // A gusset bolted to the brace skips this compression capacity entirely.
            if (m_braceIsBoltedToGusset)
                return null;

            // Under tension GetAxialCompression returns the positive tolerance, which does not
            // exceed itself, so tension exits here; for example axial +80 gives Min(80, tol) =
            // tol.
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeNZS.ToleranceForForces()))
                return null;

            // Plate strength over the dispersion width using the gusset's unbraced length and the
            // configuration's effective length factor; gusset eccentricity comes from
            // ConsiderGussetPlateEccentricity.
            double axialCapacityForPlateComponents =
                m_designCode.DesignPlateCompressiveStrength(GetGussetDispersionWidth(), m_brace.GussetThickness, GetGussetPlateFy(),
                    m_gussetUnbracedLength, GetEffectiveLengthFactor(),
                    false, ConsiderGussetPlateEccentricity());

            double minorAxisBendingCapacity =
                m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetGussetPlateFy(), GetGussetDispersionWidth(),
                    m_brace.GussetThickness);

            return m_designCode.BraceTabPlateEccentricCompressionCapacity(minorAxisBendingCapacity, axialCapacityForPlateComponents,
                m_brace.Thickness, m_brace.GussetThickness, ConsiderBraceEccentricity());
        }

        /// <summary>
        /// Never below the force tolerance, so a compressive load gives the tolerance instead of a
        /// negative value.
        /// </summary>
        private double GetAxialTension() => Math.Max(m_loads.Axial(), DesignCodeNZS.ToleranceForForces());
        /// <summary>
        /// Never above the tolerance, so compression stays negative (axial -120 gives -120); hence
        /// Math.Abs in GetGussetCompressiveStrength.
        /// </summary>
        private double GetAxialCompression() => Math.Min(m_loads.Axial(), DesignCodeNZS.ToleranceForForces());

        /// <summary>
        /// Both checks go in as delegates and are evaluated when the designer reports them.
        /// </summary>
        private void ReportGeometryBrace()
        {
            m_designer.ReportCheck(LanguageReport.BraceSlopeAngle,
                CheckBraceSlopeAngle, DataType.None);

            m_designer.ReportCheck(LanguageReport.GussetEdgeSlenderness,
                CheckGussetEdgeSlenderness, DataType.None);
        }

        private void DesignCheck_CapacityOfGussetInAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_G_DesignAxialTension);
            // The finally keeps ReportBegin and ReportEnd paired even if a calculation throws, for
            // example ArgumentException from an unsupported shape.
            try
            {
                ReportGussetTensileYieldingCapacity(); 
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheck_CapacityOfGussetInAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_Z_DesignGussetAxialCompression);
            try
            {
                ReportGussetCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// With no delegate set the check is skipped and returns null; a false result gives warning
        /// code 53, a true one null.
        /// </summary>
        private int? CheckGussetGeometryCoordinates()
        {
            if (CheckGussetCoordinatesGeometry != null)
                return CheckGussetCoordinatesGeometry() ? null : 53;

            return null;
        }

        private int? CheckBranchCollidesWithChord()
        {
            // Same pattern as the coordinates check, with code 54 when the delegate returns false.
            if (CheckBranchCollisionWithChord != null)
                return CheckBranchCollisionWithChord() ? null : 54;

            return null;
        }

        /// <summary>
        /// Optional callbacks set after construction; they take effect only if assigned before
        /// CollectWarnings reads them.
        /// </summary>
        public GetBooleanDelegate CheckGussetCoordinatesGeometry { get; set; }

        public GetBooleanDelegate CheckBranchCollisionWithChord { get; set; }

        public BraceDesign(AxialDesignLoadsNZS loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, 
            BraceSpecialGeometryInfo braceInfo, AdjacentMembersDesignInfo membersInfo, HollowSectionEndConnectionType? hollowEndConnectionType,
            double slopeAngle, double gussetUnbracedLength, double braceSetback, double braceWeldedLength, bool braceIsBoltedToGusset, 
            NZSGussetConfiguration configuration, int location)
        {
            // Arguments are stored as given with no validation; loads may be null, in which case
            // Report returns at once.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_brace = braceInfo;

            m_membersInfo = membersInfo;
            m_hollowEndConnectionType = hollowEndConnectionType;
            
            m_location = location;

            m_slopeAngle = slopeAngle;
            m_gussetUnbracedLength = gussetUnbracedLength;
            m_braceSetback = braceSetback;
            m_braceWeldedLength = braceWeldedLength;

            m_braceIsBoltedToGusset = braceIsBoltedToGusset;

            m_configuration = configuration;
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryBrace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Tension section first, then compression; each opens and closes its own report
            // paragraph.
            DesignCheck_CapacityOfGussetInAxialTension();
            DesignCheck_CapacityOfGussetInAxialCompression();
        }

        public void CollectWarnings()
        {
            // Both results are added as blocking warnings; null comes from a passing check or an
            // unset delegate.
            m_designer.AddWarning(this, CheckGussetGeometryCoordinates(), WarningTypes.Blocking);
            m_designer.AddWarning(this, CheckBranchCollidesWithChord(), WarningTypes.Blocking);

        }
        public void CollectNotes() { }

        public void Optimize()
        {

        }
        public void Report()
        {
            // Without loads there is no data table, so the template is never built.
            if (m_loads == null) return;
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
    }
}
