/*
 * Checks a brace branch and its gusset against AISC 341 seismic rules, on top of the general
 * branch design it extends. Required tensile and compressive strengths come from the brace
 * section, its material and the frame type (OCBF or SCBF), not from analysis results. Capacity
 * reports add compression strength, with reinforcement weld capacity for SCBF. Geometry reports
 * add slenderness, width-to-thickness, fold-line, free-edge and weld-size checks, and warnings are
 * raised as integer codes. Optimize sizes a reinforcement plate by writing m_plateWidth,
 * m_plateThickness and m_weldLength, which the public properties expose. It then runs the
 * optimizer and fires AfterOptimization.
 */
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.Branches;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.Reports;
using General.Core;
using System;
using System.Collections;
using System.Linq;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace AISCConnectionDesign.AISC341.Design
{
    /// <summary>
    /// Seismic branch design: keeps its own references to objects also handed to the base class, so
    /// its seismic checks can read loads, geometry and both design codes directly.
    /// </summary>
    internal class BranchDesignSeismic : BranchDesign
    {
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Load envelope read for plain and amplified axial values; the amplified ones decide
        /// whether rupture and reinforcement-weld capacities are reported at all.
        /// </summary>
        private readonly BraceDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// General AISC 360 code object; compression buckling, weld capacity, fillet weld limits
        /// and the OCBF compressive demand go through it.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Seismic code object used for brace rupture, tensile demands, SCBF compressive demand,
        /// slenderness limits, width-to-thickness limits and free-edge limits.
        /// </summary>
        private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
        private readonly DesignParametersAISC m_designParameters;
        private readonly BranchGeometryInfo m_branch;
        private readonly GussetGeometryInfo m_gusset;
        /// <summary>
        /// Extra branch and gusset geometry: length, radii of gyration, E, Ry, Rt, free-edge and
        /// fold-line distances.
        /// </summary>
        private readonly BranchGussetAdditionalGeometryInfo m_additionalGeometry;
        /// <summary>
        /// When false and directly welded info is assigned, the reinforcement weld demand follows
        /// the welded-connection branches of GetRequiredReinforcementWeldStrength.
        /// </summary>
        private readonly bool m_branchIsBoltedToGusset;
        /// <summary>
        /// Location tag passed with each ReportCapacity call.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Only its Thickness is read, to seed m_plateThickness in the constructor.
        /// </summary>
        private ReinforcementOptimizableInfo m_optimizableParameters;

        #region Seismic Methods

        /// <summary>
        /// Calculates the maximum width of a reinforcement plate
        /// </summary>
        /// <returns></returns>
        private double GetReinforcementMaxWidth()
        {
            switch (m_branch.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    return m_branch.OutOfPlaneWidth + 2.0 * GetReinforcementInfo().WeldSize + 1.0 * GlobalUnitSystem.Length.In;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return m_branch.InPlaneDepth - 3.0 * m_branch.Thickness - 2.0 * GetReinforcementInfo().WeldSize;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return 0.0;
                case ConnectionDesignFramework.Database.SectionShapes.L:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.Z:
                case ConnectionDesignFramework.Database.SectionShapes.LDouble:
                    return m_branch.InPlaneDepth + 2.0 * GetReinforcementInfo().WeldSize + 1.0 * GlobalUnitSystem.Length.In;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Checks the fit of plate inside the branch
        /// </summary>
        /// <returns></returns>
        private bool IsReinforcementCompatible()
        {
            var shape = m_branch.Shape;
            if (shape == ConnectionDesignFramework.Database.SectionShapes.I ||
                shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ||
                shape == ConnectionDesignFramework.Database.SectionShapes.T)
            {
                // Only I, T and rectangular HSS are compared. The width must be strictly below the
                // limit plus the section tolerance, so a plate exactly at the limit still fits.
                // All other shapes count as compatible, including circular HSS, whose limit would
                // be 0.
                return GetReinforcementInfo().Width < GetReinforcementMaxWidth() + DesignTolerances.SectionDimension;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Calculates the compression strength of the branch in axial compression
        /// </summary>
        /// <returns></returns>
        private double? GetCompressionStrength()
        {
            // Null when compression is within the force tolerance, so a tension-only brace gets no
            // compression capacity.
            if (Math.Abs(m_loads.AxialCompression()) < DesignTolerances.Force)
            {
                return null;
            }

            // Buckling uses the full branch length and the minimum radius of gyration, so the
            // weakest axis governs. The remaining factors are passed as 1.
            return m_designCode.FlexuralBuckling(m_branch.MaterialFy, m_additionalGeometry.BranchMaterialE,
                1, m_additionalGeometry.BranchLength, m_additionalGeometry.MinRadiusOfGyration,
                m_branch.SectionArea, 1, 1);
        }

        /// <summary>
        /// Calculates the weld capacity of the reinforcement plate connection
        /// </summary>
        /// <returns></returns>
        private double? GetReinforcementWeldCapacity()
        {
            // The absolute value is tested, so either tension or compression beyond the tolerance
            // makes the weld capacity apply.
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
            {
                return null;
            }
            
            var weldLineLength = GetReinforcementInfo().Length;

            // Each fillet runs the plate's full length, and the fillet count is two per plate.
            // With two plates 10 in long, that is four 10 in fillets. The weld size is converted
            // with WeldTools.WeldSizeToWeldD before it reaches the capacity formula.
            return m_designCode.WeldCapacitySimple(weldLineLength, GetReinforcementInfo().WeldFexx,
                GetTotalFilletsNumber(), WeldTools.WeldSizeToWeldD(GetReinforcementInfo().WeldSize));
        }

        /// <summary>
        /// Rupture capacity: null when amplified tension is below the force tolerance. Only SCBF
        /// uses the seismic formula; any other system falls back to the base calculation.
        /// </summary>
        protected override double? GetBranchTensionRupture()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
            {
                return null;
            }
            if (m_designParameters.BracingSystem == BracedFrameType.SCBF)
            {
                var branchNetArea = GetBranchNetArea();
                var shearLengthFactor = GetShearLagFactor(branchNetArea);
                // The reinforcement net area adds to the branch net area before the shear lag
                // factor is applied. The shear lag factor itself is computed from the branch net
                // area alone.
                double effectiveArea = m_designCode.GetEffectiveArea(branchNetArea + GetReinforcementNetArea(), shearLengthFactor);
                // Uses the expected-rupture factor Rt with Fu on that effective area.
                return m_designCodeSeismic.BraceTensileRupture(m_additionalGeometry.BranchMaterialRt, m_branch.MaterialFu, effectiveArea);
            }

            return base.GetBranchTensionRupture();
        }

        /// <summary>
        /// Gets the required tension strength of the member without calling an analys result for seismic loading combinations
        /// </summary>
        /// <returns></returns>
        private double GetRequiredTensileStrength()
        {
            // Only OCBF takes the OCBF formula; every other bracing system falls through to the
            // SCBF one. Both use Fy, Ry and gross area.
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return m_designCodeSeismic.GetRequiredOCBFTensileStrength(m_branch.MaterialFy, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea);
            }

            return m_designCodeSeismic.GetRequiredSCBFTensileStrength(m_branch.MaterialFy, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea);
        }

        /// <summary>
        /// The reinforcement plates' fillet welds: each plate is welded to the member along both its
        /// long edges (048's brace drawings draw the pair of fillets of each plate).
        /// </summary>
        private int GetTotalFilletsNumber()
        {
            // For example, two reinforcement plates give four fillets.
            return 2 * GetNumberOfReinforcementPlates();
        }

        /// <summary>
        /// The brace's required axial strength Pu of the width-to-thickness limits (341 Table D1.1,
        /// Ca = Pu / (phi Py)): its amplified axial compression.
        /// </summary>
        private double GetRequiredAxialStrength()
        {
            // The absolute value keeps Pu positive whatever sign the load object gives
            // compression; it feeds every width-to-thickness limit below.
            return Math.Abs(m_loads.AmplifiedAxialCompression());
        }

        /// <summary>
        /// Gets the required compressive strength of the member without calling an analys result for seismic loading combinations
        /// </summary>
        /// <returns></returns>
        private double GetRequiredCompressiveStrength()
        {
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                // The OCBF demand is computed by the general code object and the SCBF demand by
                // the seismic one. Both pass K = 1 with the full branch length and minimum radius
                // of gyration.
                return m_designCode.GetOCBFRequiredCompressiveStrength(
                    m_branch.MaterialFy, 
                    m_additionalGeometry.BranchMaterialE,
                    m_additionalGeometry.BranchMaterialRy, 
                    m_branch.SectionArea,
                    K: 1,
                    m_additionalGeometry.BranchLength,
                    m_additionalGeometry.MinRadiusOfGyration);
            }

            return m_designCodeSeismic.GetSCBFRequiredCompressiveStrength(
                m_branch.MaterialFy, 
                m_additionalGeometry.BranchMaterialE,
                m_additionalGeometry.BranchMaterialRy, 
                m_branch.SectionArea,
                K: 1d, 
                m_additionalGeometry.BranchLength,
                m_additionalGeometry.MinRadiusOfGyration);
        }

        /// <summary>
        /// Gets the required reinforcement plate weld strength without calling an analys result for seismic loading combinations
        /// </summary>
        /// <returns></returns>
        private double GetRequiredReinforcementWeldStrength()
        {
            // Welded-connection branch: for rectangular or circular HSS the demand uses the gross
            // reinforcement area with Fu and Rt. Any other shape takes the full required tensile
            // strength of the brace.
            if (!m_branchIsBoltedToGusset && GetDirectlyWeldedAdditionalInfoAssigned())
            {
                // ArrayList.Contains compares the boxed shape values with Equals, so enum members
                // match by value.
                var specialBracingApplicableSectionTypes = new ArrayList
                {
                    ConnectionDesignFramework.Database.SectionShapes.HSS_RECT,
                    ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC
                };
                if (specialBracingApplicableSectionTypes.Contains(m_branch.Shape))
                {
                    // 341-16 F2.4b (1)(2) 
                    return m_designCode.GetRequiredReinforcementWeldStrength(m_branch.MaterialFu,
                        m_additionalGeometry.BranchMaterialRt, GetReinforcementArea());
                }
                else
                {
                    // 341-16 F2.4b (4) 
                    return GetRequiredTensileStrength();
                }
                
            }
            // Bolted branches, or those with no directly welded info, use the reinforcement net
            // area instead of the gross area.
            return m_designCode.GetRequiredReinforcementWeldStrength(m_branch.MaterialFu,
                m_additionalGeometry.BranchMaterialRt, GetReinforcementNetArea());
        }

        #endregion

        #region Optimization Methods

        private void OptimizeOptimizeReinforcementPlate()
        {
            // The stop condition is built from the branch tension rupture report, which counts the
            // reinforcement area for SCBF.
            var stop = new CapacityInfo();
            stop.Reset();
            stop.AddCapacity(ReportBranchTensionRupture);
            // Eighteen candidate thicknesses in inches, from 3/16 to 2, in ascending order.
            var thicknessList = new double[] {3 / 16.0, 1 / 4.0, 5 / 16.0, 3 / 8.0, 7 / 16.0, 1 / 2.0, 9 / 16.0, 5 / 8.0, 11 / 16.0, 3 / 4.0, 7 / 8.0, 1.0, 1.0 + 1.0 / 8.0, 1.0 + 1.0 / 4.0, 1.0 + 3 / 8.0, 1.0 + 1 / 2.0, 1.75, 2.0 };
            // Each candidate is scaled by the inch factor before it is stored, so m_plateThickness
            // is always in the global length unit.
            m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_plateThickness = thickness * GlobalUnitSystem.Length.In; }, thicknessList.GetEnumerator(), stop);
        }

        private void AdjustReinforcementPlateWidth()
        {
            // Width is set to the shape's fit limit regardless of demand, so a circular HSS plate
            // gets width 0.
            m_plateWidth = GetReinforcementMaxWidth();
        }

        private void AdjustReinforcementWeldLength()
        {
            var defaultWeldLineLength = GetReinforcementInfo().Length;
            var element = ReportReinforcementWeldCapacity();
            // With no weld capacity report (null element), the weld length stays at the plate
            // length.
            if (element == null)
            {
                m_weldLength = defaultWeldLineLength;
                return;
            }
            // Weld length scales with the utilisation ratio, with the longitudinal length and
            // plate width as lower bounds. Ratio 1.2, UserMaxRatio 1.0 and plate length 10 in give
            // 12 in. With width 8 in and longitudinal length 9 in, 12 in still governs.
            m_weldLength = Math.Max(GetLongitudinalLength(), Math.Max(GetReinforcementInfo().Width,
                element.Ratio / DesignCalculator.UserMaxRatio * GetReinforcementInfo().Length));
        }

        #endregion

        #region Data Reports

        /// <summary>
        /// Iterates over all brace capacity checks on the analysis result and reports them to the result file
        /// </summary>
        protected override void ReportBranchCapacities()
        {
            // ReportBegin and ReportEnd are paired through try/finally, so the brace section is
            // closed even if a check throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Brace);
            try
            {
                ReportBranchTensionYielding();
                ReportBranchTensionRupture();
                ReportCompressionStrength();
                // Reinforcement weld capacity is reported only for SCBF braces that have
                // reinforcement assigned.
                if (m_designParameters.BracingSystem == BracedFrameType.SCBF && GetReinforcementAssigned())
                {
                    ReportReinforcementWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #region Data Checks

        /// <summary>
        /// Free-edge distance has no minimum (null). Its maximum depends on the gusset thickness, E
        /// and Fy.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFreeEdgeBucklingOfGusset()
        {
            // Compare with maximum allowable edge distance without stiffener
            return new SmallDimensionCheckConstrains(m_additionalGeometry.FreeEdgeDistance, null,
                m_designCodeSeismic.GetMaxFreeEdgeBuclingDistance(m_gusset.Thickness, m_gusset.MaterialE, m_gusset.MaterialFy));
        }

        private SmallDimensionCheckConstrains CheckSlenderness()
        {
            double? maximum;
            // Any bracing system other than OCBF or SCBF throws ArgumentException.
            switch (m_designParameters.BracingSystem)
            {
                case BracedFrameType.OCBF:
                    maximum = m_designCodeSeismic.GetMaxBraceOCBFSlenderness();
                    break;
                case BracedFrameType.SCBF:
                    maximum = m_designCodeSeismic.GetMaxBraceSCBFSlenderness(m_additionalGeometry.BranchMaterialE, m_branch.MaterialFy);
                    break;

                default:
                    throw new ArgumentException();
            }

            // Slenderness comes from branch length over the minimum radius of gyration, checked
            // only against a maximum.
            return new SmallDimensionCheckConstrains(
                m_designCodeSeismic.GetBraceSlenderness(m_additionalGeometry.BranchLength, m_additionalGeometry.MinRadiusOfGyration), null,
                maximum);
        }

        private SmallDimensionCheckConstrains CheckLocalBucklingUnstiffenedElementsFlange()
        {
            // Null when either thickness is missing, and the reported check is then dropped for
            // this shape.
            if (!m_branch.FlangeThickness.HasValue || !m_branch.WebThickness.HasValue)
            {
                return null;
            }

            // A T rotated 90 or 270 degrees swaps roles: depth takes the in-plane depth and width
            // the out-of-plane width. Every other case uses the reverse.
            var depth = m_branch.Shape == ConnectionDesignFramework.Database.SectionShapes.T &&
                (m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle90 ||
                    m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle270)
                ? m_branch.InPlaneDepth
                : m_branch.OutOfPlaneWidth;
            var width = m_branch.Shape == ConnectionDesignFramework.Database.SectionShapes.T &&
                (m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle90 ||
                    m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle270)
                ? m_branch.OutOfPlaneWidth
                : m_branch.InPlaneDepth;
            // The ratio must lie between 0 and the seismic unstiffened limit. That limit depends
            // on the frame type, shape, Fy, E, Ry, area and Pu from GetRequiredAxialStrength.
            return new SmallDimensionCheckConstrains(
                m_designCodeSeismic.MemberFlangeSlendernessRatio(m_branch.Shape, depth, m_branch.FlangeThickness.Value, width, m_branch.WebThickness.Value, 0, 0), 0.0,
                m_designCodeSeismic.GetSeismicLimitingWidthThicknessUnstiffenedRatio(m_designParameters.BracingSystem,
                    m_branch.Shape, m_branch.MaterialFy, m_additionalGeometry.BranchMaterialE, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea, GetRequiredAxialStrength()));
        }

        private SmallDimensionCheckConstrains CheckLocalBucklingStiffenedElementsWeb()
        {
            if (!m_branch.FlangeThickness.HasValue || !m_branch.WebThickness.HasValue)
            {
                return null;
            }

            var depth = m_branch.Shape == ConnectionDesignFramework.Database.SectionShapes.T &&
                (m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle90 ||
                    m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle270)
                ? m_branch.InPlaneDepth
                : m_branch.OutOfPlaneWidth;
            var width = m_branch.Shape == ConnectionDesignFramework.Database.SectionShapes.T &&
                (m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle90 ||
                    m_branch.Rotation == SteelFrameConnectionElements.BraceRotationAngle.Angle270)
                ? m_branch.OutOfPlaneWidth
                : m_branch.InPlaneDepth;
            // Same depth and width swap as the flange check, plus SectionK. The limit is the
            // stiffened-element seismic ratio.
            return new SmallDimensionCheckConstrains(
                    m_designCodeSeismic.MemberWebSlendernessRatio(m_branch.Shape, depth, m_branch.FlangeThickness.Value,
                width, m_branch.WebThickness.Value, m_branch.SectionK.Value, 0, 0,
                0), 0.0,
                m_designCodeSeismic.GetSeismicLimitingWidthThicknessStiffenedRatio(m_designParameters.BracingSystem,
                    m_branch.Shape, m_branch.MaterialFy, m_additionalGeometry.BranchMaterialE, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea, GetRequiredAxialStrength()));
        }

        private SmallDimensionCheckConstrains CheckLocalBucklingStiffenedElementsWall()
        {
            // HSS walls pass in-plane depth, out-of-plane width and wall thickness; flange and web
            // slots are zero.
            return new SmallDimensionCheckConstrains(
                m_designCodeSeismic.MemberWebSlendernessRatio(m_branch.Shape, 0, 0,
                m_branch.InPlaneDepth, m_branch.Thickness, 0, m_branch.InPlaneDepth, m_branch.OutOfPlaneWidth,
                m_branch.Thickness), 0.0,
                m_designCodeSeismic.GetSeismicLimitingWidthThicknessStiffenedRatio(m_designParameters.BracingSystem,
                    m_branch.Shape, m_branch.MaterialFy, m_additionalGeometry.BranchMaterialE, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea, GetRequiredAxialStrength()));
        }

        private SmallDimensionCheckConstrains CheckLocalBucklingUnstiffenedElementsLegs()
        {
            // Leg check for angles and similar shapes, using both depths and the single thickness.
            return new SmallDimensionCheckConstrains(
                m_designCodeSeismic.MemberFlangeSlendernessRatio(m_branch.Shape, 0, 0,
                m_branch.InPlaneDepth, 0, m_branch.OutOfPlaneWidth, m_branch.Thickness), 0.0,
                m_designCodeSeismic.GetSeismicLimitingWidthThicknessUnstiffenedRatio(m_designParameters.BracingSystem,
                    m_branch.Shape, m_branch.MaterialFy, m_additionalGeometry.BranchMaterialE, m_additionalGeometry.BranchMaterialRy, m_branch.SectionArea, GetRequiredAxialStrength()));
        }

        private SmallDimensionCheckConstrains CheckFoldLine()
        {
            // 341-16 F2.3.b.1
            var minWidth = 2.0 * m_gusset.Thickness - 1e-6 * GlobalUnitSystem.Length.In;
            // there is no maximum specified in this section
            var maxWidth = 4.0 * m_gusset.Thickness + 1e-6 * GlobalUnitSystem.Length.In;
            // DistanceToCenterLastPoint must lie between two and four gusset thicknesses, each
            // widened by 1e-6 in. A 0.75 in gusset allows about 1.5 in to 3.0 in.
            return new SmallDimensionCheckConstrains(m_additionalGeometry.DistanceToCenterLastPoint, minWidth, maxWidth);
        }

        private IntegerCheckConstrains CheckReinforcementWeldSize()
        {
            double partForWeld = 0.0;
            switch (m_branch.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    partForWeld = m_branch.FlangeThickness.HasValue ? m_branch.FlangeThickness.Value : 0.0;
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.Z:
                    partForWeld = m_branch.WebThickness.HasValue ? m_branch.WebThickness.Value : 0.0;
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                case ConnectionDesignFramework.Database.SectionShapes.L:
                case ConnectionDesignFramework.Database.SectionShapes.LDouble:
                    partForWeld = m_branch.Thickness;
                    break;
                default: throw new ArgumentException();
            }
            // The thinner of member part and plate sets the fillet limits. A 0.5 in flange with a
            // 0.375 in plate uses 0.375 in.
            partForWeld = Math.Min(partForWeld, GetReinforcementInfo().Thickness);

            // 341-16 F2.4c.1
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(GetReinforcementInfo().WeldSize),
                m_designCode.MinimumDofFilletWelds(partForWeld), m_designCode.MaximumDofFilletWelds(partForWeld));
        }

        #endregion

        #region Seismic Warnings

        private int? CheckBraceOutOfPlaneBuckling()
        {
            // No warning when RadiusOfGyrationXX is at least RadiusOfGyrationYY minus the
            // tolerance; otherwise code 22.
            if (m_additionalGeometry.RadiusOfGyrationXX >= m_additionalGeometry.RadiusOfGyrationYY - DesignTolerances.SectionDimension)
            {
                return null;
            }
            return 22;
        }

        private int? CheckReinforcementBraceCompatibility()
        {
            if (!GetReinforcementAssigned())
            {
                return null;
            }
            // Code 25 only when reinforcement exists and does not fit; it is raised as a user
            // error.
            return IsReinforcementCompatible() ? null : 25;
        }

        private int? CheckAmplifiedSeismicLoadComboExists()
        {
            // Returns null when the designer's ExecuteUntilTrueMethod reports the AsdSeismic
            // load-type predicate true; otherwise code 23.
            if (m_designer.ExecuteUntilTrueMethod(() => m_loads.LoadType == DesignLoadType.AsdSeismic))
            {
                return null;
            }
            return 23;
        }

        private int? CheckStiffenersAreReaquiredDueToFreeEdge()
        {
            // Only where the code says the free-edge check applies. A stiffened gusset or a
            // passing distance clears it; otherwise code 26.
            if (m_designCodeSeismic.MaxFreeEdgeBucklingCheckApply())
            {
                if (CheckFreeEdgeBucklingOfGusset().Passes || m_additionalGeometry.GussetWithStiffener)
                {
                    return null;
                }
                return 26;
            }
            return null;
        }

        private int? CheckReinforcementYieldStrength()
        {
            if (!GetReinforcementAssigned())
            {
                return null;
            }
            return null;
        }

        #endregion

        #endregion
        #region overrides

        /// <summary>
        /// Gets the required brace strength for this analysis case
        /// </summary>
        /// <returns></returns>
        protected override IDataTable GetRequiredStrengthDatatable()
        {
            // The two labels line up by index with the two values below: tensile first, then
            // compressive.
            string[] headings = { LanguageReport.RequirementHeading, LanguageReport.ValueHeading };
            var loadListSeismic = new string[2] { LanguageReport.RequiredTensileStrength, LanguageReport.RequiredCompressiveStrength };

            // Both demands are converted to Force quantities for the table.
            Bentley.Structural.Units.Quantity[] valueListSeismic = {
                GetRequiredTensileStrength().FromDataType(DataType.Force),
                GetRequiredCompressiveStrength().FromDataType(DataType.Force) };

            return new BracesDesignDatatable(headings, loadListSeismic, valueListSeismic);
        }

        protected override void ReportRequiredStrength()
        {
            m_designer.ReportDataTable(LanguageReport.RequiredStrength, GetRequiredStrengthDatatable());
        }

        protected override void ReportGeometryBraceSide()
        {
            // Base geometry is reported first, then slenderness, then the local buckling checks
            // for the shape.
            base.ReportGeometryBraceSide();

            m_designer.ReportCheck(LanguageReport.Slenderness, CheckSlenderness, DataType.NoUnits);

            switch (m_branch.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                case ConnectionDesignFramework.Database.SectionShapes.Z:
                    m_designer.ReportCheck(LanguageReport.FlangeLocalBuckling, CheckLocalBucklingUnstiffenedElementsFlange, DataType.NoUnits);
                    m_designer.ReportCheck(LanguageReport.WebLocalBuckling, CheckLocalBucklingStiffenedElementsWeb, DataType.NoUnits);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    // A T gets only the flange check.
                    m_designer.ReportCheck(LanguageReport.FlangeLocalBuckling, CheckLocalBucklingUnstiffenedElementsFlange, DataType.NoUnits);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    m_designer.ReportCheck(LanguageReport.LocalBuckling, CheckLocalBucklingStiffenedElementsWall, DataType.NoUnits);
                    break;
                // Any shape not listed (angles, for example) uses the leg check.
                default:
                    m_designer.ReportCheck(LanguageReport.LocalBuckling, CheckLocalBucklingUnstiffenedElementsLegs, DataType.NoUnits);
                    break;
            }
        }

        protected override void ReportGeometryGussetSide()
        {
            base.ReportGeometryGussetSide();
            // Fold-line and free-edge checks are SCBF-only; the free-edge one appears only when
            // the seismic code applies it.
            if (m_designParameters.BracingSystem != BracedFrameType.SCBF)
            {
                return;
            }
            m_designer.ReportCheck(LanguageReport.FoldLineWidth, CheckFoldLine, DataType.Length);
            if (m_designCodeSeismic.MaxFreeEdgeBucklingCheckApply())
            {
                m_designer.ReportCheck(LanguageReport.FreeEdgeBuckling, CheckFreeEdgeBucklingOfGusset, DataType.Length);
            }
        }

        protected override void ReportGeometryReinforcementPlate()
        {
            base.ReportGeometryReinforcementPlate();
            // The weld size check is added only for SCBF braces that have a reinforcement plate.
            if (m_designParameters.BracingSystem != BracedFrameType.SCBF || !GetReinforcementAssigned())
            {
                return;
            }
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckReinforcementWeldSize, IntDataType.WeldD);
        }
        #endregion
        /// <summary>
        /// These properties return the values Optimize writes. Width and weld length stay 0 until
        /// Optimize runs with reinforcement assigned.
        /// </summary>
        public double PlateThickness => m_plateThickness;
        public double PlateWidth => m_plateWidth;
        public double WeldLength => m_weldLength;
        /// <summary>
        /// Invoked at the end of Optimize, once the optimizer has run.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }


        private double m_plateThickness;
        private double m_plateWidth;
        private double m_weldLength;

        /// <summary>
        /// Overriden constructor.
        /// Must call base constructor
        /// </summary>
        /// <param name="loads">The accumulated loads from all tension and compression cases. The generic loads class refers to
        /// a specific result printout</param>
        /// <param name="designer"></param>
        /// <param name="optimizer"></param>
        /// <param name="designCode"></param>
        /// <param name="designParameters"></param>
        /// <param name="braceInfo"></param>
        /// <param name="gussetInfo"></param>
        /// <param name="additionalGeometry">Additional info about the current branch, gusset and their positions</param>
        public BranchDesignSeismic(BraceDesignLoadsAISC loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, TDesignCodeAISCSeismic designCodeSeismic,
            DesignParametersAISC designParameters, BranchGeometryInfo braceInfo, GussetGeometryInfo gussetInfo,
            BranchGussetAdditionalGeometryInfo additionalGeometry,
            AdjacentChordDesignInfo membersInfo, ReinforcementOptimizableInfo optimizableParameters, double gussetUnbracedLength, double braceSetback,
            double braceWeldedLength, bool braceIsBoltedToGusset, GussetConfiguration configuration, int location) :
            base(loads, designer, optimizer, designCode, designParameters, braceInfo,
                gussetInfo, membersInfo, gussetUnbracedLength, braceSetback, braceWeldedLength, braceIsBoltedToGusset,
                configuration, location)
        {
            // designCodeSeismic, additionalGeometry and optimizableParameters are kept only here.
            // Chord info, unbraced length, setback, welded length and configuration go only to the
            // base.
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_designCodeSeismic = designCodeSeismic;
            m_designParameters = designParameters;
            m_optimizer = optimizer;
            m_branch = braceInfo;
            m_gusset = gussetInfo;
            m_additionalGeometry = additionalGeometry;
            m_optimizableParameters = optimizableParameters;
            // The starting thickness is the optimizable value until the thickness enumeration
            // replaces it.
            m_plateThickness = optimizableParameters.Thickness;
            m_branchIsBoltedToGusset = braceIsBoltedToGusset;
            m_location = location;
        }

        /// <summary>
        /// Optimizes the reinforcement plate width, thickness and weld length
        /// </summary>
        public override void Optimize()
        {
            // With no reinforcement there is nothing to size, and neither Run nor
            // AfterOptimization is called.
            if (!GetReinforcementAssigned())
            {
                return;
            }
            // Order: width, thickness candidates, weld length from the current weld capacity
            // ratio, then Run, then the callback.
            AdjustReinforcementPlateWidth();
            OptimizeOptimizeReinforcementPlate();
            AdjustReinforcementWeldLength();
            m_optimizer.Run();
            AfterOptimization();
        }

        /// <summary>
        /// Checks for warning of the analysis result
        /// </summary>
        public override void CollectWarnings()
        {
            // Base warnings come first. The out-of-plane buckling warning is SCBF-only, while the
            // remaining checks run for every system.
            base.CollectWarnings();
            if (m_designParameters.BracingSystem == BracedFrameType.SCBF)
            {
                m_designer.AddWarning(this, CheckBraceOutOfPlaneBuckling(), WarningTypes.UserRecommendation);
            }
            m_designer.AddWarning(this, CheckReinforcementBraceCompatibility(), WarningTypes.UserError);
            m_designer.AddWarning(this, CheckAmplifiedSeismicLoadComboExists(), WarningTypes.UserRecommendation);
            m_designer.AddWarning(this, CheckStiffenersAreReaquiredDueToFreeEdge(), WarningTypes.UserRecommendation);
            m_designer.AddWarning(this, CheckReinforcementYieldStrength(), WarningTypes.UserRecommendation);
        }
        #region Reports 

        private RCapacity ReportCompressionStrength()
        {
            // Capacity comes from GetCompressionStrength and demand from the plain axial
            // compression; a null capacity means compression is negligible.
            return m_designer.ReportCapacity(GetCompressionStrength, m_loads.AxialCompression, EReportTagType.BraceCompressionStrength, m_location);
        }
        private RCapacity ReportReinforcementWeldCapacity()
        {
            // Demand comes from GetRequiredReinforcementWeldStrength.
            // AdjustReinforcementWeldLength reads the returned element's Ratio.
            return m_designer.ReportCapacity(GetReinforcementWeldCapacity, GetRequiredReinforcementWeldStrength, EReportTagType.BraceWeldBetweenReinforcementAndMemberTension, m_location);
        }
        #endregion
    }
}
