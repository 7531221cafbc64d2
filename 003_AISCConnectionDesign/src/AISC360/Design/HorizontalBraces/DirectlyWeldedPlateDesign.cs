/*
 * Checks a gusset plate welded directly to a supporting member against AISC limit states and sizes
 * its weld. Each Report* helper pairs a Get* capacity built by TDesignCodeAISC, which returns null
 * in the cases each method lists, with a demand derived from the amplified loads, and writes both
 * through the shared ConnectionDesigner under the connection location. The public IDesign members
 * report a weld-size geometry check and, only if the gusset has length, a gusset-side group
 * followed by a support-side group. Member values arrive separately through AssignMemberInfo and
 * should be assigned before reporting or optimizing. Optimize registers the two weld capacities,
 * runs the optimizer, which rewrites m_weldSize, then calls AfterOptimization.
 */
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;
using System;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// All design inputs come through the constructor and AssignMemberInfo; the only value the
    /// class rewrites itself is the weld size, through the setter delegate in OptimizeWeld.
    /// </summary>
    public class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        // ------
        // Fields
        // ------
        private readonly global::AISCConnectionDesign.Loads.SupportBeamDesignLoadsDWPlateAISC m_loads;
        /// <summary>
        /// Shared report sink: every check and capacity goes through it, and each group is
        /// bracketed by ReportBegin and ReportEnd.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Receives the weld-size getter, setter, constraint and capacities in OptimizeWeld;
        /// Optimize then runs it.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every strength and geometric formula; this class only picks the inputs and the
        /// branches.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Gusset values fixed at construction; its Length gates most checks, and a length under
        /// DesignTolerances.Length turns off capacity reporting entirely.
        /// </summary>
        private readonly DirectlyWeldedGussetPlateDesignInfo m_gusset;
        /// <summary>
        /// Chooses how weld force magnitude, angle and eccentricity are derived; a JointType
        /// outside the listed cases makes those methods throw ArgumentException.
        /// </summary>
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Tags every reported capacity, decides whether block shear applies and is passed to
        /// IsMemberEnd for the web checks.
        /// </summary>
        private readonly int m_location;        
        private readonly bool m_interfaceConnectedToWeb;
        /// <summary>
        /// Held as a weld size and converted to the integer WeldD form at each use; the optimizer
        /// writes it back through the delegate in OptimizeWeld.
        /// </summary>
        private double m_weldSize;
        /// <summary>
        /// False until AssignMemberInfo runs; web yielding, web crippling and the out-of-plane web
        /// check return null while it is false.
        /// </summary>
        private bool m_memberInfoAssigned;
        /// <summary>
        /// Holds default struct values until AssignMemberInfo; CheckWeldSize, block shear and the
        /// weld force methods read it directly, so assign it before reporting or optimizing.
        /// </summary>
        private DirectlyWeldedMemberDesignInfo m_member;
        
        // -------
        // Methods
        // -------
        #region Calculations
        // Calculation methods in alphabetical order
        private RCapacity ReportGussetMemberInterfaceTensileYielding()
        {
            // Demand is the normal force clamped at zero, so a compressive normal force shows zero
            // demand against the tensile capacity.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetMemberInterfaceTensileYielding),
                                     new SimpleFunctionDelegate(GetTensionNormalForce),
                                     LanguageReport.GussetMemberInterfaceTensileYielding,
                                     m_location);
        }
        private RCapacity ReportGussetMemberInterfaceShearYielding()
        {
            // Shear demand here, as in block shear, is taken from AmplifiedRup as given.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetMemberInterfaceShearYielding),
                                     new SimpleFunctionDelegate(m_loads.AmplifiedRup),
                                     LanguageReport.GussetMemberInterfaceShearYielding,
                                     m_location);
        }        

        private RCapacity ReportMemberWebYielding()
        {
            // Demand is the signed normal force, not the tension-clamped one used by the tensile
            // check.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetMemberWebYielding),
                                              new SimpleFunctionDelegate(GetNormalForce),
                        LanguageReport.MemberWebYielding,                                   
                                   m_location);
        }
        private RCapacity ReportGussetWeldCapacity()
        {
            // Demand is the amplified weld force, which for corner joints already includes the
            // 1.25 ductility factor.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetWeldCapacity),
                                        new SimpleFunctionDelegate(GetAmplifiedWeldForceMagnitude),
                        LanguageReport.GussetWeldCapacity,
                                   m_location);
        }        
        private RCapacity ReportSupportWebCrippling()
        {
            // Shares GetNormalForce with web yielding, so both demands change together when the
            // in-plane moment or gusset length changes.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetSupportWebCrippling),
                                     new SimpleFunctionDelegate(GetNormalForce),
                          LanguageReport.SupportWebCrippling,
                                   m_location);
        }        

        private RCapacity ReportGussetEdgeTensionYielding()
        {
            // Compares a stress with a material strength rather than two forces: capacity from Fy
            // alone, demand from axial force over gusset thickness and length.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetEdgeTensionYieldingCapacity),
                                     new SimpleFunctionDelegate(GetGussetEdgeTensionStress),
                         LanguageReport.GussetEdgeTensionYielding,
                                   m_location);
        }
        private RCapacity ReportGussetEdgeShearYielding()
        {
            // Same stress-against-strength pairing as the edge tension check, with the demand from
            // AmplifiedRup.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetEdgeShearYieldingCapacity),
                                      new SimpleFunctionDelegate(GetGussetEdgeShearStress),
                       LanguageReport.GussetEdgeShearYielding,
                                   m_location);
        }                
        private RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // Demand is the raw amplified axial force, not the moment-adjusted normal force used
            // by the web yielding and crippling checks.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad),
                                      new SimpleFunctionDelegate(m_loads.AmplifiedAxial),
                       LanguageReport.LoggerSupportWebStrengthDueToOutOfPlaneToTransverseLoad,
                                   m_location);                         
        }
        private RCapacity ReportWeldCapacityDueOutOfPlaneBraceBuckling()
        {
            // Neither side comes from the loads: weld strength per unit length is set against a
            // shear built from gusset Ry, Fy and thickness.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetWeldCapacityDueOutOfPlaneBraceBuckling),
                                      new SimpleFunctionDelegate(GetAvailableShearDueOutOfPlaneBraceBuckling),
                       LanguageReport.LoggerWeldCapacityDueOutOfPlaneBraceBuckling,
                                   m_location);
        }

        private RCapacity ReportMemberWeldBlockShear()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetMemberWeldBlockShear),
                                      new SimpleFunctionDelegate(m_loads.AmplifiedRup),
                       LanguageReport.MemberWeldBlockShear,
                                   m_location);
        }

        // Calculation methods in order needed
        private bool IsBlockShearRuptureApplicable()
        {
            // Only locations 11, 13, 15 and 17 return true; every other value, including the
            // double cases, turns block shear off.
            switch (m_location)
            {
                case 11: // Left side single
                case 13:
                case 15: // Right side single
                case 17:
                    return true;
                default: // Double
                    return false;
            }
        }
        /// <summary>
        /// Example: depth 12 and k 1.0 give a clear depth of 12 − 2 × 1.0 = 10.
        /// </summary>
        private double GetSupportClearDepth()
        {
            // Clear depth uses Depth minus 2k, as GetMemberWeldBlockShear does.
            return m_member.Depth - 2 * m_member.SectionK;
        }        

        // Checking methods in order needed
        private IntegerCheckConstrains CheckWeldSize()
        {
            // The thinner of gusset and connected member sets both limits; for example a 0.5
            // gusset on a 0.375 web uses 0.375.
            double thickness = Math.Min(m_gusset.Thickness,
                                        m_member.ThicknessConnectedToGusset);
            // Current size, minimum and maximum are all in integer WeldD units, so the comparison
            // works on whole values.
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_weldSize),
                                            m_designCode.MinimumDofFilletWelds(thickness),
                                             m_designCode.MaximumDofFilletWelds(thickness));
        }
        #endregion

        #region Reporting
        private void ReportGeometryGussetSide()
        {
            // Reports the same CheckWeldSize constraint that OptimizeWeld hands to the optimizer.
            m_designer.ReportCheck(LanguageReport.WeldSize,
                                   new IntegerCheckDelegate(CheckWeldSize),
                                   IntDataType.None);
        }
        #endregion

        #region Calculations

        // Capacities order in PDF        
        private double? GetGussetMemberInterfaceTensileYielding()
        {
            // Returns null when the normal force is compressive or within the force tolerance of
            // zero.
            if (MathEx.IsLessOrEqualThan(GetTensionNormalForce(), DesignTolerances.Force)) return null;
            // Gross gusset section along the interface; for example length 10 and thickness 0.5
            // give an area of 5.
            double effectiveArea = m_gusset.Length * m_gusset.Thickness;            
            return m_designCode.TensileYielding(m_gusset.MaterialFy,
                                                effectiveArea, 1);
        }
        private double? GetGussetMemberInterfaceShearYielding()
        {
            // Has no null branch, so it is reported for any load sign or magnitude.
            return m_designCode.ShearYielding(m_gusset.MaterialFy,
                                              m_gusset.Thickness,
                                              m_gusset.Length);
        }
        
        private double? GetGussetWeldCapacity()
        {            
            // A gusset shorter than the length tolerance has no weld to check, and the
            // eccentricity method below is never reached for it.
            if (m_gusset.Length < DesignTolerances.Length) return null;
            double weldForceAngle;
            double eccentricity;
            // The force helpers run with ReferencesStorage disabled, and the saved state is
            // restored in finally even if one of them throws.
            bool currentState = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetAmplifiedWeldForceMagnitude();
                weldForceAngle = GetAmplifiedWeldForceAngle();
                eccentricity = GetWeldForceEccentricity();
            }
            finally
            {
                ReferencesStorage.Enabled = currentState;
            }

            // Linear fillet arrangement over the gusset length, loaded at the angle and
            // eccentricity computed above.
            return m_designCode.WeldGroupShear(FilletArrangeType.Linear,
                WeldTools.WeldSizeToWeldD(m_weldSize), m_gusset.Weld,
                m_gusset.Length, 0, 0, weldForceAngle, eccentricity, 2);
        }
        private double? GetGussetEdgeTensionYieldingCapacity()
        {
            // Same tension-only guard as the interface tensile check.
            if (MathEx.IsLessOrEqualThan(GetTensionNormalForce(), DesignTolerances.Force)) return null;
            return m_designCode.TensionYieldingDesignStrength(m_gusset.MaterialFy);
        }
        private double? GetGussetEdgeShearYieldingCapacity()
        {
            // Depends only on Fy, so it is reported even when there is no shear load.
            return m_designCode.ShearYieldingDesignStrength(m_gusset.MaterialFy);
        }        
        private double? GetMemberWebYielding()
        {
            // Each of these member checks needs the section, so it returns null until
            // AssignMemberInfo has run.
            if (!m_memberInfoAssigned) return null;
            // Web yielding applies only when the gusset is not welded to the web.
            if (m_interfaceConnectedToWeb) return null;
            // Passes the full depth as the distance reference here, while web crippling passes
            // half the depth.
            bool isMemberEnd = m_designCode.IsMemberEnd(m_member.SupportElementType,
                                                        m_location,
                                                        m_member.ConcentratedForceToMemberEndDistance,
                                                        m_member.Depth,
                                                        m_member.IsMemberEnd);
            // The gusset length is the bearing length; the trailing 0 and false are fixed inputs
            // for this connection.
            return m_designCode.LocalWebYielding(m_member.SectionK,
                                                 m_member.MaterialFy,
                                                 m_member.Shape,
                                                 m_gusset.Length,
                                                 m_member.WebThickness,
                                                 isMemberEnd,
                                                 0,
                                                 false);
        }
        private double? GetSupportWebCrippling()
        {
            if (!m_memberInfoAssigned) return null;
            if (m_interfaceConnectedToWeb) return null;
            // Also skipped when flange thickness is within the length tolerance of zero, or when
            // the normal force is within the force tolerance of zero.
            if (m_member.FlangeThickness <= DesignTolerances.Length) return null;
            if (Math.Abs(GetNormalForce()) < DesignTolerances.Force) return null;            
            bool isMemberEnd = m_designCode.IsMemberEnd(m_member.SupportElementType,
                                                        m_location,
                                                        m_member.ConcentratedForceToMemberEndDistance,
                                                        m_member.Depth / 2,
                                                        m_member.IsMemberEnd);
            return m_designCode.WebCrippling(m_member.Depth,
                                             m_member.WebThickness,
                                             m_member.FlangeThickness,
                                             m_member.SectionK,
                                             m_member.MaterialFy,
                                             m_member.MaterialE,
                                             m_member.Shape,
                                             m_gusset.Length,
                                             isMemberEnd,
                                             false);
        }
        private double? GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            if (!m_memberInfoAssigned) return null;
            // Conditions run opposite to web yielding and crippling: this check needs the gusset
            // on the web and a non-negligible amplified axial force.
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force) return null;
            if (!m_interfaceConnectedToWeb) return null;
            
            // Double Plate
            double plateToPlateDistance = m_gusset.Thickness;
            double supportClearDepth = GetSupportClearDepth();
            // Both plate sizes take half of the clear depth left after the gusset thickness; clear
            // depth 10 and thickness 0.5 give 4.75 for each.
            double internalPlateDSize = (supportClearDepth - plateToPlateDistance) / 2; // AC5.1-3.11
            double transvPlateDSize = (supportClearDepth - plateToPlateDistance) / 2; // AC5.1-3.13

            double? value = m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_member.ThicknessConnectedToGusset,
                                                                          m_member.MaterialFy,
                                                           internalPlateDSize, transvPlateDSize,
                             supportClearDepth, m_gusset.Length,
                                m_member.PlateStrengthDueToTransvLoad);
            // At a member end the strength goes through the end-condition reduction; a null
            // strength is returned unchanged.
            if (m_member.IsMemberEnd && value != null)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(value.Value);
            return value;
        }
        private double? GetWeldCapacityDueOutOfPlaneBraceBuckling()
        {
            // Applies only when a caller sets WeldShearDuePlateBraceBucklingApplies, which
            // defaults to false.
            if (!WeldShearDuePlateBraceBucklingApplies)
                return null;
            return m_designCode.WeldCapacitySimplePerUnitLength(m_gusset.Weld.Fexx,
                                                                2,
                                                                WeldTools.WeldSizeToWeldD(m_weldSize));
        }
        private double? GetMemberWeldBlockShear()
        {
            // Active if gusset alone it's connected to any side of the member
            if (!IsBlockShearRuptureApplicable()) return null;
            double shearGrossArea;
            double tensionGrossArea; // From vertical line (see paper)
            double shearNetArea;
            double tensionNetArea;
            // Fixed at 1 for every shape and branch.
            double uFactor = 1;
            if (m_member.Shape == SectionShapes.I)
            {                
                if (m_interfaceConnectedToWeb)
                {
                    // Gusset on the web: no shear area, only a tension area from gusset length,
                    // web thickness and gusset thickness.
                    shearGrossArea = 0;
                    tensionGrossArea = m_designCode.DirectlyWeldedPlateTensionGrossArea(m_gusset.Length,
                                                                                       m_member.WebThickness,
                                                                                       m_gusset.Thickness);
                }
                else
                {
                    // Gusset not on the web: shear area from gusset length and web thickness,
                    // tension area from member gross area, web thickness and clear depth.
                    shearGrossArea = m_designCode.DirectlyWeldedPlateBCFShearGrossArea(m_gusset.Length,
                                                                                       m_member.WebThickness);
                    double supportClearDepth = GetSupportClearDepth();
                    tensionGrossArea = m_designCode.DirectlyWeldedPlateBCFTensionGrossArea(m_member.GrossArea,
                                                                                           m_member.WebThickness,
                                                                                           supportClearDepth);
                }
            }
            else
            {
                shearGrossArea = 0;
                tensionGrossArea = m_designCode.DirectlyWeldedPlateTensionGrossArea(m_gusset.Length,
                                                                                   m_member.ThicknessConnectedToGusset,
                                                                                   m_gusset.Thickness);
            }
            shearNetArea = m_designCode.FilletWeldShearNetArea(shearGrossArea);
            tensionNetArea = m_designCode.DirectlyWeldedPlateTensionNetArea(tensionGrossArea);
            return m_designCode.BlockShearRupture(tensionNetArea, shearGrossArea, shearNetArea, uFactor,
                                                m_member.MaterialFu, m_member.MaterialFy);
        }

        // Calculation methods in order needed
        private double GetNormalForce()
        {
            // Starts from the signed amplified axial force; once the gusset has length, the design
            // code combines it with the in-plane moment, and both are passed as absolute values.
            double force = m_loads.AmplifiedAxial();
            if (m_gusset.Length > DesignTolerances.Length)
                force = m_designCode.EquivalentNormalForce(Math.Abs(force),
                                                         Math.Abs(m_loads.AmplifiedInPlaneMoment()),
                                                         m_gusset.Length);
            return force;
        }
        /// <summary>
        /// Tension-only view of the normal force: -40 gives 0 and 25 stays 25.
        /// </summary>
        private double GetTensionNormalForce()
        {
            return Math.Max(0, GetNormalForce());
        }
        private double GetAmplifiedWeldForceMagnitude()
        {
            // A zero-length gusset gives zero weld force, in line with the null weld capacity for
            // that case.
            if (Math.Abs(m_gusset.Length) < DesignTolerances.Length) return 0;
            switch (m_supportPositionType)
            {
                case JointType.CornerJoint: // Force magnitude                    
                    // Corner joints scale the resultant force by the ductility factor; a magnitude
                    // of 100 becomes 125.
                    return m_loads.AmplifiedForceMagnitude() * GetDuctilityFactor();
                case JointType.Through: // Uses the weld line with less effective length
                case JointType.Offset: // Uses the weld line with bigger effective length
                case JointType.FaceToFace:
                case JointType.BeamToGusset: // the horizontal gussets' weld along a beam flange
                case JointType.T_Joint:
                    // Other joint types let the design code combine shear, axial force and moment
                    // over the gusset length, with a flag set for beam supports.
                    return m_designCode.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(), m_loads.AmplifiedInPlaneMoment(),
                                                                           m_gusset.Length, m_member.SupportElementType == ConnectedElementType.Beam);
                default:
                    // An unlisted JointType throws here, and the angle and eccentricity methods
                    // branch on the same cases.
                    throw new ArgumentException();
            }
        }
        private double GetDuctilityFactor()
        {
            // Constant used only for the corner-joint weld force magnitude.
            return 1.25;
        }
        private double GetAmplifiedWeldForceAngle()
        {
            // Same zero-length shortcut and joint-type branching as the magnitude method, so
            // magnitude and angle come from the same case.
            if (Math.Abs(m_gusset.Length) < DesignTolerances.Length) return 0;
            switch (m_supportPositionType)
            {
                case JointType.CornerJoint: // Use member force angle                    
                    // Corner joints take the resultant load angle directly.
                    return m_loads.AmplifiedForceAngle();
                case JointType.Through: // Uses the weld line with less effective length
                case JointType.Offset: // Uses the weld line with bigger effective length
                case JointType.FaceToFace:
                case JointType.BeamToGusset:
                case JointType.T_Joint:
                    return m_designCode.DirectlyWeldedPlateWeldsAlongGussetForceAngle(m_loads.AmplifiedRup(), m_loads.AmplifiedAxial(), m_loads.AmplifiedInPlaneMoment(),
                                                                              m_gusset.Length, m_member.SupportElementType == ConnectedElementType.Beam);
                default:
                    throw new ArgumentException();
            }
        }
        private double GetWeldForceEccentricity()
        {
            // Unlike magnitude and angle there is no zero-length shortcut; its only caller returns
            // earlier for a zero-length gusset.
            switch (m_supportPositionType)
            {
                case JointType.CornerJoint: // Use member force angle
                    if (Math.Abs(m_loads.InPlaneMoment()) <
                        TDesignCodeAISC.ToleranceForMoments()) return 0;
                    // Lever arm is moment over resultant times the sine of the angle; for 200 and
                    // 100 at 30 degrees that is 2 × 0.5 = 1.
                    return (m_loads.AmplifiedInPlaneMoment() /
                            m_loads.AmplifiedForceMagnitude()) * MathEx.SinDeg(m_loads.AmplifiedForceAngle());
                case JointType.Through:
                case JointType.Offset:
                case JointType.FaceToFace: // No eccentricity in this cases
                case JointType.BeamToGusset:
                case JointType.T_Joint:
                    // These joint types pass the moment into the design-code weld force, so
                    // eccentricity stays zero.
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }
        private double GetGussetEdgeTensionStress()
        {
            return m_designCode.GussetEdgeBeamAxialStressOnWeld(m_loads.AmplifiedAxial(), m_gusset.Thickness, m_gusset.Length);
        }
        private double GetGussetEdgeShearStress()
        {
            return m_designCode.
                GussetEdgeBeamShearStressOnWeld(m_loads.AmplifiedRup(), m_gusset.Thickness, m_gusset.Length);
        }
        private double GetAvailableShearDueOutOfPlaneBraceBuckling()
        {
            return m_designCode.AvailableShearDueOutOfPlaneBraceBuckling(m_gusset.MaterialRy,
                                                                     m_gusset.MaterialFy,
                                                                     m_gusset.Thickness);
        }
        #endregion

        #region Reporting        
        private void ReportGussetSideCapacities()
        {
            // ReportEnd runs in finally, so the paragraph is closed even if a check throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Gusset);
            try
            {
                // The call order sets the order of the gusset entries in the report.
                ReportGussetMemberInterfaceTensileYielding();
                ReportGussetMemberInterfaceShearYielding();
                ReportGussetEdgeTensionYielding();
                ReportGussetEdgeShearYielding();
                ReportGussetWeldCapacity();
                ReportWeldCapacityDueOutOfPlaneBraceBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                // These checks read m_member; most return null without AssignMemberInfo, but block
                // shear reads the member directly.
                ReportMemberWeldBlockShear();
                ReportSupportWebCrippling();
                ReportMemberWebYielding();
                ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimization
        private void OptimizeWeld()
        {
            // Only the two weld capacities are registered, so the optimizer sizes the weld against
            // gusset weld strength and the brace buckling weld check.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(new CapacityFunctionDelegate(ReportGussetWeldCapacity));
            info.AddCapacity(new CapacityFunctionDelegate(ReportWeldCapacityDueOutOfPlaneBraceBuckling));
            // Getter and setter convert between the stored weld size and integer WeldD, so the
            // optimizer works in WeldD and writes back into m_weldSize.
            m_optimizer.OptimizeWeldedPlate(null,
                                            delegate() { return WeldTools.WeldSizeToWeldD(m_weldSize); },
                                            delegate(int value) { m_weldSize = WeldTools.WeldDToWeldSize(value); },
                                            new IntegerCheckDelegate(CheckWeldSize),
                                            info);
        }
        #endregion

        // Constructor
        public DirectlyWeldedPlateDesign(global::AISCConnectionDesign.Loads.SupportBeamDesignLoadsDWPlateAISC loads,
                                       ConnectionDesigner designer,
                                       SteelFrameConnectionOptimizer optimizer,
                                       TDesignCodeAISC designCode,
                                       DirectlyWeldedGussetPlateDesignInfo gussetInfo,
                                       JointType supportPositionType,
                                       double optimizableWeldSize,
                                       int location,
                                       bool interfaceConnectionToBeam,
                                       bool interfaceConnectedToWeb)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_gusset = gussetInfo;
            m_supportPositionType = supportPositionType;
            m_location = location;
            // Starting weld size, later replaced by the optimizer.
            m_weldSize = optimizableWeldSize;                        
            m_interfaceConnectedToWeb = interfaceConnectedToWeb;            
        }

        // Wrapper methods
        public void AssignMemberInfo(DirectlyWeldedMemberDesignInfo memberInfo)
        {
            // Calling again replaces the member values; the flag stays true.
            m_memberInfoAssigned = true;
            m_member = memberInfo;
        }

        // Properties
        public int Location { get { return m_location; } }
        public double WeldSize { get { return m_weldSize; } }

        /// <summary>
        /// Invoked at the end of Optimize with no null check, so it has to be set before
        /// optimizing.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        /// <summary>
        /// Defaults to false, which keeps the brace buckling weld check null until a caller turns
        /// it on.
        /// </summary>
        public bool WeldShearDuePlateBraceBucklingApplies { get; set; }

        #region IDesign Members
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Gusset);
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
            // A gusset shorter than the length tolerance reports no capacities, only the geometry
            // check.
            if (m_gusset.Length > DesignTolerances.Length)
            {
                ReportGussetSideCapacities();
                ReportSupportSideCapacities();
            }
        }
        /// <summary>
        /// Empty: this design adds no warnings or notes.
        /// </summary>
        public void CollectWarnings()
        { }
        public void CollectNotes()
        { }
        #endregion
        #region IOptimizable Members
        public void Optimize()
        {
            // Registers the weld problem first, then runs the optimizer and notifies the listener.
            OptimizeWeld();
            m_optimizer.Run();                
            AfterOptimization();
        }
        #endregion
        #region IDesignReport Members
        public void Report()
        {
            // Without loads there is no data table, so no template is built.
            if (m_loads == null) return;
            IDataTable data = m_loads != null ? m_loads.DataTable : m_loads.DataTable;
            // The template gets the designer, this object as the design, and the load data table.
            new SimpleDesignTemplate(m_designer,
                                     this,
                                     data).Report();
        }
        #endregion
    }
}
