/*
 * Runs the gusset plate checks for one brace connection against the design code object. It reports
 * geometry checks on the brace slope angle and on the gusset's free-edge slenderness, the gusset's
 * capacities in axial tension and compression, and two warnings raised from caller-supplied
 * delegates. All inputs arrive through the constructor and are read-only, so each check recomputes
 * its values from the same loads, code and geometry structs. Both capacities start from a common
 * dispersion width, which combines the gusset, column and beam dispersion lengths with the
 * members' thicknesses and reduced yield stresses. Results go to the ConnectionDesigner, and each
 * report section is opened with ReportBegin and closed with ReportEnd in a finally block.
 */
using System;
using System.Collections;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using DoubleCheckDelegate = ConnectionDesignFramework.Design.DoubleCheckDelegate;
using SimpleFunctionDelegate = ConnectionDesignFramework.SimpleFunctionDelegate;

namespace ASConnectionDesign.AS4100_1998.Design.Braces
{
    internal class BraceDesign : IDesign,IDesignReport
    {
        /// <summary>
        /// Source of the axial load: GetAxialTension keeps a positive value as tension and
        /// GetAxialCompression keeps a negative one as compression. Report skips all output when
        /// this is null.
        /// </summary>
        private readonly Loads.AxialDesignLoadsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly BraceSpecialGeometryInfo m_brace;
        private readonly AdjacentMembersDesignInfo m_membersInfo;
        /// <summary>
        /// ConsiderGussetPlateEccentricity reads this only for bolted flat shapes; when it is null,
        /// the decision rests on the brace shape alone.
        /// </summary>
        private readonly HollowSectionEndConnectionType? m_hollowEndConnectionType;
        private readonly int m_location;
        private readonly double m_slopeAngle;
        private readonly double m_gussetUnbracedLength;
        private readonly double m_braceSetback;
        private readonly double m_braceWeldedLength;
        private readonly bool m_braceIsBoltedToGusset;
        private readonly ASGussetConfiguration m_configuration;
        /// <summary>
        /// Optional check set by the caller; when it is null, CheckGussetGeometryCoordinates
        /// returns null and that value is passed to AddWarning.
        /// </summary>
        public GetBooleanDelegate CheckGussetCoordinatesGeometry { get; set; }
        public GetBooleanDelegate CheckBranchCollisionWithChord { get; set; }

        /// <summary>
        /// Everything is stored as given, with no validation; a shape or configuration outside the
        /// switches below only surfaces later, as an ArgumentException from the check that reads
        /// it.
        /// </summary>
        public BraceDesign(Loads.AxialDesignLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, BraceSpecialGeometryInfo braceInfo, AdjacentMembersDesignInfo membersInfo, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double gussetUnbracedLength, double braceSetback, double braceWeldedLength, bool braceIsBoltedToGusset, ASGussetConfiguration configuration, int location)
        {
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
            // Geometry checks go in a detailing-requirements paragraph; the finally block calls
            // ReportEnd even when a check throws, so begin and end calls stay paired on the
            // designer.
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
            DesignCheck_CapacityOfGussetInAxialTension();
            DesignCheck_CapacityOfGussetInAxialCompression();
        }

        public void CollectWarnings()
        {
            // Each helper returns null when its delegate is unset or its check passes, and a fixed
            // number otherwise; AddWarning receives that value as it is.
            m_designer.AddWarning(this, CheckGussetGeometryCoordinates(), WarningTypes.Warning);
            m_designer.AddWarning(this, CheckBranchCollidesWithChord(), WarningTypes.Warning);
        }

        public void CollectNotes()
        {
        }

        public int Location
        {
            get { return m_location; }
        }

        public void Optimize()
        {
        }

        public void Report()
        {
            // Without loads there is nothing to check, so the whole report is skipped.
            if (m_loads == null)
                return;
            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }


