/*
 * Checks a plate welded directly to a supporting member, either an I-shape or a hollow section,
 * and reports the results. Each check pairs a capacity method with a demand lambda and hands both
 * to the shared ConnectionDesigner, together with an integer constant and m_location. The checks
 * are grouped into a geometry paragraph on weld size and capacity paragraphs for the gusset side
 * and the support side. Checks that need the member return null until AssignMemberInfo has run.
 * Optimize lets the optimizer rewrite m_weldSize through a setter, so every later weld check reads
 * the new size.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using JetBrains.Annotations;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate
{

    /// <summary>
    /// Holds the gusset data the checks need: thickness, length, weld, and the Fy, Fu and Ry values
    /// read from the material in the constructor. The design object keeps these values and never
    /// holds the Material itself.
    /// </summary>
    internal struct GussetDWPlateDesignInfo
    {
        public GussetDWPlateDesignInfo([NotNull] Material material, [NotNull] Weld weld, double thickness, double length)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialRy = material.Ry;
            Weld = weld;
            Thickness = thickness;
            Length = length;
        }
        public double Thickness { get; private set; }
        public double Length { get; private set; }
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        public double MaterialRy { get; private set; }
        public Weld Weld { get; private set; }
    }

    /// <summary>
    /// One instance covers one gusset-to-member interface, identified by m_location, and acts as
    /// design, report source and optimization client.
    /// </summary>
    class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly SupportBeamDesignLoadsDWPlateAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;

        private readonly GussetDWPlateDesignInfo m_gusset;
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Passed to every ReportCapacity and IsMemberEnd call, and it alone decides whether block
        /// shear rupture is checked.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Passed as the last argument of the weld force and angle formulas for joint types that
        /// fall to the default branch.
        /// </summary>
        private readonly bool m_interfaceConnectionToBeam;
        /// <summary>
        /// Chooses between flange-side checks (web yielding, web crippling, transverse web
        /// yielding) and web-side checks (out-of-plane web strength, M22 for chord plastification).
        /// </summary>
        private readonly bool m_interfaceConnectedToWeb;
        /// <summary>
        /// Not readonly because the optimizer's setter in OptimizeWeld writes it; it is converted
        /// to a weld D with WeldTools wherever a check or constraint needs it.
        /// </summary>
        private double m_weldSize;

        /// <summary>
        /// Member-dependent checks test this flag and return null while it is false; CheckWeldSize
        /// then limits the weld by gusset thickness only.
        /// </summary>
        private bool m_memberInfoAssigned;
        private MemberDesignInfo m_member;

        /// <summary>
        /// Each Report helper passes the capacity method and a lambda for the demand, so neither
        /// runs until the designer evaluates the check.
        /// </summary>
        private RCapacity ReportGussetMemberInterfaceTensileYielding()
        {
             return m_designer.ReportCapacity(GetGussetMemberInterfaceTensileYielding, () => GetTensionNormalForce(), 60, m_location);
        }
        private RCapacity ReportGussetMemberInterfaceShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetMemberInterfaceShearYielding, () => m_loads.AmplifiedRup(), 47, m_location);
        }
        private RCapacity ReportMemberWebYielding()
        {
            return m_designer.ReportCapacity(GetMemberWebYielding, () => GetNormalForce(), 288, m_location);
        }
        private RCapacity ReportSupportChordPlastification()
        {
            return m_designer.ReportCapacity(GetSupportChordPlastification, () => m_loads.AmplifiedForceMagnitude(), 245, m_location);
        }
        private RCapacity ReportGussetWeldCapacity()
        {
            // The demand uses the same weld force magnitude that GetGussetWeldCapacity computes
            // while references are disabled.
            return m_designer.ReportCapacity(GetGussetWeldCapacity, () => GetAmplifiedWeldForceMagnitude(), 59, m_location);
        }
        private RCapacity ReportSupportWebCrippling()
        {
            return m_designer.ReportCapacity(GetSupportWebCrippling, () => GetNormalForce(), 259, m_location);
        }
        private RCapacity ReportTransverseSectionWebYielding()
        {
            return m_designer.ReportCapacity(GetTransverseSectionWebYielding, () => m_loads.AmplifiedRup(), 336, m_location);
        }
        private RCapacity ReportGussetEdgeTensionYielding()
        {
            // This check and the next compare stresses, not forces: the demand is an edge stress
            // and the capacity is a design strength per unit area.
            return m_designer.ReportCapacity(GetGussetEdgeTensionYieldingCapacity, () => GetGussetEdgeTensionStress(), 181, m_location);
        }
        private RCapacity ReportGussetEdgeShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetEdgeShearYieldingCapacity, () => GetGussetEdgeShearStress(), 180, m_location);
        }
        private RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            return m_designer.ReportCapacity(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad, () => m_loads.AmplifiedAxial(), 298, m_location);
        }
        private RCapacity ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            return m_designer.ReportCapacity(GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad, () => m_loads.AmplifiedAxial(), 299, m_location);
        }
        private RCapacity ReportWeldCapacityDueOutOfPlaneBraceBuckling()
        {
            // The demand is the gusset's available shear from out-of-plane brace buckling, which
            // is compared with the weld strength per unit length.
            return m_designer.ReportCapacity(GetWeldCapacityDueOutOfPlaneBraceBuckling, () => GetAvailableShearDueOutOfPlaneBraceBuckling(), 335, m_location);
        }
        private RCapacity ReportMemberWeldBlockShear()
        {
            return m_designer.ReportCapacity(GetMemberWeldBlockShear, () => m_loads.AmplifiedRup(), 261, m_location);
        }
        #region Member Info

        public bool IsMemberHollowSection()
        {
            // Rectangular and circular HSS count as hollow; this choice switches between the
            // I-shape web checks and the wall and chord plastification checks.
            return m_member.Shape == SectionShapes.HSS_RECT || m_member.Shape == SectionShapes.HSS_CIRC;
        }

        #endregion

        #region Location Based

        /// <summary>
        /// True for only four location values; GetMemberWeldBlockShear returns null for every other
        /// location.
        /// </summary>
        private bool IsBlockShearRuptureApplicable()
        {
            switch (m_location)
            {
                case 11:
                case 13:
                case 15:
                case 17:
                    return true;
                default: 
                    return false;
            }
        }
        #endregion

        #region Support Info-Based

        /// <summary>
        /// Clear web depth is the depth less the k distance at both flanges: for example, 12 - 2 x
        /// 1 = 10.
        /// </summary>
        private double GetSupportClearDepth()
        {
            return m_member.Depth - 2.0 * m_member.SectionK;
        }

        private double GetHollowSupportClearWidth()
        {
            // Width less three wall thicknesses: for example, a width of 8 with a wall of 0.5
            // gives 8 - 1.5 = 6.5.
            return m_member.Width - 3 * m_member.ThicknessConnectedToGusset;
        }

        /// <summary>
        /// Only CSpecialPlateOID (minor axis) and CSpecial (major axis) give an answer; every other
        /// joint type throws ArgumentException. GetSupportChordPlastification can therefore run
        /// only for those two types.
        /// </summary>
        private bool GetSupportChordPlastificationIsMinorAxis()
        {
            switch (m_supportPositionType)
            {
                case JointType.CSpecialPlateOID:
                    return true;
                case JointType.CSpecial:
                    return false;
                case JointType.CSpecialCopes:
                case JointType.CGK1Copes:
                case JointType.KGapPlateOrF:
                    throw new ArgumentException();
                default:
                    throw new ArgumentException();
            }
        }

        #endregion

        /// <summary>
        /// The constructor only stores its arguments. optimizableWeldSize is the starting weld
        /// size, which Optimize may later replace.
        /// </summary>
        public DirectlyWeldedPlateDesign([NotNull] SupportBeamDesignLoadsDWPlateAISC loads, 
                                   [NotNull] ConnectionDesigner designer, 
                                   [NotNull] SteelFrameConnectionOptimizer optimizer, [NotNull] TDesignCodeAISC designCode, 
                                   GussetDWPlateDesignInfo gussetInfo,
                                   JointType supportPositionType, double optimizableWeldSize, int location,
                                   bool interfaceConnectionToBeam, bool interfaceConnectedToWeb)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_gusset = gussetInfo;
            m_supportPositionType = supportPositionType;
            m_location = location;
            m_weldSize = optimizableWeldSize;

            m_interfaceConnectionToBeam = interfaceConnectionToBeam;
            m_interfaceConnectedToWeb = interfaceConnectedToWeb;
        }

        /// <summary>
        /// When false, the weld check for out-of-plane brace buckling returns null, both in the
        /// report and in the optimizer's capacity list.
        /// </summary>
        [UsedImplicitly]
        public bool WeldShearDuePlateBraceBucklingApplies { get; set; }
        
        #region IDesign Members
        public void AssignMemberInfo(MemberDesignInfo memberInfo)
        {
            // The flag is set together with the member, so the guarded checks start using the
            // member from this point on.
            m_memberInfoAssigned = true;
            m_member = memberInfo;
        }

        public void ReportGeometry()
        {
            // ReportEnd sits in finally so that the paragraph opened here is closed even if a
            // check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Gusset);
            try { ReportGeometryGussetSide(); }
            finally { m_designer.ReportEnd(); }
        }
        public void ReportCapacities()
        {
            // A gusset whose length is within the length tolerance reports no capacities at all,
            // on either side.
            if (m_gusset.Length > DesignTolerances.Length)
            {
                ReportGussetSideCapacities();
                ReportSupportSideCapacities();
            }
        }
        public void CollectWarnings() { }

        public void CollectNotes() { }

        /// <summary>
        /// The weld problem is registered before Run. AfterOptimization is invoked directly, so it
        /// must be assigned before Optimize is called.
        /// </summary>
        public void Optimize()
        {
            OptimizeWeld();
            m_optimizer.Run();
            AfterOptimization.Invoke();
        }
        public void Report()
        {
            // Without loads there is nothing to tabulate, so no report is produced.
            if (m_loads == null)
                return;
            var dataTable = (m_loads != null) ? m_loads.DataTable : m_loads.DataTable;
            // The template receives this object as the IDesignReport and calls back into
            // ReportGeometry and ReportCapacities.
            new SimpleDesignTemplate(m_designer, this, dataTable).Report();
        }
        public AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location { get { return m_location; } }
        #endregion

        #region Optimization & Report
        public double WeldSize { get { return m_weldSize; } }

        /// <summary>
        /// The weld D must lie between the minimum and maximum fillet sizes for the thinner of the
        /// two joined parts. For example, a gusset of 0.5 and a member of 0.375 give limits for
        /// 0.375; before member info is assigned, only the gusset thickness counts.
        /// </summary>
        private IntegerCheckConstrains CheckWeldSize()
        {
            var thickness = m_gusset.Thickness;
            if (m_memberInfoAssigned)
                thickness = Math.Min(thickness, m_member.ThicknessConnectedToGusset);

            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_weldSize), m_designCode.MinimumDofFilletWelds(thickness), m_designCode.MaximumDofFilletWelds(thickness));
        }
        private void ReportGeometryGussetSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, IntDataType.WeldD);
        }
        private double? GetGussetMemberInterfaceTensileYielding()
        {
            // Returns null under compression or negligible tension, because GetTensionNormalForce
            // clamps negative force to zero.
            if (MathEx.IsLessOrEqualThan(GetTensionNormalForce(), DesignTolerances.Force))
                return null;
            // Gross area along the interface is length times thickness: for example, 10 × 0.5 = 5.
            var area = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.TensileYielding(m_gusset.MaterialFy, area, 1.0);
        }
        private double? GetGussetMemberInterfaceShearYielding()
        {
            // Has no load guard, so this capacity is always reported.
            return m_designCode.ShearYielding(m_gusset.MaterialFy, m_gusset.Thickness, m_gusset.Length);
        }
        private double? GetGussetWeldCapacity()
        {
            // A gusset shorter than the length tolerance has no weld line, so no capacity is
            // given.
            if (m_gusset.Length < DesignTolerances.Length)
                return null;
        
            double pAng;
            double ecc;
            // References are switched off while the angle and eccentricity are worked out, so
            // these steps add nothing to the report's references. The previous setting is restored
            // in finally, even on a throw.
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetAmplifiedWeldForceMagnitude();
                pAng =GetAmplifiedWeldForceAngle();
                ecc = GetWeldForceEccentricity();
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            // The weld group is linear along the gusset length, with the force angle and
            // eccentricity found above and the current weld D.
            return m_designCode.WeldGroupShear(FilletArrangeType.Linear, WeldTools.WeldSizeToWeldD(m_weldSize), m_gusset.Weld, m_gusset.Length, 0, 0, pAng, ecc, 2);
        }
        private double? GetGussetEdgeTensionYieldingCapacity()
        {
            // Same tension guard as the interface tensile yielding check.
            if (MathEx.IsLessOrEqualThan(GetTensionNormalForce(), DesignTolerances.Force))
                return null;
            return m_designCode.TensionYieldingDesignStrength(m_gusset.MaterialFy);
        }
        private double? GetGussetEdgeShearYieldingCapacity()
        {
            return m_designCode.ShearYieldingDesignStrength(m_gusset.MaterialFy);
        }
        private double? GetMemberWebYielding()
        {
            // Local web yielding applies only to a non-hollow member whose gusset bears on the
            // flange, not on the web.
            if (!m_memberInfoAssigned)
                return null;

            if (IsMemberHollowSection())
                return null;

            if (m_interfaceConnectedToWeb)
                return null;

            // The member-end test uses the full depth here, but half the depth in
            // GetSupportWebCrippling.
            var isMemberEnd = m_designCode.IsMemberEnd(m_member.SupportElementType,
                                                      m_location,
                                                      m_member.ConcentratedForceToMemberEndDistance,
                                                      m_member.Depth,
                                                      m_member.IsMemberEnd);
            // The gusset length is passed as the bearing length of the concentrated force.
            return m_designCode.LocalWebYielding(m_member.SectionK, m_member.MaterialFy, m_member.Shape, m_gusset.Length, m_member.WebThickness, isMemberEnd, 0.0, false);
        }
        private double? GetSupportWebCrippling()
        {
            if (!m_memberInfoAssigned)
                return null;

            if (IsMemberHollowSection())
                return null;

            // Also skipped when the member has no flange thickness above the length tolerance.
            if (m_interfaceConnectedToWeb || !(m_member.FlangeThickness > DesignTolerances.Length))
                return null;
            // Uses the absolute normal force, so both tension and compression above the tolerance
            // are checked.
            if (Math.Abs(GetNormalForce()) < DesignTolerances.Force)
                return null;
            var isMemberEnd = m_designCode.IsMemberEnd(m_member.SupportElementType,
                                                     m_location, m_member.ConcentratedForceToMemberEndDistance,
                                                     m_member.Depth / 2.0, m_member.IsMemberEnd);
            return m_designCode.WebCrippling(m_member.Depth, m_member.WebThickness, m_member.FlangeThickness, m_member.SectionK,
                                             m_member.MaterialFy, m_member.MaterialE, m_member.Shape, m_gusset.Length, isMemberEnd, false
                                             );
        }
        private double? GetTransverseSectionWebYielding()
        {
            if (!m_memberInfoAssigned)
                return null;

            if (IsMemberHollowSection())
                return null;

            if (m_interfaceConnectedToWeb)
                return null;

            // Shear area is the full depth times the web thickness: for example, 12 × 0.3 = 3.6.
            var area = m_member.Depth * m_member.WebThickness;
            return m_designCode.MemberDesignShearStrengthOfWebs(area, 1.0, m_member.MaterialFy);
        }
        private double? GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            if (!m_memberInfoAssigned)
                return null;

            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return null;

            if (IsMemberHollowSection())
                return null;

            // The opposite of the flange checks: this runs only when the gusset is welded to the
            // web of a non-hollow member.
            if (!m_interfaceConnectedToWeb)
                return null;

            var thickness = m_gusset.Thickness;
            var depth = GetSupportClearDepth();
            // The gusset is taken as centred in the clear depth, so a and b are equal. For
            // example, a clear depth of 10 and a plate of 0.5 give 4.75 each.
            var a = (depth - thickness) / 2.0;
            var b = (depth - thickness) / 2.0;

            var result = m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_member.ThicknessConnectedToGusset, m_member.MaterialFy, a, b, depth, m_gusset.Length, m_member.PlateStrengthDueToTransvLoad);
            // The end-condition reduction applies only at a member end and only when a strength
            // was computed.
            if (m_member.IsMemberEnd && result != null)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(result.Value);
            return result;
        }
        private double? GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            if (!m_memberInfoAssigned)
                return null;

            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return null;

            if (!IsMemberHollowSection())
                return null;

            var thickness = m_gusset.Thickness;
            var width = GetHollowSupportClearWidth();
            // Same centring as the web case, using the hollow clear width instead of the clear
            // depth.
            var a = (width - thickness) / 2.0;
            var b = (width - thickness) / 2.0;
            var stress = m_designCode.GetAvailableStressForHSSChordPlastification(m_member.MaterialFy);
            // Qf comes from column axial force and M33. It uses section modulus Y for
            // CSpecialPlateOID and modulus X for every other joint type.
            var qf = m_designCode.HSSChordStressInteractionParameterQf(m_member.Shape,
                                                                       m_loads.ColumnAxial(), m_loads.ColumnM33(), m_member.GrossArea, stress,
                                                                       (m_supportPositionType == JointType.CSpecialPlateOID) ? m_member.SectionModulusY: m_member.SectionModulusX);
            var result = m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_member.ThicknessConnectedToGusset, m_member.MaterialFy, a, b, width, m_gusset.Length, qf);
            if (m_member.IsMemberEnd && result != null)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(result.Value);
            return result;
        }
        private double? GetSupportChordPlastification()
        {
            if (!m_memberInfoAssigned)
                return null;

            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return null;

            if (!IsMemberHollowSection())
                return null;

            // Reached only after the guards, and throws for joint types other than CSpecial and
            // CSpecialPlateOID.
            var isMinorAxis = GetSupportChordPlastificationIsMinorAxis();
            // The moment is M22 when the interface is on the web and M33 otherwise, as set by
            // GetMemberChordPlastificationMoment.
            var qf = m_designCode.HSSChordPlastificationQf(m_member.Shape, m_member.GrossArea, m_member.MaterialFy, m_member.SectionModulusX, m_member.SectionModulusY,
                                                               m_loads.ColumnAxial(), GetMemberChordPlastificationMoment(), isMinorAxis);


            // The hollow guard above limits the shape to HSS_RECT or HSS_CIRC, so the default
            // branch is not reached from here. The rectangular case also uses the member width and
            // the brace angle's sine.
            switch (m_member.Shape)
            {
                case SectionShapes.HSS_RECT:
                    return m_designCode.HSSRectChordPlastification(m_member.MaterialFy,
                                        m_member.ThicknessConnectedToGusset, m_gusset.Thickness,
                                        m_member.Width, m_gusset.Length,
                                        qf, GetSupportBraceSinAngle()
                        );
                case SectionShapes.HSS_CIRC:
                    return m_designCode.HSSCircChordPlastification(m_member.MaterialFy,
                                          m_member.ThicknessConnectedToGusset,
                                          m_member.Depth, m_gusset.Length, qf);
                default:
                    throw new ArgumentException();
            }
        }
        private double? GetWeldCapacityDueOutOfPlaneBraceBuckling()
        {
            // Gives a strength per unit length from the weld metal Fexx and the current weld D, or
            // null when the flag is off.
            return WeldShearDuePlateBraceBucklingApplies 
                ? m_designCode.WeldCapacitySimplePerUnitLength(m_gusset.Weld.Fexx, 2.0, WeldTools.WeldSizeToWeldD(m_weldSize)) 
                : null;
        }
        private double? GetMemberWeldBlockShear()
        {
            if (!IsBlockShearRuptureApplicable())
                return null;

            double av, an, at, ant, q;
            // For an I-shape welded on the web, only tension area counts, from gusset length, web
            // thickness and plate thickness. On the flange, the shear area comes from length and
            // web thickness, and the tension area from the gross area, web thickness and clear web
            // depth.
            if (m_member.Shape == SectionShapes.I)
            {
                if (m_interfaceConnectedToWeb)
                {
                    av = 0;
                    at = m_designCode.DirectlyWeldedPlateTensionGrossArea(m_gusset.Length, m_member.WebThickness, m_gusset.Thickness);
                }
                else
                {
                    av = m_designCode.DirectlyWeldedPlateBCFShearGrossArea(m_gusset.Length, m_member.WebThickness);
                    // The same clear web depth as GetSupportClearDepth: depth less k at both
                    // flanges.
                    var webClear = m_member.Depth - 2.0 * m_member.SectionK;
                    at = m_designCode.DirectlyWeldedPlateBCFTensionGrossArea(m_member.GrossArea, m_member.WebThickness, webClear);

                }
            }
            else
            {
                // For non-I members there is no shear area, and the tension area uses the wall
                // thickness the gusset is welded to.
                av = 0.0;
                at = m_designCode.DirectlyWeldedPlateTensionGrossArea(m_gusset.Length, m_member.ThicknessConnectedToGusset, m_gusset.Thickness);
            }
            an = m_designCode.FilletWeldShearNetArea(av);
            ant = m_designCode.DirectlyWeldedPlateTensionNetArea(at);
            q = 1.0;

            // Net areas come from the gross areas; Ubs-style factor q is fixed at 1.0 and member
            // Fu and Fy give the rupture strength.
            return m_designCode.BlockShearRupture(ant, av, an, q, m_member.MaterialFu, m_member.MaterialFy);
        }

        #endregion
        #region Functions

        /// <summary>
        /// A short gusset gives the signed amplified axial force. Otherwise the absolute axial
        /// force and absolute in-plane moment over the gusset length are combined into an
        /// equivalent normal force, so any sign then comes from EquivalentNormalForce.
        /// </summary>
        private double GetNormalForce()
        {
            var fAxial = m_loads.AmplifiedAxial();
            if (m_gusset.Length > DesignTolerances.Length)
                fAxial = m_designCode.EquivalentNormalForce(Math.Abs(fAxial), Math.Abs(m_loads.AmplifiedInPlaneMoment()), m_gusset.Length);
            return fAxial;
        }
        private double GetTensionNormalForce()
        {
            // Compression becomes zero, which makes every tension check return null.
            return Math.Max(0.0, GetNormalForce());
        }
        private double GetMemberChordPlastificationMoment()
        {
            return m_interfaceConnectedToWeb ? m_loads.ColumnM22() : m_loads.ColumnM33();
        }
        /// <summary>
        /// Weld demand depends on the joint type. CGK1Copes uses the resultant force times the
        /// ductility factor: for example, 100 becomes 125. The special joint types spread the
        /// shear, axial force and moment along the gusset length, as do the column and beam
        /// supports of gusset plates (on the beam or the column interface). CSpecialCopes and
        /// KGapPlateOrF are rejected, and a zero-length gusset gives no force.
        /// </summary>
        private double GetAmplifiedWeldForceMagnitude()
        {
            if (Math.Abs(m_gusset.Length) < DesignTolerances.Length)
                return 0.0;
            switch (m_supportPositionType)
            {
                case JointType.CGK1Copes:
                    return m_loads.AmplifiedForceMagnitude() * GetDuctilityFactor();
                case JointType.CGK1Special:
                case JointType.CSpecial:

                case JointType.CSpecialPlateOID:

                    return m_designCode.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(), 
                                                                                         m_loads.AmplifiedInPlaneMoment(), 
                                                                                         m_gusset.Length,
                                                                                         m_member.SupportElementType == 
                                                                                         ConnectedElementType.RINGCHORD);
                case JointType.CSpecialCopes:
                case JointType.KGapPlateOrF:
                    throw new ArgumentException();
                default:
                    return m_designCode.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(),
                                                                                         m_loads.AmplifiedInPlaneMoment(), m_gusset.Length, m_interfaceConnectionToBeam);
            }
        }
        private double GetDuctilityFactor()
        {
            return 1.25; //inelastic analysis
        }
        /// <summary>
        /// Follows the same branches as GetAmplifiedWeldForceMagnitude: zero for a short gusset,
        /// the resultant angle for CGK1Copes, formula angles otherwise, and a throw for
        /// CSpecialCopes and KGapPlateOrF.
        /// </summary>
        private double GetAmplifiedWeldForceAngle()
        {
            if (Math.Abs(m_gusset.Length) < DesignTolerances.Length)
                return 0.0;
            switch (m_supportPositionType)
            {
                case JointType.CGK1Copes:
                    return m_loads.AmplifiedForceAngle();
                case JointType.CGK1Special:
                case JointType.CSpecial:
                case JointType.CSpecialPlateOID:
                    return m_designCode.DirectlyWeldedPlateWeldsAlongGussetForceAngle(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(),
                                                                                       m_loads.AmplifiedInPlaneMoment(),
                                                                                       m_gusset.Length,
                                                                                       m_member.SupportElementType == 
                                                                                       ConnectedElementType.RINGCHORD);
                case JointType.CSpecialCopes:
                case JointType.KGapPlateOrF:
                    throw new ArgumentException();
                default:
                    return m_designCode.DirectlyWeldedPlateWeldsAlongGussetForceAngle(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(),
                                                                                       m_loads.AmplifiedInPlaneMoment(), m_gusset.Length, m_interfaceConnectionToBeam);
            }
        }
        /// <summary>
        /// Eccentricity applies only to CGK1Copes. It is zero when the unamplified moment is within
        /// the moment tolerance, which also avoids the division when there is no moment. Otherwise
        /// it is M / F times the sine of the force angle: for example, M = 50 and F = 100 at 90
        /// degrees gives 0.5. The special joint types and the gusset supports always give 0.
        /// </summary>
        private double GetWeldForceEccentricity()
        {
            switch (m_supportPositionType)
            {
                    //AISC Design Guide 24 p. 13 - eq.4.7
                    //AISC Design Guide 24 p.121 - eq.12.15
                case JointType.CGK1Copes:
                    if (Math.Abs(m_loads.InPlaneMoment()) < TDesignCodeAISC.ToleranceForMoments())
                        return 0.0;
                    return (m_loads.AmplifiedInPlaneMoment() / m_loads.AmplifiedForceMagnitude() * MathEx.SinDeg(m_loads.AmplifiedForceAngle())); 
                    //AISC - Design Study of Bridge Truss Connections with Weld Deformation, 2010 p.21
                case JointType.CGK1Special:
                case JointType.CSpecial:
                case JointType.CSpecialPlateOID:
                    return 0.0;
                case JointType.CSpecialCopes:
                case JointType.KGapPlateOrF:
                    throw new ArgumentException();
                default:
                    return 0.0;
            }

        }
        /// <summary>
        /// Axial force spread over gusset thickness and length gives the edge tension stress.
        /// </summary>
        private double GetGussetEdgeTensionStress()
        {
            return m_designCode.GussetEdgeBeamAxialStressOnWeld(m_loads.AmplifiedAxial(), m_gusset.Thickness, m_gusset.Length);
        }
        /// <summary>
        /// Shear force spread over the same thickness and length gives the edge shear stress.
        /// </summary>
        private double GetGussetEdgeShearStress()
        {
            return m_designCode.GussetEdgeBeamShearStressOnWeld(m_loads.AmplifiedRup(), m_gusset.Thickness, m_gusset.Length);
        }

        private double GetAvailableShearDueOutOfPlaneBraceBuckling()
        {
            return m_designCode.AvailableShearDueOutOfPlaneBraceBuckling(m_gusset.MaterialRy, m_gusset.MaterialFy, m_gusset.Thickness);
        }
        /// <summary>
        /// The resultant's angle from the horizontal is atan(Rup / axial) in degrees: for example,
        /// Rup = 100 and axial = 100 give 45. A near-zero axial force gives 90, which also avoids
        /// dividing by zero.
        /// </summary>
        private double GetBranchAngleHorizontalReferenced()
        {
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return 90.0;
            return MathEx.RadToDeg(Math.Atan((m_loads.AmplifiedRup() / m_loads.AmplifiedAxial())));
        }
        //Hss Chord Plastification of Rect. Member with Weld Plate
        private double GetSupportBraceSinAngle()
        {
            // With both forces near zero the sine is 1. Otherwise sin(90 + θ) equals cos θ: for
            // example, θ = 45 gives about 0.707.
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force && 
                Math.Abs(m_loads.AmplifiedRup()) < DesignTolerances.Force)
                return 1.0;
            return MathEx.SinDeg(90 + GetBranchAngleHorizontalReferenced());
        }
        #endregion
        #region Report strings
        /// <summary>
        /// Gusset-side checks are all reported within one paragraph, in this order; each may report
        /// nothing when its capacity returns null.
        /// </summary>
        private void ReportGussetSideCapacities()
        {

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Gusset);
            try
            {
                ReportGussetMemberInterfaceTensileYielding();
                ReportGussetMemberInterfaceShearYielding();
                ReportGussetEdgeTensionYielding();
                ReportGussetEdgeShearYielding();
                ReportGussetWeldCapacity();
                ReportWeldCapacityDueOutOfPlaneBraceBuckling();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Support-side checks share one chord paragraph; the hollow and web guards leave only the
        /// checks that fit this member and interface.
        /// </summary>
        private void ReportSupportSideCapacities()
        {

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Chord);
            try
            {
                ReportMemberWeldBlockShear();
                ReportSupportChordPlastification();
                ReportSupportWebCrippling();
                ReportMemberWebYielding();
                ReportTransverseSectionWebYielding();
                ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
                ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad();
            }
            finally { m_designer.ReportEnd(); }
        }

        #endregion

        #region Optimization

        /// <summary>
        /// The optimizer gets a getter and a setter for weld D, CheckWeldSize as the size
        /// constraint, and the two weld capacity reports as the capacities to satisfy. The setter
        /// converts D back to a size and stores it in m_weldSize, which every later weld check then
        /// reads.
        /// </summary>
        private void OptimizeWeld()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportGussetWeldCapacity);
            capacityInfo.AddCapacity(ReportWeldCapacityDueOutOfPlaneBraceBuckling);

            m_optimizer.OptimizeWeldedPlate(
                null,
                () => WeldTools.WeldSizeToWeldD(m_weldSize),
                x => { m_weldSize = WeldTools.WeldDToWeldSize(x); },
                CheckWeldSize,
                capacityInfo
            );
        }

        #endregion
    }
}
