/*
 * Works out and reports the limit states of the column (support) at a beam-to-column moment
 * connection: web compression buckling, panel-zone web shear, flange local bending, local web
 * yielding and web crippling. The right side is the main beam, and the left side is checked only
 * when an opposite connection exists. Each Report method hands a strength getter and a demand
 * getter from the loads interface to ConnectionDesigner.ReportCapacity. A strength getter returns
 * null when its load has the wrong sign for that limit state, so the check does not apply.
 * Strengths are raised by the transverse, doubler or diagonal stiffener designers, which are set
 * through properties. Callers must set those designers, the bearing lengths, the bolted flexural
 * values, the plate thickness and the opposite data before reporting, because the getters read
 * these fields directly.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design
{
    public class ColumnPanelZoneDesignerAISC
    {
        /// <summary>
        /// When false, both side reports skip the top web crippling check. Bottom crippling is
        /// unaffected.
        /// </summary>
        private bool m_considerTopStiffenerDesign = true;

        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private StiffenerWebDoublerPlateDesignerAISC m_doublerStiffenerDesignerAISC;
        private StiffenerTransverseDesignerAISC m_transverseStiffenerDesignerAISC;
        private DiagonalStiffenersDesignerAISC m_diagonalStiffenersDesignerAISC;
        private RBeamIInfo m_beamMemberInfo;
        private RSupportInfo m_supportMemberInfo;
        private RColumnPanelZoneInfo m_columnPanelZoneInfo;
        private RBeamIInfo m_oppositeBeamMemberInfo;
        private RBeamToColumnConnectorInfo m_oppositeConnectorInfo;
        private readonly MomentConnectorTypes m_connectorType;
        /// <summary>
        /// Used only as the plate-thickness argument of right-side local web yielding when the
        /// connector is BoltedUnstiffened. Set through AssignMomentConnectorInfo.
        /// </summary>
        private double m_plateThickness;
        /// <summary>
        /// Bearing lengths of the right beam at the top and bottom flanges. Each drives its own web
        /// crippling check, and the smaller of the two drives local web yielding.
        /// </summary>
        private double m_bearingLengthTop;
        private double m_bearingLengthBottom;
        /// <summary>
        /// Divided by the panel-zone RightArm to give the flange bending force for
        /// BoltedUnstiffened connectors. For example, 1200 over an arm of 4 gives 300.
        /// </summary>
        private double m_unreinforcedBoltedSupportTopFlangeFlexuralYielding;
        private double m_unreinforcedBoltedSupportBottomFlangeFlexuralYielding;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// The opposite connector type, thickness and weld size keep their default values until one
        /// of the AssignOppositeData overloads runs. The left-side bearing length and web yielding
        /// depend on them.
        /// </summary>
        private MomentConnectorTypes m_oppositeConnectorType;
        private double m_oppositeConnectorThickness;
        private double m_oppositeConnectorWeldSize;

        public ColumnPanelZoneDesignerAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, RBeamIInfo BeamMemberInfo, RSupportInfo SupportMemberInfo, RColumnPanelZoneInfo ColumnPanelZoneInfo, MomentConnectorTypes MomentConnectorType)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_beamMemberInfo = BeamMemberInfo;
            m_supportMemberInfo = SupportMemberInfo;
            m_columnPanelZoneInfo = ColumnPanelZoneInfo;
            m_connectorType = MomentConnectorType;
        }

        /// <summary>
        /// Copies the connector type, the basic plate thickness and the weld size out of the full
        /// connector info, and also keeps the info object itself.
        /// </summary>
        public virtual void AssignOppositeData(RBeamIInfo OppositeBeamMemberInfo, RBeamToColumnConnectorInfo OppositeConnectorInfo)
        {
            m_oppositeBeamMemberInfo = OppositeBeamMemberInfo;
            m_oppositeConnectorInfo = OppositeConnectorInfo;
            m_oppositeConnectorType = m_oppositeConnectorInfo.ConnectorType;
            m_oppositeConnectorThickness = m_oppositeConnectorInfo.BasicPlateInfo.Thickness;
            m_oppositeConnectorWeldSize = m_oppositeConnectorInfo.WeldSize;
        }

        /// <summary>
        /// Takes the same three connector values from the lighter OppositeConnectorInfo. It leaves
        /// m_oppositeConnectorInfo unchanged.
        /// </summary>
        public void AssignOppositeData(RBeamIInfo OppositeBeamMemberInfo, OppositeConnectorInfo oppositeConnectorInfo)
        {
            m_oppositeBeamMemberInfo = OppositeBeamMemberInfo;
            m_oppositeConnectorType = oppositeConnectorInfo.ConnectorType;
            m_oppositeConnectorThickness = oppositeConnectorInfo.Thickness;
            m_oppositeConnectorWeldSize = oppositeConnectorInfo.WeldSize;
        }

        public void AssignMomentConnectorInfo(double PlateThickness)
        {
            m_plateThickness = PlateThickness;
        }

        /// <summary>
        /// Reports the stiffener geometry first, then the minimum web thickness check for welding
        /// stiffeners to the support web.
        /// </summary>
        public virtual void ReportGeometryColumnPanelZone()
        {
            ReportGeometryColumnPanelZoneStiffeners();
            ReportGeometrySupportSide();
        }

        public void ReportGeometryColumnPanelZoneStiffeners()
        {
            ReportGeometryTransverseStiffener();
            ReportGeometryWebDoublerStiffener();
        }

        /// <summary>
        /// Reports support-wide checks, then the left side (only with an opposite connection), then
        /// the right side. After that it pushes the current unreinforced right-side strengths into
        /// the transverse stiffener designer before that designer reports. Otherwise its report
        /// would use stale or unset values.
        /// </summary>
        public virtual void ReportColumnPanelZoneCapacities()
        {
            ReportSupportCapacities();
            if (m_designParameters.HasOppositeConnection)
            {
                ReportLeftBeamSideCapacities();
            }
            ReportRightBeamSideCapacities();
            if (m_transverseStiffenerDesignerAISC != null)
            {
                m_transverseStiffenerDesignerAISC.UnreinforcedRightLocalWebYielding = GetUnreinforcedRightLocalWebYielding();
                m_transverseStiffenerDesignerAISC.UnreinforcedTopFlangeLocalBending = GetUnreinforcedTopFlangeLocalBending();
                m_transverseStiffenerDesignerAISC.UnreinforcedBottomFlangeLocalBending = GetUnreinforcedBottomFlangeLocalBending();
                m_transverseStiffenerDesignerAISC.UnreinforcedWebCompressionBuckling = GetUnreinforcedWebCompressionBuckling();
                // The top crippling uses the column-end flag, while the bottom always passes
                // false. This matches GetTopRightWebCrippling and GetBottomRightWebCrippling.
                m_transverseStiffenerDesignerAISC.UnreinforcedRightTopWebCrippling = GetWebCrippling(m_bearingLengthTop, m_designParameters.IsColumnEnd);
                m_transverseStiffenerDesignerAISC.UnreinforceRightBottomWebCrippling = GetWebCrippling(m_bearingLengthBottom, false);
                m_transverseStiffenerDesignerAISC.ReportTransverseStiffenerCapacities();
            }
            if (m_diagonalStiffenersDesignerAISC != null)
            {
                m_diagonalStiffenersDesignerAISC.ReportDiagonalStiffenerCapacities();
            }
        }

        /// <summary>
        /// Each Report method pairs a strength delegate with the demand delegate for the same
        /// flange and side. A null strength from the delegate means the check does not apply for
        /// the current loads.
        /// </summary>
        protected ConnectionDesignFramework.Design.RCapacity ReportTopLeftFlangeLocalBendingCapacity()
        {
            return m_designer.ReportCapacity(GetTopLeftFlangeLocalBending, GetLeftTopTensionFlangeForce, 231, GetLocation());
        }

        protected RCapacity ReportBottomLeftFlangeLocalBendingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomLeftFlangeLocalBending, GetLeftBottomTensionFlangeForce, 224, GetLocation());
        }

        protected RCapacity ReportLeftLocalWebYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetLeftLocalWebYielding, GetMaxLeftFlangeForce, 228, GetLocation());
        }

        protected RCapacity ReportTopLeftWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetTopLeftWebCrippling, GetLeftTopCompressionFlangeForce, 232, GetLocation());
        }

        protected RCapacity ReportBottomLeftWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomLeftWebCrippling,GetLeftBottomCompressionFlangeForce, 225, GetLocation());
        }

        protected RCapacity ReportTopRightFlangeLocalBendingCapacity()
        {
            return m_designer.ReportCapacity(GetTopRightFlangeLocalBending, GetRightTopTensionFlangeForce, 233, GetLocation());
        }

        protected RCapacity ReportBottomRightFlangeLocalBendingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomRightFlangeLocalBending, GetRightBottomTensionFlangeForce, 226, GetLocation());
        }

        protected RCapacity ReportRightLocalWebYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetRightLocalWebYielding, GetMaxRightFlangeForce, 230, GetLocation());
        }

        protected RCapacity ReportTopRightWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetTopRightWebCrippling, GetRightTopCompressionFlangeForce, 234, GetLocation());
        }

        protected RCapacity ReportBottomRightWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomRightWebCrippling, GetRightBottomCompressionFlangeForce, 227, GetLocation());
        }

        protected RCapacity ReportCompressionBucklingCapacity()
        {
            // Passes the loads method group directly, so a subclass cannot override this demand
            // the way it can the virtual force getters below.
            return m_designer.ReportCapacity(GetWebCompressionBuckling, m_loads.MaxCompressionBucklingForce, 235, GetLocation());
        }
        protected RCapacity ReportPanelZoneWebShearCapacity()
        {
            return m_designer.ReportCapacity(GetPanelZoneWebShear, GetPanelZoneShearForce, 229, GetLocation());
        }

        /// <summary>
        /// Every capacity report in this class uses location 0.
        /// </summary>
        protected int GetLocation()
        {
            return 0;
        }

        /// <summary>
        /// The force getters forward to the loads interface. The virtual ones let a subclass change
        /// the demand reported against a strength.
        /// </summary>
        protected virtual double GetPanelZoneShearForce()
        {
            return m_loads.PanelZoneShear();
        }

        protected double GetRightTopTensionFlangeForce()
        {
            return m_loads.PufTopTension();
        }

        protected virtual double GetRightTopCompressionFlangeForce()
        {
            return m_loads.PufTopCompression();
        }

        protected double GetRightBottomTensionFlangeForce()
        {
            return m_loads.PufBottomTension();
        }

        protected virtual double GetRightBottomCompressionFlangeForce()
        {
            return m_loads.PufBottomCompression();
        }

        protected virtual double GetMaxRightFlangeForce()
        {
            return m_loads.MaxPuf();
        }

        protected double GetLeftTopTensionFlangeForce()
        {
            return m_loads.PufTopLeftTension();
        }

        protected double GetLeftBottomTensionFlangeForce()
        {
            return m_loads.PufBottomLeftTension();
        }

        protected virtual double GetLeftTopCompressionFlangeForce()
        {
            return m_loads.PufTopLeftCompression();
        }

        protected virtual double GetLeftBottomCompressionFlangeForce()
        {
            return m_loads.PufBottomLeftCompression();
        }

        protected virtual double GetMaxLeftFlangeForce()
        {
            return m_loads.MaxPufLeft();
        }

        /// <summary>
        /// Returns null when the panel-zone shear demand is below the zero tolerance. Otherwise it
        /// picks the prismatic or tapered formula by support section type and clamps a negative
        /// result to 0. For example, a tapered result of -5 is reported as 0.
        /// </summary>
        protected virtual double? GetPanelZoneWebShear()
        {
            if (GetPanelZoneShearForce() < MathEx.ZERO)
            {
                return null;
            }

            return Math.Max(m_supportMemberInfo.SupportType == MemberSectionType.Prismatic
                ? GetPrismaticPanelZoneWebShear()
                : GetTaperedPanelZoneWebshear(), 0);
        }

        /// <summary>
        /// Applies only when the compression buckling force is negative, that is, compressive. The
        /// unreinforced strength is then combined with the transverse stiffener strength when
        /// stiffeners exist, which requires the transverse designer to be set.
        /// </summary>
        protected double? GetWebCompressionBuckling()
        {
            double? compressionBucklingStrength = null;
            if (!IsWebCompressionBucklingApplies())
            {
                return compressionBucklingStrength;
            }
            compressionBucklingStrength = GetUnreinforcedWebCompressionBuckling();
            if (m_columnPanelZoneInfo.IsTransverseStiffenerExist)
            {
                compressionBucklingStrength = m_designCode.GetColumnStrengthWithTransverseStiffeners(compressionBucklingStrength.Value, GetTransverseStiffenerStrength());
            }
            return compressionBucklingStrength;
        }

        /// <summary>
        /// The flange bending checks run only for tension, meaning a top force of at least the zero
        /// tolerance. Otherwise the result is null.
        /// </summary>
        protected virtual double? GetTopRightFlangeLocalBending()
        {
            if (m_loads.PufTopTension() < MathEx.ZERO)
            {
                return null;
            }
            return GetTopFlangeLocalBending();
        }

        protected virtual double? GetBottomRightFlangeLocalBending()
        {
            if (m_loads.PufBottomTension() < MathEx.ZERO)
            {
                return null;
            }
            return GetBottomFlangeLocalBending();
        }

        /// <summary>
        /// GetUnreinforcedRightLocalWebYielding already adds any doubler plate contribution. Here
        /// only the transverse stiffener contribution is added on top, so the order is doubler
        /// first, then transverse.
        /// </summary>
        protected double? GetRightLocalWebYielding()
        {
            double? localWebYieldingStrength = null;
            if (GetMaxRightFlangeForce() < MathEx.ZERO)
            {
                return localWebYieldingStrength;
            }
            localWebYieldingStrength = GetUnreinforcedRightLocalWebYielding();
            if (m_columnPanelZoneInfo.IsTransverseStiffenerExist)
            {
                localWebYieldingStrength = m_designCode.GetColumnStrengthWithTransverseStiffeners(localWebYieldingStrength.Value, GetTransverseStiffenerStrength());
            }
            return localWebYieldingStrength;
        }

        /// <summary>
        /// Compression forces are negative, so the crippling checks run only when the force is
        /// below minus the zero tolerance. The top uses the overridable getter, while the bottom
        /// test below reads the loads interface directly.
        /// </summary>
        protected double? GetTopRightWebCrippling()
        {
            if (GetRightTopCompressionFlangeForce() > -MathEx.ZERO)
            {
                return null;
            }
            // The top flange is the one at the column end, so the end flag is passed here.
            return GetWebCrippling(m_bearingLengthTop, m_designParameters.IsColumnEnd);
        }

        protected double? GetBottomRightWebCrippling()
        {
            if (m_loads.PufBottomCompression() > -MathEx.ZERO)
            {
                return null;
            }
            return GetWebCrippling(m_bearingLengthBottom, false);
        }

        /// <summary>
        /// The left-side flange bending reuses the same strength as the right side. Only the
        /// tension force that decides whether the check applies differs.
        /// </summary>
        protected virtual double? GetTopLeftFlangeLocalBending()
        {
            if (m_loads.PufTopLeftTension() < MathEx.ZERO)
            {
                return null;
            }
            return GetTopFlangeLocalBending();
        }

        protected virtual double? GetBottomLeftFlangeLocalBending()
        {
            if (m_loads.PufBottomLeftTension() < MathEx.ZERO)
            {
                return null;
            }
            return GetBottomFlangeLocalBending();
        }

        /// <summary>
        /// Left local web yielding uses the opposite connector's bearing length and thickness.
        /// Transverse stiffeners are applied first, then doubler plates, which is the reverse of
        /// the right side.
        /// </summary>
        protected double? GetLeftLocalWebYielding()
        {
            double? localWebYieldingStrength = null;
            if (GetMaxLeftFlangeForce() < MathEx.ZERO)
            {
                return localWebYieldingStrength;
            }
            // Only a BoltedUnstiffened opposite connector passes its plate thickness to the code
            // formula. Other connector types pass 0.
            if (m_oppositeConnectorType == MomentConnectorTypes.BoltedUnstiffened)
            {
                localWebYieldingStrength = m_designCode.LocalWebYielding(m_supportMemberInfo.SectionK, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, GetBearingLengthLeft(), m_supportMemberInfo.SectionTw, m_designParameters.IsColumnEnd, m_oppositeConnectorThickness, false);
            }
            else
            {
                localWebYieldingStrength = m_designCode.LocalWebYielding(m_supportMemberInfo.SectionK, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, GetBearingLengthLeft(), m_supportMemberInfo.SectionTw, m_designParameters.IsColumnEnd, 0, false);
            }
            if (m_columnPanelZoneInfo.IsTransverseStiffenerExist)
            {
                localWebYieldingStrength = m_designCode.GetColumnStrengthWithTransverseStiffeners(localWebYieldingStrength.Value, GetTransverseStiffenerStrength());
            }
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
            {
                localWebYieldingStrength = m_designCode.GetColumnWebStrengthWithDoublerPlates(localWebYieldingStrength.Value, GetDoublerLocalYieldingStrengthLeft());
            }
            return localWebYieldingStrength;
        }

        protected double? GetTopLeftWebCrippling()
        {
            if (GetLeftTopCompressionFlangeForce() > -MathEx.ZERO)
            {
                return null;
            }
            // The bearing length comes from the opposite connector type. It is 0 for types that
            // GetBearingLengthLeft does not list.
            return GetWebCrippling(GetBearingLengthLeft(), m_designParameters.IsColumnEnd);
        }

        protected double? GetBottomLeftWebCrippling()
        {
            if (m_loads.PufBottomLeftCompression() > -MathEx.ZERO)
            {
                return null;
            }
            return GetWebCrippling(GetBearingLengthLeft(), false);
        }

        /// <summary>
        /// True only when the maximum buckling force is compressive, that is, below minus the zero
        /// tolerance.
        /// </summary>
        private bool IsWebCompressionBucklingApplies()
        {
            return !(m_loads.MaxCompressionBucklingForce() > -MathEx.ZERO);
        }

        /// <summary>
        /// BoltedUnstiffened connectors use the end-plate buckling formula. Both branches use the
        /// web thickness increased by any doubler contribution.
        /// </summary>
        private double GetUnreinforcedWebCompressionBuckling()
        {
            if (m_connectorType == MomentConnectorTypes.BoltedUnstiffened)
            {
                return m_designCode.EEPWebCompressionBuckling(m_supportMemberInfo.MaterialFy, m_supportMemberInfo.MaterialE, GetSupportWebDesignThickness(), m_supportMemberInfo.SectionT, m_supportMemberInfo.SectionShape, m_designParameters.IsColumnEnd);
            }
            return m_designCode.WebCompressionBuckling(m_supportMemberInfo.SectionT, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.MaterialE, m_supportMemberInfo.SectionShape, m_connectorType, m_designParameters.IsColumnEnd, GetSupportWebDesignThickness());

        }

        /// <summary>
        /// Requires the opposite beam info whenever HasOppositeConnection is true. For example,
        /// depths of 18 and 24 give 24.
        /// </summary>
        private double GetMaxBeamDepth()
        {
            if (m_designParameters.HasOppositeConnection)
            {
                return Math.Max(m_oppositeBeamMemberInfo.d, m_beamMemberInfo.d);
            }
            return m_beamMemberInfo.d;
        }

        /// <summary>
        /// Adds the doubler designer's design thickness when doublers are present, so the doubler
        /// designer must be set in that case. For example, tw 0.5 plus 0.375 gives 0.875.
        /// </summary>
        private double GetSupportWebDesignThickness()
        {
            double supportWebThicknessForDesign = m_supportMemberInfo.SectionTw;
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
            {
                supportWebThicknessForDesign += m_doublerStiffenerDesignerAISC.DoublerThicknessForSupportWebDesign;
            }
            return supportWebThicknessForDesign;
        }

        /// <summary>
        /// Bolted connectors bear over the beam top flange thickness, and welded ones over the
        /// plate thickness plus two weld sizes. For example, 0.75 plus 2 times 0.3125 gives 1.375.
        /// Extended end plates use twice the plate thickness, and any other type leaves 0.
        /// </summary>
        private double GetBearingLengthLeft()
        {
            double bearingLengthLeft = 0;
            switch (m_oppositeConnectorType)
            {
                case MomentConnectorTypes.BoltedUnstiffened:
                case MomentConnectorTypes.BoltedStiffened:
                    bearingLengthLeft = m_oppositeBeamMemberInfo.tftop;
                    break;
                case MomentConnectorTypes.Welded:
                    bearingLengthLeft = m_oppositeConnectorThickness + 2*m_oppositeConnectorWeldSize;
                    break;
                case MomentConnectorTypes.Extended_End_Plate:
                    bearingLengthLeft = 2 * m_oppositeConnectorThickness;
                    break;
            }
            return bearingLengthLeft;

        }

        /// <summary>
        /// Both bolted flange forces divide by RightArm. A zero arm gives infinity or NaN under
        /// double arithmetic rather than an exception.
        /// </summary>
        private double GetBoltedEndPlateTopFlangeFlexuralYieldingForce()
        {
            return m_unreinforcedBoltedSupportTopFlangeFlexuralYielding / m_columnPanelZoneInfo.RightArm;
        }

        private double GetBoltedEndPlateBottomFlangeFlexuralYieldingForce()
        {
            return m_unreinforcedBoltedSupportBottomFlangeFlexuralYielding / m_columnPanelZoneInfo.RightArm;
        }

        /// <summary>
        /// BoltedUnstiffened connectors use the stored flexural value turned into a force. Other
        /// connectors use the code flange bending formula with the column-end flag.
        /// </summary>
        private double GetUnreinforcedTopFlangeLocalBending()
        {
            if (m_connectorType == MomentConnectorTypes.BoltedUnstiffened)
            {
                return GetBoltedEndPlateTopFlangeFlexuralYieldingForce();
            }
            return m_designCode.FlangeLocalBending(m_supportMemberInfo.ConnectedThickness, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, m_connectorType, m_designParameters.IsColumnEnd);

        }

        private double GetUnreinforcedBottomFlangeLocalBending()
        {
            // The bottom flange counts as an unstiffened column end only at a column end where the
            // larger arm is under ten times the connected flange thickness. For example, arms of 4
            // and 5 with thickness 0.6 give 5 < 6, so the flag is true.
            bool isUnstiffnedColumnEndPlate = m_designParameters.IsColumnEnd && Math.Max(m_columnPanelZoneInfo.LeftArm, m_columnPanelZoneInfo.RightArm) < 10 * m_supportMemberInfo.ConnectedThickness;
            // The flag computed above affects only the non-bolted branch.
            if (m_connectorType == MomentConnectorTypes.BoltedUnstiffened)
            {
                return GetBoltedEndPlateBottomFlangeFlexuralYieldingForce();
            }
            return m_designCode.FlangeLocalBending(m_supportMemberInfo.ConnectedThickness, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, m_connectorType, isUnstiffnedColumnEndPlate);

        }

        /// <summary>
        /// Uses the smaller of the top and bottom bearing lengths, so the check governs on the
        /// shorter bearing. For example, 1.0 and 1.5 give 1.0.
        /// </summary>
        private double GetUnreinforcedRightLocalWebYielding()
        {
            double LocalWebYieldingResult;
            if (m_connectorType == MomentConnectorTypes.BoltedUnstiffened)
            {
                LocalWebYieldingResult = m_designCode.LocalWebYielding(m_supportMemberInfo.SectionK, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, Math.Min(m_bearingLengthTop, m_bearingLengthBottom), m_supportMemberInfo.SectionTw, m_designParameters.IsColumnEnd, m_plateThickness, false);
            }
            else
            {
                LocalWebYieldingResult = m_designCode.LocalWebYielding(m_supportMemberInfo.SectionK, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, Math.Min(m_bearingLengthTop, m_bearingLengthBottom), m_supportMemberInfo.SectionTw, m_designParameters.IsColumnEnd, 0, false);
            }
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
            {
                return m_designCode.GetColumnWebStrengthWithDoublerPlates(LocalWebYieldingResult, GetDoublerLocalYieldingStrength());
            }
            return LocalWebYieldingResult;
        }

        /// <summary>
        /// Valid only after TransverseStiffenerDesignerAISC has been assigned.
        /// </summary>
        private double GetTransverseStiffenerStrength()
        {
            return m_transverseStiffenerDesignerAISC.TransverseStiffenerStrength;
        }

        /// <summary>
        /// The doubler yielding strength on the right uses the same minimum bearing length as the
        /// unreinforced web. On the left it uses the opposite connector's bearing length.
        /// </summary>
        private double GetDoublerLocalYieldingStrength()
        {
            return m_doublerStiffenerDesignerAISC.LocalYieldingStrength(Math.Min(m_bearingLengthTop, m_bearingLengthBottom));
        }

        private double GetDoublerLocalYieldingStrengthLeft()
        {
            return m_doublerStiffenerDesignerAISC.LocalYieldingStrength(GetBearingLengthLeft());
        }

        private double GetDoublerShearStrength()
        {
            return m_doublerStiffenerDesignerAISC.ShearStrength;
        }

        /// <summary>
        /// Turns the weakest diagonal stiffener strength into a panel-shear contribution using the
        /// cosine of the stiffener slope.
        /// </summary>
        private double GetDiagonalStiffenerStrength()
        {
            return m_designCode.GetDiagonalStiffenerContributionToPanelWebShearStrength(m_diagonalStiffenersDesignerAISC.DiagonalStiffenerMinimumStrength, m_diagonalStiffenersDesignerAISC.CosSlopeAngle);
        }

        /// <summary>
        /// Stiffener strength is added only when a transverse stiffener sits at the top flange,
        /// that is, at Top or Both.
        /// </summary>
        private double GetTopFlangeLocalBending()
        {
            double TopFlangeLocalBending = GetUnreinforcedTopFlangeLocalBending();
            if (m_columnPanelZoneInfo.IsTransverseStiffenerExist &&
                (m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Both ||
                 m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Top))
            {
                return m_designCode.GetColumnStrengthWithTransverseStiffeners(TopFlangeLocalBending,
                    GetTransverseStiffenerStrength());
            }

            return TopFlangeLocalBending;
        }

        /// <summary>
        /// The bottom flange mirrors the top, but stiffener strength is added only for Bottom or
        /// Both.
        /// </summary>
        private double GetBottomFlangeLocalBending()
        {
            double BottomFlangeLocalBending = GetUnreinforcedBottomFlangeLocalBending();
            if (m_columnPanelZoneInfo.IsTransverseStiffenerExist &&
                (m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Both ||
                 m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Bottom))
            {
                return m_designCode.GetColumnStrengthWithTransverseStiffeners(BottomFlangeLocalBending,
                    GetTransverseStiffenerStrength());
            }

            return BottomFlangeLocalBending;
        }

        /// <summary>
        /// Both sides and both flanges share this formula. Only the bearing length and the
        /// column-end flag vary, and the last argument is always false.
        /// </summary>
        private double GetWebCrippling(double BearingLength, bool IsColumnEnd)
        {
            return m_designCode.WebCrippling(m_supportMemberInfo.ConnectedDepth, m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness, m_supportMemberInfo.SectionK, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.MaterialE, m_supportMemberInfo.SectionShape, BearingLength, IsColumnEnd, false);
        }

        /// <summary>
        /// The code shear formula gets the absolute axial compression and the deeper beam. Diagonal
        /// or doubler strength is then added, and since WebStiffenerType holds one value, at most
        /// one of them applies.
        /// </summary>
        private double GetPrismaticPanelZoneWebShear()
        {
            double PanelZoneWebShear = m_designCode.PanelZoneWebShear(m_supportMemberInfo.ConnectedDepth, m_supportMemberInfo.ConnectedThickness, m_supportMemberInfo.ConnectedWidth, m_supportMemberInfo.SectionArea, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.SectionShape, MaxColumnAxialCompression(), GetMaxBeamDepth(), m_supportMemberInfo.SectionTw, m_designParameters.FrameStability, m_designParameters.FramingSystem);
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Diagonal)
            {
                PanelZoneWebShear = m_designCode.GetPanelZoneShearStregthWithDiagonalStiffeners(PanelZoneWebShear, GetDiagonalStiffenerStrength());
            }
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
            {
                PanelZoneWebShear = m_designCode.GetColumnWebStrengthWithDoublerPlates(PanelZoneWebShear, GetDoublerShearStrength());
            }
            return PanelZoneWebShear;
        }

        /// <summary>
        /// The absolute value makes the sign convention of the axial load irrelevant here.
        /// </summary>
        private double MaxColumnAxialCompression()
        {
            return Math.Abs(m_loads.ColumnAxialCompression());
        }

        /// <summary>
        /// The tapered path factors the nominal strength first and then adds diagonal stiffeners.
        /// It has no doubler branch.
        /// </summary>
        private double GetTaperedPanelZoneWebshear()
        {
            double PanelZoneTaperedWebshear = m_designCode.FactoredShearStrength(GetTaperedPanelWebNominalShearStrength());
            if (m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Diagonal)
            {
                PanelZoneTaperedWebshear = m_designCode.GetPanelZoneShearStregthWithDiagonalStiffeners(PanelZoneTaperedWebshear, GetDiagonalStiffenerStrength());
            }
            return PanelZoneTaperedWebshear;
        }

        /// <summary>
        /// The clear distance between stiffeners is taken as the support connected depth, and the
        /// distance between flanges as the beam depth. Both feed the buckling and shear
        /// coefficients.
        /// </summary>
        private double GetClearDistanceBetweenTransverseStiffeners()
        {
            return m_supportMemberInfo.ConnectedDepth;
        }

        private double GetClearDistanceBetweenFlanges()
        {
            return m_beamMemberInfo.d;
        }

        /// <summary>
        /// The plate buckling coefficient computed here is also an input to GetWebShearCoefficient,
        /// so both tapered shear formulas receive it twice.
        /// </summary>
        private double GetWebPlateBucklingCoefficient()
        {

            return m_designCode.WebPlateBucklingCoefficient(GetClearDistanceBetweenTransverseStiffeners(), GetClearDistanceBetweenFlanges(), m_supportMemberInfo.SectionTw);
        }

        private double GetWebShearCoefficient()
        {
            return m_designCode.WebShearCoefficient(GetClearDistanceBetweenFlanges(), m_supportMemberInfo.SectionTw, GetWebPlateBucklingCoefficient(), m_supportMemberInfo.MaterialE, m_supportMemberInfo.MaterialFy);
        }

        /// <summary>
        /// Tension field action applies only with stiffeners at both flanges, away from a column
        /// end, under a negative in-plane moment and with full-depth transverse stiffeners. The
        /// Both case requires the transverse designer to be set.
        /// </summary>
        private bool GetTensionFieldActionApply()
        {
            bool tensionFieldActionApplies = false;

            if (m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Both && !m_designParameters.IsColumnEnd)
            {
                tensionFieldActionApplies = (m_loads.InPlaneMoment() < -MathEx.ZERO && m_transverseStiffenerDesignerAISC.AreFullDepth);
            }
            return tensionFieldActionApplies;
        }

        /// <summary>
        /// Chooses the nominal shear formula by tension field action. The result goes to
        /// FactoredShearStrength in GetTaperedPanelZoneWebshear.
        /// </summary>
        private double GetTaperedPanelWebNominalShearStrength()
        {
            double taperedWebNominalShearStrength;
            if (GetTensionFieldActionApply())
            {
                taperedWebNominalShearStrength = m_designCode.NominalShearStrengthWithTensionFieldAction(GetClearDistanceBetweenTransverseStiffeners(), m_supportMemberInfo.SectionTw, GetClearDistanceBetweenFlanges(), GetWebShearCoefficient(), GetWebPlateBucklingCoefficient(), m_supportMemberInfo.MaterialE, m_supportMemberInfo.MaterialFy);
            }
            else
            {
                taperedWebNominalShearStrength = m_designCode.NominalShearStrengthWithoutTensionFieldAction(GetClearDistanceBetweenTransverseStiffeners(), m_supportMemberInfo.SectionTw, GetClearDistanceBetweenFlanges(), GetWebShearCoefficient(), GetWebPlateBucklingCoefficient(), m_supportMemberInfo.MaterialE, m_supportMemberInfo.MaterialFy);
            }
            return taperedWebNominalShearStrength;

        }

        /// <summary>
        /// Buckling and panel shear are reported once per panel zone, outside either side's
        /// paragraph.
        /// </summary>
        private void ReportSupportCapacities()
        {
            ReportCompressionBucklingCapacity();
            ReportPanelZoneWebShearCapacity();
        }

        /// <summary>
        /// The try/finally makes every ReportBegin get its matching ReportEnd even if a check
        /// throws. Flange bending is skipped for a BoltedUnstiffened opposite connector, and
        /// crippling is checked only when there are no doubler plates.
        /// </summary>
        private void ReportLeftBeamSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.SupportLeftSide);
            try
            {
                if (m_oppositeConnectorType != MomentConnectorTypes.BoltedUnstiffened)
                {
                    ReportTopLeftFlangeLocalBendingCapacity();
                    ReportBottomLeftFlangeLocalBendingCapacity();
                }
                ReportLeftLocalWebYieldingCapacity();
                if (m_columnPanelZoneInfo.DoublerStiffenersNumber == 0)
                {
                    // A flange with a transverse stiffener is not checked for crippling: Both
                    // skips both flanges, and Top or Bottom leaves only the other flange. A value
                    // outside these four throws ArgumentException.
                    switch (m_columnPanelZoneInfo.TransverseStiffenersLocation)
                    {
                        case TransverseStiffenerLocation.Both:
                            break;
                        case TransverseStiffenerLocation.None:
                            if (m_considerTopStiffenerDesign)
                            {
                                ReportTopLeftWebCripplingCapacity();
                            }
                            ReportBottomLeftWebCripplingCapacity();
                            break;
                        case TransverseStiffenerLocation.Top:
                            ReportBottomLeftWebCripplingCapacity();
                            break;
                        case TransverseStiffenerLocation.Bottom:
                            if (m_considerTopStiffenerDesign)
                            {
                                ReportTopLeftWebCripplingCapacity();
                            }
                            break;
                        default:
                            throw new ArgumentException("Undefined transverse stiffener location");
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Mirrors the left side but uses this beam's own connector type, bearing lengths and
        /// right-side forces.
        /// </summary>
        private void ReportRightBeamSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.SupportRightSide);
            try
            {
                if (m_connectorType != MomentConnectorTypes.BoltedUnstiffened)
                {
                    ReportTopRightFlangeLocalBendingCapacity();
                    ReportBottomRightFlangeLocalBendingCapacity();
                }
                ReportRightLocalWebYieldingCapacity();
                if (m_columnPanelZoneInfo.DoublerStiffenersNumber == 0)
                {
                    switch (m_columnPanelZoneInfo.TransverseStiffenersLocation)
                    {
                        case TransverseStiffenerLocation.Both:
                            break;
                        case TransverseStiffenerLocation.None:
                            if (m_considerTopStiffenerDesign)
                            {
                                ReportTopRightWebCripplingCapacity();
                            }
                            ReportBottomRightWebCripplingCapacity();
                            break;
                        case TransverseStiffenerLocation.Top:
                            ReportBottomRightWebCripplingCapacity();
                            break;
                        case TransverseStiffenerLocation.Bottom:
                            if (m_considerTopStiffenerDesign)
                            {
                                ReportTopRightWebCripplingCapacity();
                            }
                            break;
                        default:
                            throw new ArgumentException("Undefined transverse stiffener location");
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// With only transverse stiffeners, their electrode strength is used. With transverse and
        /// diagonal stiffeners, it takes the one whose FExx times weld size is smaller; for
        /// example, 70 times 5 equals 350 beats 70 times 6 equals 420, so the transverse value
        /// wins. Otherwise doubler, then diagonal. At least one designer must be set, which the
        /// fillet-weld test in ReportGeometrySupportSide ensures.
        /// </summary>
        private double GetColumnPanelStiffenerWeldFExx()
        {
            if (m_transverseStiffenerDesignerAISC != null &&
                m_doublerStiffenerDesignerAISC == null &&
                m_diagonalStiffenersDesignerAISC == null)
            {
                return m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldFExx;
            }

            if (m_transverseStiffenerDesignerAISC != null && m_diagonalStiffenersDesignerAISC != null)
            {
                return MathEx.IsLessThan(
                    m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldFExx *
                    m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldD , 
                    m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldFExx *
                    m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldD)
                    ? m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldFExx
                    : m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldFExx;


            }

            if (m_doublerStiffenerDesignerAISC != null)
            {
                return m_doublerStiffenerDesignerAISC.DoublerWeldFExx;
            }

            return m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldFExx; 

        }

        /// <summary>
        /// Uses the same selection as GetColumnPanelStiffenerWeldFExx, so the weld size and
        /// electrode strength come from the same stiffener. Both methods must change together.
        /// </summary>
        private int GetColumnPanelStiffenerWeldD()
        {
            if (m_transverseStiffenerDesignerAISC != null &&
                m_doublerStiffenerDesignerAISC == null &&
                m_diagonalStiffenersDesignerAISC == null)
            {
                return m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldD;
            }

            if (m_transverseStiffenerDesignerAISC != null && m_diagonalStiffenersDesignerAISC != null)
            {
                return MathEx.IsLessThan(
                    m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldFExx *
                    m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldD,
                    m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldFExx *
                    m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldD)
                    ? m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldD
                    : m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldD;
            }

            if (m_doublerStiffenerDesignerAISC != null)
            {
                return m_doublerStiffenerDesignerAISC.DoublerWeldD;
            }

            return m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldD;
        }

        /// <summary>
        /// Transverse or diagonal stiffeners always count as welded on both sides of the web.
        /// Doublers count only when there are two of them.
        /// </summary>
        private bool WeldBothSides()
        {
            if (m_transverseStiffenerDesignerAISC != null ||
                m_diagonalStiffenersDesignerAISC != null ||
                (m_doublerStiffenerDesignerAISC != null && m_doublerStiffenerDesignerAISC.Quantity == 2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the actual support web thickness against the minimum thickness for the chosen
        /// weld strength, column Fu, weld size and sides.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinimumSupportWebThickness()
        {
            return new SmallDimensionCheckConstrains(m_supportMemberInfo.SectionTw,
                m_designCode.GetMinPlateThicknessForWeldingOnWeb(GetColumnPanelStiffenerWeldFExx(),
                    m_supportMemberInfo.MaterialFu,
                    GetColumnPanelStiffenerWeldD(), WeldBothSides()));
        }

        /// <summary>
        /// The web thickness check is reported only when at least one present stiffener uses a
        /// fillet weld. That also guarantees a non-null designer for the weld selection.
        /// </summary>
        protected virtual void ReportGeometrySupportSide()
        {
            if ((m_transverseStiffenerDesignerAISC != null &&
                m_transverseStiffenerDesignerAISC.TransverseStiffenerWeldType == WeldTypeDraw.Fillet) ||
                (m_doublerStiffenerDesignerAISC != null &&
                m_doublerStiffenerDesignerAISC.DoublerWeldType == WeldTypeDraw.Fillet) ||
                (m_diagonalStiffenersDesignerAISC != null &&
                m_diagonalStiffenersDesignerAISC.DiagonalStiffenerWeldType == WeldTypeDraw.Fillet))
            {

                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Support);
                try
                {

                    m_designer.ReportCheck(LanguageReport.WebThickness, CheckMinimumSupportWebThickness, General.Core.DataType.Thickness);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Both geometry delegations do nothing when their designer is unset.
        /// </summary>
        protected virtual void ReportGeometryWebDoublerStiffener()
        {
            if (m_doublerStiffenerDesignerAISC != null)
            {
                m_doublerStiffenerDesignerAISC.ReportGeometryDoubler();
            }
       }

        protected virtual void ReportGeometryTransverseStiffener()
        {
            if (m_transverseStiffenerDesignerAISC != null)
            {
                m_transverseStiffenerDesignerAISC.ReportGeometryTransverseStiffener();
            }
        }

        /// <summary>
        /// The caller sets both bearing lengths before capacities are reported. Until then they are
        /// 0.
        /// </summary>
        public double BearingLengthTop
        {
            get
            {
                return m_bearingLengthTop;
            }
            set
            {
                m_bearingLengthTop = value;
            }
        }

        public double BearingLengthBottom
        {
            get { return m_bearingLengthBottom; }
            set { m_bearingLengthBottom = value; }
        }

        /// <summary>
        /// Flexural values for bolted support flanges. They are read only for BoltedUnstiffened
        /// connectors and divided by RightArm.
        /// </summary>
        public double UnreinforcedBoltedSupportTopFlangeFlexuralYielding
        {
            get { return m_unreinforcedBoltedSupportTopFlangeFlexuralYielding; }
            set { m_unreinforcedBoltedSupportTopFlangeFlexuralYielding = value; }
        }

        public double UnreinforcedBoltedSupportBottomFlangeFlexuralYielding
        {
            get { return m_unreinforcedBoltedSupportBottomFlangeFlexuralYielding; }
            set { m_unreinforcedBoltedSupportBottomFlangeFlexuralYielding = value; }
        }

        /// <summary>
        /// Leaving a designer null disables its geometry and capacity reports. It must still be set
        /// whenever the panel-zone info says that stiffener exists.
        /// </summary>
        public StiffenerTransverseDesignerAISC TransverseStiffenerDesignerAISC
        {
            get { return m_transverseStiffenerDesignerAISC; }
            set { m_transverseStiffenerDesignerAISC = value; }
        }

        public StiffenerWebDoublerPlateDesignerAISC DoublerStiffenerDesignerAISC
        {
            get { return m_doublerStiffenerDesignerAISC; }
            set { m_doublerStiffenerDesignerAISC = value; }
        }

        public DiagonalStiffenersDesignerAISC DiagonalStiffenersDesignerAISC
        {
            get { return m_diagonalStiffenersDesignerAISC; }
            set { m_diagonalStiffenersDesignerAISC = value; }
        }

        /// <summary>
        /// Controls whether the top web crippling checks appear in the side reports.
        /// </summary>
        public bool ConsiderTopStiffenerDesign
        {
            get { return m_considerTopStiffenerDesign; }
            set { m_considerTopStiffenerDesign = value; }
        }
    }
}