        private void ReportGeometryBrace()
        {
            // Both checks are passed as method groups, so the designer decides when to call them;
            // the slope check builds its constraint from the slope angle and the code's minimum
            // slope angle.
            m_designer.ReportCheck(LanguageReport.BraceSlopeAngle, CheckBraceSlopeAngle, DataType.CERTIFICATION);
            m_designer.ReportCheck(LanguageReport.GussetEdgeSlenderness, CheckGussetEdgeSlenderness, DataType.CERTIFICATION);
        }

        private void DesignCheck_CapacityOfGussetInAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_G_DesignAxialTension);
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

        private RCapacity ReportGussetTensileYieldingCapacity()
        {
            // Capacity comes from GetGussetTensileYieldingResistance and demand from
            // GetAxialTension; the capacity is null for a non-tensile load or for a dispersion
            // width too small to use, as traced below.
            return m_designer.ReportCapacity(GetGussetTensileYieldingResistance, GetAxialTension, 155, m_location);
        }

        private double? GetGussetTensileYieldingResistance()
        {
            // GetAxialTension raises any compression to the force tolerance, so a load of -50
            // arrives here as the tolerance, is not greater than itself, and gives no tension
            // capacity.
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignCodeAS.ToleranceForForces()))
                return null;

            // A dispersion width no larger than the length tolerance also returns null, before any
            // area is computed.
            if (!MathEx.IsGreaterThan(GetGussetDispersionWidth(), DesignCodeAS.ToleranceForLengths()))
                return null;
            // Yielding uses the reduced gusset yield stress from GetGussetPlateFy, not the nominal
            // material value.
            double gross = m_designCode.PlateGrossAreaInTensionAtg(GetGussetDispersionWidth(), m_brace.GussetThickness);
            return m_designCode.TensionYieldingGrossSection(gross, GetGussetPlateFy());
        }

        private double GetGussetDispersionWidth()
        {
            // Combines the three dispersion lengths with each member's thickness and reduced yield
            // stress; an absent beam contributes 0 for both its thickness and its yield stress.
            // The tension and compression capacities both use this width.
            return m_designCode.GussetPlateDispersionLength(m_brace.GussetDispersionLengths.LengthOverGusset, m_brace.GussetDispersionLengths.LengthOverColumn, m_brace.GussetDispersionLengths.LengthOverBeam,
               m_membersInfo.SupportThickness, GetSupportFy(), m_brace.GussetThickness, GetGussetPlateFy(), (m_membersInfo.BeamThickness.HasValue ? m_membersInfo.BeamThickness.Value : 0), (GetBeamFy().HasValue ? GetBeamFy().Value : 0));
        }

        private double GetGussetPlateFy()
        {
            // Gives the yield stress the code allows for the gusset at its thickness and plate
            // component type, starting from the nominal material value; the edge slenderness limit
            // also uses it.
            return m_designCode.MinimumYieldStressConnectors(m_brace.GussetThickness, m_brace.GussetMaterialFyn, m_brace.GussetPlateComponentType);
        }

        private double GetSupportFy()
        {
            // Support yield stress follows the member rule, with the support thickness and
            // built-up flag; a missing support material arrives here as a nominal 0.0.
            return m_designCode.MinimumYieldStressMembers(m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFyn, m_membersInfo.SupportIsBuiltUp);
        }

        private double? GetBeamFy()
        {
            // A missing beam gives a null BeamThickness or BeamMaterialFyn, and then no yield stress.
            var beamThicknessNotNull = m_membersInfo.BeamThickness != null;
            var beamMaterialFyNotNull = m_membersInfo.BeamMaterialFyn != null;
            if (beamThicknessNotNull && beamMaterialFyNotNull)
                return m_designCode.MinimumYieldStressMembers((double) m_membersInfo.BeamThickness, (double) m_membersInfo.BeamMaterialFyn, m_membersInfo.BeamIsBuiltUp);
            return null;
        }

        private RCapacity ReportGussetCompressionCapacity()
        {
            // Demand is GetAxialCompression, negative for a compressive load, and capacity is
            // GetGussetCompressiveStrength.
            return m_designer.ReportCapacity(GetGussetCompressiveStrength, GetAxialCompression, 151, m_location);
        }

        private double? GetGussetCompressiveStrength()
        {
            // A brace bolted to the gusset gets no gusset compression capacity from this method.
            if (m_braceIsBoltedToGusset)
                return null;

            // GetAxialCompression returns a tensile load as the force tolerance, whose absolute
            // value is not greater than the tolerance, so tension gives null here; a load of -80
            // gives 80 and goes on.
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeAS.ToleranceForForces()))
                return null;
            // Plate compressive strength is taken over the unbraced gusset length, with the
            // configuration's effective length factor; the false argument is the same on every
            // call here.
            double eccentricCompressionStrength =
                m_designCode.DesignPlateCompressiveStrength(GetGussetDispersionWidth(), m_brace.GussetThickness,
                                                                GetGussetPlateFy(),
                                                                 m_gussetUnbracedLength,
                                                                 GetEffectiveLengthFactor(), false,
                                                                 ConsiderGussetPlateEccentricity());
            double gussetMinorAxisBendingCapacity =
                m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetGussetPlateFy(), GetGussetDispersionWidth(), m_brace.GussetThickness);

            // The final capacity combines the minor-axis bending capacity with the compressive
            // strength, using the brace and gusset thicknesses and whether the brace shape counts
            // as eccentric.
            return m_designCode.BraceTabPlateEccentricCompressionCapacity(gussetMinorAxisBendingCapacity, eccentricCompressionStrength, m_brace.Thickness, m_brace.GussetThickness, ConsiderBraceEccentricity());
        }

        private bool ConsiderGussetPlateEccentricity()
        {
            // The end-connection switch applies only to bolted flat shapes with a known end type;
            // every other case, including a null end type, goes to the shape switch.
            if (IsBoltedPlateForHollowSection() && m_hollowEndConnectionType != null)
            {
                switch (m_hollowEndConnectionType.Value)
                {
                    case HollowSectionEndConnectionType.GussetPlateBoltedCurvedSection:
                    case HollowSectionEndConnectionType.GussetPlateWeldedCurvedSection:
                    case HollowSectionEndConnectionType.GussetPlateBoltedCurvedSectionTeeCap:
                        return true;
                    case HollowSectionEndConnectionType.CapPlateWeldedCurvedSection:
                    case HollowSectionEndConnectionType.CapPlateWeldedCurvedSectionTeeCap:
                    case HollowSectionEndConnectionType.GussetPlateWeldedFlatSection:
                    case HollowSectionEndConnectionType.TeeCapWeldedCurvedSection:
                        return false;
                    default:
                        // Any end type not listed above reaches this ArgumentException.
                        throw new ArgumentException();
                }
            }
            // A shape outside the listed cases throws ArgumentException;
            // GetGussetCompressiveStrength calls this method, ConsiderBraceEccentricity and
            // GetEffectiveLengthFactor, so a shape that throws in any of them fails the
            // compression check.
            switch (m_brace.Shape)
            {
                case SectionShapes.BOLTED_FLAT_STEEL:
                case SectionShapes.BOLTED_FLAT_ANGLE:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    // Bolted flat shapes and hollow sections count as eccentric only when they are
                    // bolted to the gusset.
                    return m_braceIsBoltedToGusset;
                case SectionShapes.L:
                case SectionShapes.HSB_RIGHT_CHANNEL:
                case SectionShapes.HSB_TWO_ANGLES:
                case SectionShapes.HSB_TWO_ANGLES_PACKED:
                    return true;
                case SectionShapes.I:
                case SectionShapes.UC:
                case SectionShapes.C:
                    return false;
                default:
                    throw new ArgumentException();
            }
        }

        private bool ConsiderBraceEccentricity()
        {
            // Only L, HSB_RIGHT_CHANNEL and HSB_TWO_ANGLES count as eccentric braces; any shape
            // value not listed throws ArgumentException.
            switch (m_brace.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.BOLTED_FLAT_STEEL:
                case SectionShapes.BOLTED_FLAT_ANGLE:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.UC:
                case SectionShapes.C:
                    return false;
                case SectionShapes.L:
                case SectionShapes.HSB_RIGHT_CHANNEL:
                case SectionShapes.HSB_TWO_ANGLES:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }

        private double GetAxialTension()
        {
            // Max keeps a tensile load and raises anything at or below the force tolerance up to
            // the tolerance; for example, 120 stays 120 and -50 becomes the tolerance.
            return Math.Max(m_loads.Axial(), DesignCodeAS.ToleranceForForces());
        }

        private double GetEffectiveLengthFactor()
        {
            // Corner gussets use 0.6, or 0.5 for a single angle or a parallel flange channel. Y and
            // K gussets use 1.2.
            switch (m_configuration)
            {
                case ASGussetConfiguration.Corner:
                    switch (m_brace.Shape)
                    {
                        case SectionShapes.I:
                        case SectionShapes.BOLTED_FLAT_STEEL:
                        case SectionShapes.BOLTED_FLAT_ANGLE:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                        case SectionShapes.HSB_TWO_ANGLES:
                        case SectionShapes.HSB_RIGHT_CHANNEL:
                        case SectionShapes.UC:
                            return 0.6;
                        case SectionShapes.L:
                        case SectionShapes.C:
                            return 0.5;
                        default:
                            throw new ArgumentException();
                    }
                case ASGussetConfiguration.Y:
                case ASGussetConfiguration.K:
                    return 1.2;
            }
            // Configurations other than Corner, Y and K end here.
            throw new ArgumentException();
        }

        private double GetAxialCompression()
        {
            // Mirror of GetAxialTension: Min keeps a compressive load, so -80 stays -80, and
            // lowers any tension to the force tolerance.
            return Math.Min(m_loads.Axial(), DesignCodeAS.ToleranceForForces());
        }

        private double GetCleatAssemblyUnbracedLength()
        {
            return m_gussetUnbracedLength + m_braceSetback + m_braceWeldedLength;
        }

        private bool IsBoltedPlateForHollowSection()
        {
            var types = new ArrayList {SectionShapes.BOLTED_FLAT_ANGLE, SectionShapes.BOLTED_FLAT_STEEL};
            // The ArrayList holds boxed enum values and Contains compares them by value, so the
            // brace shape matches either entry.
            return types.Contains(m_brace.Shape);
        }

        private bool IsGussetAndBraceBucklingApplicable()
        {
            return m_hollowEndConnectionType != null;
        }

        private SmallDimensionCheckConstrains CheckBraceSlopeAngle()
        {
            return new SmallDimensionCheckConstrains(m_slopeAngle, m_designCode.BracingMinimumSlopeAngle());
        }

        private SmallDimensionCheckConstrains CheckGussetEdgeSlenderness()
        {
            // Slenderness comes from the free-edge length and the gusset thickness; the limit uses
            // the gusset's modulus and the reduced stress from GetGussetPlateFy, so changing that
            // stress rule also moves this limit.
            return new SmallDimensionCheckConstrains(m_designCode.GussetEdgeBucklingSlenderness(m_brace.FreeEdgeLength, m_brace.GussetThickness), null, m_designCode.GussetEdgeBucklingSlendernessLimit(m_brace.GussetMaterialE, GetGussetPlateFy()));
        }

        private int? CheckGussetGeometryCoordinates()
        {
            // When the delegate is unset the check does not run, and no warning value is returned.
            if (CheckGussetCoordinatesGeometry != null)
            {
                bool passed = CheckGussetCoordinatesGeometry();
                if (passed)
                    return null;
                // A failed check returns this fixed value, which CollectWarnings passes to
                // AddWarning.
                return 45;
            }
            return null;
        }

        private int? CheckBranchCollidesWithChord()
        {
            if (CheckBranchCollisionWithChord != null)
            {
                bool passed = CheckBranchCollisionWithChord();
                if (passed)
                    return null;
                return 46;
            }
            return null;
        }
    }
}
