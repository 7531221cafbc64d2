/*
 * Runs the strength checks for a plate welded directly to a supporting member, at one location.
 * Each Get method returns either a resistance or a demand, and a resistance getter returns null
 * when its check does not apply. Each Report method passes one resistance and one demand to
 * ConnectionDesigner.ReportCapacity. Optimize registers the weld capacity and the minimum-size
 * check with the optimizer and then runs it. The optimizer writes each candidate into m_weldSize,
 * so every weld check reads the size that was set last. Report hands this object and the load
 * table to a SimpleDesignTemplate.
 */
using CSAConnectionDesign.Loads;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using SteelConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate
{
    internal class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Optimize invokes this with no null check, so it must be assigned before Optimize runs or
        /// the call throws NullReferenceException.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        private readonly double m_thetaAngle;
        private readonly bool m_interfaceConnectionToBeam;
        private readonly bool m_interfaceConnectedToWeb;
        private readonly BeamDesignLoadsMomentShearAxialCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly int m_location;
        private readonly ConnectedElementType m_supportElementType;
        private readonly CSAGussetConfiguration m_configuration;
        private readonly DesignCodeCSA m_designCode;
        private readonly GussetDWPlateDesignInfo m_gusset;
        private readonly MemberDesignInfo m_member;
        /// <summary>
        /// Starts as the size passed to the constructor and is overwritten with each candidate the
        /// optimizer tries. WeldSize exposes whatever value it holds.
        /// </summary>
        private double m_weldSize;
        /// <summary>
        /// Stays null until AssignDirectlyBoltedConnectorInfo is called.
        /// </summary>
        private double? m_attachedBracedThickness;

        private RCapacity ReportGussetYieldingNormalStress()
        {
            // The demand is the tensile part of the equivalent normal force. A compressive force
            // therefore gives 0, and the resistance getter returns null.
            return m_designer.ReportCapacity(GetGussetYieldingNormalStress, GetTensionNormalForce, LanguageReport.GussetYieldingNormalStress, m_location);
        }

        private RCapacity ReportGussetShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetShearYielding, m_loads.Shear, LanguageReport.GussetShearYielding, m_location);
        }

        private RCapacity ReportSupportWebYielding()
        {
            return m_designer.ReportCapacity(GetSupportWebYielding, GetNormalForce, LanguageReport.ConnectedWebYielding, m_location);
        }

        private RCapacity ReportGussetWeldCapacity()
        {
            return m_designer.ReportCapacity(GetGussetWeldCapacity, GetAmplifiedWeldForceMagnitude, LanguageReport.GussetWeldCapacity, m_location);
        }

        private RCapacity ReportSupportWebCrippling()
        {
            return m_designer.ReportCapacity(GetSupportWebCrippling, GetNormalForce, LanguageReport.ConnectedWebCrippling, m_location);
        }

        private RCapacity ReportSupportChordPlastification()
        {
            // The demand here is the total force magnitude, not only its axial part.
            return m_designer.ReportCapacity(GetSupportChordPlastification, m_loads.ForceMagnitude, LanguageReport.ConnectedWebChordPlastification, m_location);
        }

        private RCapacity ReportGussetEdgeTensionYielding()
        {
            return m_designer.ReportCapacity(GetGussetEdgeTensionYieldingCapacity, GetGussetEdgeTensionStress, LanguageReport.GussetEdgeTensionYielding, m_location);
        }

        private RCapacity ReportGussetEdgeShearYielding()
        {
            return m_designer.ReportCapacity(GetGussetEdgeShearYieldingCapacity, GetGussetEdgeShearStress, LanguageReport.GussetEdgeShearYielding, m_location);
        }

        private RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // The demand is the raw axial load, not the equivalent normal force that the web
            // yielding and crippling checks use.
            return m_designer.ReportCapacity(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad, m_loads.Axial, LanguageReport.SupportWebPlateStrengthDueToOutOfPlaneToTransverseLoad, m_location);
        }

        public bool IsMemberHollowSection()
        {
            // Only these two hollow shapes count as hollow. Every other shape, including I, takes
            // the open-section checks.
            return m_member.Shape == SectionShapes.HDSSS || m_member.Shape == SectionShapes.HSS_RECT;
        }

        private int GetWeldFilletsNumber()
        {
            return 2;
        }

        private bool IsSupportChordPlastificationApplies()
        {
            // Chord plastification is considered only at the listed location codes, and at those
            // only for a hollow member. Every other location skips it whatever the shape.
            switch (m_location)
            {
                case 12:
                case 14:
                case 16:
                case 18:
                case 21:
                case 22:
                    return IsMemberHollowSection();
                default:
                    return false;
            }
        }

        private double GetHollowSectionSupportOutOfPlaneWidth()
        {
            // When the plate meets the web, the out-of-plane wall width is the section depth;
            // otherwise it is the width.
            if (m_interfaceConnectedToWeb)
            {
                return m_member.Depth;
            }
            else
            {
                return m_member.Width;
            }
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // Reads m_weldSize when it is called, so each candidate the optimizer sets is compared
            // with the code minimum for bracing components.
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.BracingComponentsMinimumWeldSize());
        }

        private void ReportGeometryGussetSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize);
        }

        private double? GetGussetYieldingNormalStress()
        {
            // Returns null when the tensile demand is at or below the force tolerance. This
            // includes any compressive force, because GetTensionNormalForce clamps negative values
            // to zero.
            if (MathEx.IsLessOrEqualThan(GetTensionNormalForce(), DesignTolerances.Force))
            {
                return null;
            }

            // Gross plate area along the weld line. For example, length 300 and thickness 10 give
            // 3000.
            var area = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.TensileYieldingResistance(area, m_gusset.MaterialFy);
        }

        private double? GetGussetShearYielding()
        {
            return m_designCode.ShearYielding(m_gusset.MaterialFy, m_gusset.Thickness, m_gusset.Length, 1);
        }

        private double? GetSupportWebYielding()
        {
            // Web local yielding is checked only for an open section with the plate on the flange
            // side. Web-connected or hollow supports return null.
            if (m_interfaceConnectedToWeb || IsMemberHollowSection())
            {
                return null;
            }

            double g1 = 0;
            double g2 = m_member.SectionT / 2;
            // IsMemberEnd receives g1 = 0 and g2 = half of SectionT, together with the element
            // type and location. Its result selects the end condition in the yielding formula.
            var memberEnd = m_designCode.IsMemberEnd(m_supportElementType, m_location, g1, g2);
            // Bearing length is plate thickness plus two weld legs. For example, tp 12 and weld 6
            // give 24.
            var Lg = m_gusset.Thickness + 2 * m_weldSize;
            return m_designCode.WebLocalYieldStrength(memberEnd, m_member.ThicknessConnectedToGusset, Lg, m_member.FlangeThickness, m_member.MaterialFy, m_member.MaterialE);
        }

        private double? GetGussetWeldCapacity()
        {
            // A plate with no length has no weld line, so the check returns null.
            if (m_gusset.Length < DesignTolerances.Length)
            {
                return null;
            }

            double phi;
            double Ru;
            {
                // The demand calls run with ReferencesStorage disabled, and only the angle phi is
                // kept from them. The finally block restores the earlier setting even if a call
                // throws.
                var saveRed = ReferencesStorage.Enabled;
                try
                {
                    ReferencesStorage.Enabled = false;
                    GetAmplifiedWeldForceMagnitude();
                    phi = GetAmplifiedWeldForceAngle();
                    Ru = 0;
                }
                finally
                {
                    ReferencesStorage.Enabled = saveRed;
                }
            }

            // Weld group shear for a lateral fillet arrangement of the current weld size along the
            // full plate length, at the load angle phi.
            return m_designCode.WeldGroupShear(SteelFrameConnectionElements.FilletArrangeType.Lateral, m_weldSize, m_gusset.Weld, m_gusset.Length, 0, 0, phi, Ru, 2);
        }

        private double? GetSupportChordPlastification()
        {
            // Needs a non-negligible axial load, a hollow member and a support that is not a beam.
            // If any of these fails, the method returns null.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
            {
                return null;
            }

            if (!IsMemberHollowSection())
            {
                return null;
            }
            if (m_interfaceConnectionToBeam)
            {
                return null;
            }

            var availableStress = m_designCode.GetAvailableStressForHSSChordPlastification(m_member.MaterialFy);
            // m_loads must be a SupportBeamDesignLoadsDWPlateCSA here, or the cast throws
            // InvalidCastException. Qf uses the column axial load and moment with Syy when the
            // plate is on the web and Sxx otherwise.
            var coefQf = m_designCode.HSSChordStressInteractionParameterQf(m_member.Shape, ((SupportBeamDesignLoadsDWPlateCSA)m_loads).ColAxial(), ((SupportBeamDesignLoadsDWPlateCSA)m_loads).ColMoment(), m_member.Area, availableStress, m_interfaceConnectedToWeb ? m_member.Syy : m_member.Sxx);
            if (m_member.Shape == SectionShapes.HSS_RECT)
            {
                return m_designCode.HSSCircChordPlastification(m_member.MaterialFy, m_member.ThicknessConnectedToGusset, m_member.Depth, m_gusset.Length, coefQf);
            }
            else
            {
                // Ratio of axial load to total force magnitude. For example, axial 60 with
                // magnitude 100 gives 0.6.
                var coefAxial = m_loads.Axial() / m_loads.ForceMagnitude();
                return m_designCode.HSSRectChordPlastification(m_member.MaterialFy, m_member.ThicknessConnectedToGusset, m_gusset.Thickness, m_interfaceConnectedToWeb ? m_member.Depth : m_member.Width, m_gusset.Length, coefQf, coefAxial);
            }
        }

        private double? GetSupportWebCrippling()
        {
            // Web crippling applies only to an open section, not on a beam, with the plate on the
            // flange side, and with a normal force above tolerance.
            if (Math.Abs(GetNormalForce()) < DesignTolerances.Force)
            {
                return null;
            }

            if (m_interfaceConnectionToBeam || IsMemberHollowSection())
            {
                return null;
            }
            if (m_interfaceConnectedToWeb)
            {
                return null;
            }

            double g1 = 0;
            double g2 = m_member.SectionT / 2;
            var memberEnd = m_designCode.IsMemberEnd(m_supportElementType, m_location, g1, g2);
            // Bearing length here is the plate length, whereas web yielding uses plate thickness
            // plus two weld legs.
            return m_designCode.WebCrippling(m_member.Depth, m_member.ThicknessConnectedToGusset, m_member.Width, m_member.SectionK, m_member.MaterialFy, m_member.MaterialE, m_member.Shape, m_gusset.Length, memberEnd, false);
        }

        private double? GetGussetEdgeTensionYieldingCapacity()
        {
            // Returns a stress, not a force, because the matching demand,
            // GetGussetEdgeTensionStress, is also a stress.
            return m_designCode.TensionYieldingDesignStress(m_gusset.MaterialFy);
        }

        private double? GetGussetEdgeShearYieldingCapacity()
        {
            return m_designCode.ShearYieldingDesignStress(m_gusset.MaterialFy);
        }

        private double? GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // Applies only to an open section with the plate on the web of a non-beam support
            // under a non-negligible axial load.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
            {
                return null;
            }
            if (IsMemberHollowSection())
            {
                return null;
            }
            if (m_interfaceConnectionToBeam)
            {
                return null;
            }
            if (!m_interfaceConnectedToWeb)
            {
                return null;
            }

            var bp = m_gusset.Thickness;
            // c and d are equal halves of the clear space on either side of the plate. For
            // example, SectionT 200 and plate 12 give 94 each.
            var c = (m_member.SectionT - bp) / 2;
            var d = (m_member.SectionT - bp) / 2;
            return m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_member.ThicknessConnectedToGusset, m_member.MaterialFy, c, d, m_member.SectionT, m_gusset.Length);
        }

        private double? GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // Hollow-section counterpart of the web plate check. It also needs a non-beam support
            // and an axial load above tolerance.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
            {
                return null;
            }

            if (m_interfaceConnectionToBeam)
            {
                return null;
            }
            if (!IsMemberHollowSection())
            {
                return null;
            }

            var bp = m_gusset.Thickness;
            // The clear wall width deducts three wall thicknesses. For example, width 200 and wall
            // 8 give 176, and a 12 plate then gives c = d = 82.
            var sp = GetHollowSectionSupportOutOfPlaneWidth() - 3 * m_member.ThicknessConnectedToGusset;
            var c = (sp - bp) / 2;
            var d = (sp - bp) / 2;
            var availableStress = m_designCode.GetAvailableStressForHSSChordPlastification(m_member.MaterialFy);
            var coefQf = m_designCode.HSSChordStressInteractionParameterQf(m_member.Shape, ((SupportBeamDesignLoadsDWPlateCSA)m_loads).ColAxial(), ((SupportBeamDesignLoadsDWPlateCSA)m_loads).ColMoment(), m_member.Area, availableStress, m_interfaceConnectedToWeb ? m_member.Syy : m_member.Sxx);
            return m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_member.ThicknessConnectedToGusset, m_member.MaterialFy, c, d, sp, m_gusset.Length, coefQf);
        }

        private double GetNormalForce()
        {
            // Without plate length the signed axial load is returned unchanged. With length it is
            // replaced by the code's equivalent normal force, built from the absolute axial load
            // and the absolute in-plane moment over that length.
            var axial = m_loads.Axial();
            if (m_gusset.Length > DesignTolerances.Length)
            {
                axial = m_designCode.EquivalentNormalForce(Math.Abs(axial), Math.Abs(m_loads.InPlaneMoment()), m_gusset.Length);
            }

            return axial;
        }

        private double GetTensionNormalForce()
        {
            // Clamps compression to zero. For example, -50 gives 0 and 80 gives 80.
            return Math.Max(0, GetNormalForce());
        }

        private double GetAmplifiedWeldForceMagnitude()
        {
            var lg = m_gusset.Length;
            // A plate with no length gets zero weld demand, and the code formula is not called.
            if (Math.Abs(lg) < DesignTolerances.Length)
            {
                return 0;
            }
            else
            {
                // The beam-interface flag selects the beam or the column form of the weld force.
                return m_designCode.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(m_loads.Shear(), m_loads.Axial(), m_loads.InPlaneMoment(), lg, m_interfaceConnectionToBeam);
            }
        }

        private double GetAmplifiedWeldForceAngle()
        {
            var lg = m_gusset.Length;
            if (Math.Abs(lg) < DesignTolerances.Length)
            {
                return 0;
            }
            else
            {
                return m_designCode.DirectlyWeldedPlateWeldsAlongGussetForceAngle(m_loads.Shear(), m_loads.Axial(), m_loads.InPlaneMoment(), lg, m_interfaceConnectionToBeam);
            }
        }

        private double GetGussetEdgeTensionStress()
        {
            // Beam and column interfaces use separate code formulas. Both take the axial load, the
            // plate thickness and the plate length.
            if (m_interfaceConnectionToBeam)
            {
                return m_designCode.GussetEdgeBeamAxialStressOnWeld(m_loads.Axial(), m_gusset.Thickness, m_gusset.Length);
            }
            else
            {
                return m_designCode.GussetEdgeColumnAxialStressOnWeld(m_loads.Axial(), m_gusset.Thickness, m_gusset.Length);
            }
        }

        private double GetGussetEdgeShearStress()
        {
            // Same beam or column split as the tension stress, applied to the shear load.
            if (m_interfaceConnectionToBeam)
            {
                return m_designCode.GussetEdgeBeamShearStressOnWeld(m_loads.Shear(), m_gusset.Thickness, m_gusset.Length);
            }
            else
            {
                return m_designCode.GussetEdgeColumnShearStressOnWeld(m_loads.Shear(), m_gusset.Thickness, m_gusset.Length);
            }
        }

        private void ReportGussetSideCapacities()
        {
            // A zero-length plate reports no gusset checks. The finally block keeps ReportBegin
            // and ReportEnd paired if a check throws.
            if (m_gusset.Length > DesignTolerances.Length)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
                try
                {
                    // The calls run in this order, so the checks are reported in this order.
                    ReportGussetYieldingNormalStress();
                    ReportGussetShearYielding();
                    ReportGussetEdgeTensionYielding();
                    ReportGussetEdgeShearYielding();
                    ReportGussetWeldCapacity();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportMemberSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                if (IsSupportChordPlastificationApplies())
                {
                    ReportSupportChordPlastification();
                }

                // Web checks run only for an open section that is not on a beam. Each getter still
                // returns null when its own flange or web condition fails.
                if (!m_interfaceConnectionToBeam && !IsMemberHollowSection())
                {
                    ReportSupportWebCrippling();
                    ReportSupportWebYielding();
                    ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void OptimizeWeld()
        {
            // Welds design
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportGussetWeldCapacity);
            capacityInfo.AddCheck(CheckWeldSize);
            // Candidate sizes in millimetres, in ascending order.
            var weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 16, 20, 25 };
            m_optimizer.OptimizeEnumerator<double>(null, delegate (double weldSize)
            {
                // Converts each candidate to internal length units. For example, 6 becomes 6 mm.
                m_weldSize = weldSize * GlobalUnitSystem.Length.mm;
            }, weldSizes.GetEnumerator(), capacityInfo);
        }

        /// <summary>
        /// beamInfo describes the supporting member, whatever its type. optimizableWeldSize is the
        /// starting weld size before optimization.
        /// </summary>
        public DirectlyWeldedPlateDesign(BeamDesignLoadsMomentShearAxialCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            GussetDWPlateDesignInfo gussetInfo, MemberDesignInfo beamInfo, double optimizableWeldSize, int location, CSAGussetConfiguration configuration, ConnectedElementType supportElementType,
            double thetaAngle, bool interfaceConnectionToBeam, bool interfaceConnectedToWeb)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_gusset = gussetInfo;
            m_member = beamInfo;
            m_location = location;
            m_weldSize = optimizableWeldSize;
            m_configuration = configuration;
            m_supportElementType = supportElementType;
            m_thetaAngle = thetaAngle;
            m_interfaceConnectionToBeam = interfaceConnectionToBeam;
            m_interfaceConnectedToWeb = interfaceConnectedToWeb;
        }

        public void AssignDirectlyBoltedConnectorInfo(double attachedBracedThickness)
        {
            m_attachedBracedThickness = attachedBracedThickness;
        }

        public void ReportGeometry()
        {
            // The geometry paragraph holds only the weld size check.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.GussetSide);
            try
            {
                ReportGeometryGussetSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // A zero-length plate produces no capacity report at all, on either the gusset side or
            // the member side.
            if (m_gusset.Length > DesignTolerances.Length)
            {
                ReportGussetSideCapacities();
                ReportMemberSideCapacities();
            }
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        public void Optimize()
        {
            // Detailed optimization of welds
            OptimizeWeld();
            // Run comes after OptimizeWeld, because OptimizeWeld registers the weld candidates.
            // AfterOptimization is then invoked unconditionally.
            m_optimizer.Run();
            AfterOptimization();
        }

        public int Location => m_location;

        public double WeldSize => m_weldSize;

        public void Report()
        {
            // Without loads nothing is reported.
            if (m_loads == null)
            {
                return;
            }
            IDataTable elementLoads;
            // The derived support load type is read through its own type, so its own DataTable is
            // used.
            if (m_loads is SupportBeamDesignLoadsDWPlateCSA)
            {
                elementLoads = ((SupportBeamDesignLoadsDWPlateCSA)m_loads).DataTable;
            }
            else
            {
                elementLoads = m_loads.DataTable;
            }
            var template = new SimpleDesignTemplate(m_designer, this, elementLoads);
            template.Report();
        }
    }
}
