/*
 * Sizes and reports a standard tee shear connection to AISC 360, where the connector exposes two
 * plates, TeeBeam and TeeSupport, and each may be bolted or welded. Optimize first sets the tee
 * length. It then gives the optimizer capacity lists built from the protected Report* methods,
 * plus getter and setter lambdas over the connector, so each trial value written into m_connector
 * is what every later Get* capacity and Check* limit reads. Report, ReportGeometry,
 * ReportCapacities and CollectWarnings read the same connector, loads and parameters to write
 * report paragraphs and hand-calculation warnings. All capacity formulas live in TDesignCodeAISC;
 * this class only chooses the plates, eccentricities, multipliers and which checks apply.
 */
using System;
using System.Linq;
using System.Data;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Warnings;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Class to design a Standard Tee Shear Connection using AISC 360.
    /// </summary>
    public partial class StandardTeeDesignAISC : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        #region private members

        #region Report

        /// <summary>
        /// The optimizer writes its trial values into this connector through the lambdas in the
        /// Optimize* methods (Section, TeeBeamnrow, TeeSupportnrow, TeeLength). Every Get* and
        /// Check* method reads the connector again on each call, so nothing here holds a value from
        /// an earlier trial.
        /// </summary>
        private readonly TStandardTeeConnector m_connector;
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Demand side of every check. Rup, ForceMagnitude, Axial, AmplifiedRup and ForceAngle are
        /// read at call time, and Report stops after the design-code line when this is null.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
        /// <summary>
        /// Receives capacity rows, geometry rows and warnings. Each ReportBegin below is matched by
        /// a ReportEnd in a finally block, so a check that throws cannot leave a paragraph open.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// FlexibleSupport decides whether the eccentricity falls on the beam face or the support
        /// face, and so which flexural, out-of-plane and prying checks run. The other flags feed
        /// the design code's hole, edge, spacing and weld rules.
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Each Report* method pairs a capacity getter with a demand getter and passes both to
        /// ReportCapacity, together with a fixed identifier and the connector location. Bolt-only
        /// checks return null without reporting when that face is not bolted. The optimizer steps
        /// also pass these same methods as delegates, so the gating applies during sizing as well.
        /// </summary>
        protected RCapacity ReportTeeBeamBearingCapacity()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamBearingCapacity), new SimpleFunctionDelegate(m_loads.Rup), 108, m_connector.Location);
        }

        protected RCapacity ReportTeeBeamBlockShearRupture()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamBlockShearRupture), new SimpleFunctionDelegate(m_loads.Rup), 110, m_connector.Location);
        }

        protected RCapacity ReportTeeBeamBoltCapacity()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            // The beam-face bolt group is measured against ForceMagnitude rather than Rup, which
            // matches GetTeeBeamBoltCapacity, since that getter takes the load's ForceAngle into
            // account.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamBoltCapacity), new SimpleFunctionDelegate(m_loads.ForceMagnitude), 113, m_connector.Location);
        }

        protected RCapacity ReportTeeBeamShearRupture()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamShearRupture), new SimpleFunctionDelegate(m_loads.Rup), 117, m_connector.Location);
        }

        /// <summary>
        /// Tee shear yielding is reported for bolted and welded faces alike, so it has no fastening
        /// guard.
        /// </summary>
        protected RCapacity ReportTeeBeamShearYielding()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamShearYielding), new SimpleFunctionDelegate(m_loads.Rup), 118, m_connector.Location);
        }

        /// <summary>
        /// Weld checks are guarded by IsBeamSideWelded instead of IsBeamSideBolted and return null
        /// on a bolted beam face.
        /// </summary>
        protected RCapacity ReportTeeBeamWeldCapacity()
        {
            if (m_connector.IsBeamSideWelded() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamWeldCapacity), new SimpleFunctionDelegate(m_loads.Rup), 122, m_connector.Location);
        }

        protected RCapacity ReportTeeBeamShearFlexuralRupture()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamShearFlexuralRupture), new SimpleFunctionDelegate(m_loads.Rup), 115, m_connector.Location);
        }

        /// <summary>
        /// This method has no bolted guard of its own. Its callers add it only under
        /// FlexibleSupport, and GetTeeBeamShearFlexuralYielding chooses the bolt or weld
        /// eccentricity itself.
        /// </summary>
        protected RCapacity ReportTeeBeamShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeBeamShearFlexuralYielding), new SimpleFunctionDelegate(m_loads.Rup), 116, m_connector.Location);
        }

        /// <summary>
        /// The support-face checks mirror the beam-face ones, but are gated on IsSupportSideBolted
        /// or IsSupportSideWelded.
        /// </summary>
        protected RCapacity ReportTeeSupportBearingCapacity()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportBearingCapacity), new SimpleFunctionDelegate(m_loads.Rup), 136, m_connector.Location);
        }

        protected RCapacity ReportTeeSupportBlockShearRupture()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportBlockShearRupture), new SimpleFunctionDelegate(m_loads.Rup), 139, m_connector.Location);
        }

        protected RCapacity ReportTeeSupportBoltCapacity()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportBoltCapacity), new SimpleFunctionDelegate(m_loads.Rup), 140, m_connector.Location);
        }

        protected RCapacity ReportTeeSupportShearRupture()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportShearRupture), new SimpleFunctionDelegate(m_loads.Rup), 151, m_connector.Location);
        }

        protected RCapacity ReportTeeSupportShearYielding()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportShearYielding), new SimpleFunctionDelegate(m_loads.Rup), 154, m_connector.Location);
        }

        protected RCapacity ReportTeeSupportWeldCapacity()
        {
            if (m_connector.IsSupportSideWelded() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTeeSupportWeldCapacity), new SimpleFunctionDelegate(m_loads.Rup), 162, m_connector.Location);
        }

        protected RCapacity ReportBeamBearingCapacity()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamBearingCapacity), new SimpleFunctionDelegate(m_loads.Rup), 31, m_connector.Location);
        }

        /// <summary>
        /// Beam block shear carries no guard here. ReportBoltedBeamSideCapacities and
        /// ReportWeldedBeamSideCapacities call it only when a cope length is long enough, and
        /// GetBeamBlockShear chooses a bolted or welded formula.
        /// </summary>
        protected RCapacity ReportBeamBlockShear()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamBlockShear), new SimpleFunctionDelegate(m_loads.Rup), 34, m_connector.Location);
        }

        protected RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamFlexuralYielding), new SimpleFunctionDelegate(m_loads.Rup), 43, m_connector.Location);
        }

        protected RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamFlexuralRupture), new SimpleFunctionDelegate(m_loads.Rup), 41, m_connector.Location);
        }

        protected RCapacity ReportBeamLocalWebBuckling()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamLocalWebBuckling), new SimpleFunctionDelegate(m_loads.Rup), 44, m_connector.Location);
        }

        protected RCapacity ReportBeamShearRupture()
        {
            if (m_connector.IsBeamSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamShearRupture), new SimpleFunctionDelegate(m_loads.Rup), 46, m_connector.Location);
        }

        protected RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamShearYielding), new SimpleFunctionDelegate(m_loads.Rup), 47, m_connector.Location);
        }

        protected RCapacity ReportSupportBearingCapacity()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetSupportBearingCapacity), new SimpleFunctionDelegate(m_loads.Rup), 237, m_connector.Location);
        }

        /// <summary>
        /// The demand here is the per-bolt out-of-plane tension, not the beam reaction, because the
        /// capacity side is a single bolt's tension after the prying reduction.
        /// </summary>
        protected RCapacity ReportSupportTensionCapacityPryingAction()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetSupportTensionCapacityPryingAction), new SimpleFunctionDelegate(GetOutOfPlaneTensionForcePerBolt), 125, m_connector.Location);
        }

        /// <summary>
        /// Both the shear capacity and the demand are per support bolt. The demand comes from
        /// GetOutOfPlaneShearForcePerBolt, which spreads Rup over every support bolt of both
        /// connectors.
        /// </summary>
        protected RCapacity ReportBoltOutOfPlaneShearCapacityPerBolt()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltOutOfPlaneShearCapacityPerBolt), new SimpleFunctionDelegate(GetOutOfPlaneShearForcePerBolt), 148, m_connector.Location);
        }

        /// <summary>
        /// The per-bolt tension capacity is compared with the same per-bolt tension demand that the
        /// prying check uses.
        /// </summary>
        protected RCapacity ReportBoltOutOfPlaneTensionCapacityPerBolt()
        {
            if (m_connector.IsSupportSideBolted() == false)
            {
                return null;
            }
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltOutOfPlaneTensionCapacityPerBolt), new SimpleFunctionDelegate(GetOutOfPlaneTensionForcePerBolt), 149, m_connector.Location);
        }

        #endregion

        /// <summary>
        /// Built new on each call from the beam section with BuiltUpIFlangePosition.None. The
        /// I-shape branches of GetBeamSectionT and the flange helpers read their values from it.
        /// </summary>
        private SectionIInfo GetBeamSectionIInfo()
        {
            return new SectionIInfo(m_connector.BeamPlate.Section, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// These accessors wrap m_connector.Section, the same property that OptimizeTeeSection
        /// reads and writes through its own lambdas.
        /// </summary>
        private void SetPlateSection(Section Value)
        {
            m_connector.Section = Value;
        }

        private Section GetPlateSection()
        {
            return m_connector.Section;
        }

        /// <summary>
        /// Bolted TeeBeam gives the distance to the bolt-group centre, LeH plus half the spread of
        /// the columns. For example, LeH 1.25, SpaH 3 and ncol 2 give 1.25 + 3 × 1 / 2 = 2.75. A
        /// welded TeeBeam gives the weld group's x centroid at the current force angle.
        /// </summary>
        private double GetOppositeEccentricity()
        {
            if (m_connector.TeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_connector.TeeBeam.LeH + m_connector.TeeBeam.SpaH * (m_connector.TeeBeam.ncol - 1) / 2;
            }
            else
            {
                return m_designCode.WeldGroupXGravCenter(m_connector.TeeBeam, m_loads.ForceAngle());
            }
        }

        /// <summary>
        /// A fixed multiplier of 2 applied to support-face capacities and bolt counts. For example,
        /// GetOutOfPlaneShearForcePerBolt passes 2 × ncol × nrow bolts, so 2 × 2 × 3 = 12.
        /// </summary>
        private int GetConnectorNumber()
        {
            return 2;
        }

        /// <summary>
        /// The beam plate's tp and the design code's minimum base thickness for welding are
        /// combined into the factor that GetTeeBeamWeldCapacity applies.
        /// </summary>
        private double GetBeamWeldReductionFactor()
        {
            var minPlateThickness = m_designCode.GetMinPlateThicknessForWeldingBase(m_connector.BeamPlate);
            return m_designCode.WeldCapacityReductionFactor(m_connector.BeamPlate.tp, minPlateThickness);
        }

        /// <summary>
        /// A column-flange support uses the ordinary base-thickness rule. Any other support uses
        /// the web rule, which also takes into account whether a connection sits on the opposite
        /// side of the web.
        /// </summary>
        private double GetSupportWeldReductionFactor()
        {
            double minPlateThickness;
            if (m_connector.IsBeamToColumnFlange())
            {
                minPlateThickness = m_designCode.GetMinPlateThicknessForWeldingBase(m_connector.SupportPlate);
            }
            else
            {
                minPlateThickness = m_designCode.GetMinPlateThicknessForWeldingOnWeb(m_connector.SupportPlate, m_designParameters.HasOppositeConnectionOnWeb);
            }
            return m_designCode.WeldCapacityReductionFactor(m_connector.SupportPlate.tp, minPlateThickness);
        }

        /// <summary>
        /// Gives b minus LeH minus half of tw for TeeSupport. For example, b 4, LeH 1.5 and tw 0.5
        /// give 4 − 1.5 − 0.25 = 2.25. GetBoltPryingReductionFactor uses this distance.
        /// </summary>
        private double GetPryingB()
        {
            return m_connector.TeeSupport.b - m_connector.TeeSupport.LeH - m_connector.TeeSupport.Section.tw / 2;
        }

        /// <summary>
        /// Returns null, meaning no warning, when Setback plus the MathEx.ZERO tolerance exceeds k.
        /// Otherwise it returns warning code 1 for CollectWarnings to pass on.
        /// </summary>
        private int? CheckBeamSetback()	
        {
            if (m_connector.BeamPlate.Setback + MathEx.ZERO > m_connector.Section.k)
            {
                return null;
            }
            return 1;
        }

        /// <summary>
        /// Under a flexible support the beam-face bolts take the eccentricity b − (ncol − 1)·SpaH/2
        /// − LeH. For example, b 4, ncol 2, SpaH 3 and LeH 1.25 give 4 − 1.5 − 1.25 = 1.25.
        /// Otherwise it is 0, and GetSupportEccentricity carries the eccentricity instead.
        /// </summary>
        private double GetBeamBoltEccentricity()
        {
            if (m_designParameters.FlexibleSupport)
            {
                return (m_connector.TeeBeam.b - (m_connector.TeeBeam.ncol - 1) * m_connector.TeeBeam.SpaH / 2 - m_connector.TeeBeam.LeH);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// This is the welded counterpart, b minus the weld group's x centroid at the force angle.
        /// It is also 0 unless the support is flexible.
        /// </summary>
        private double GetBeamWeldEccentricity()
        {
            if (m_designParameters.FlexibleSupport)
            {
                return (m_connector.TeeBeam.b - m_designCode.WeldGroupXGravCenter(m_connector.TeeBeam, m_loads.ForceAngle()));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// This is the opposite of the beam-side eccentricities: 0 under a flexible support, and
        /// otherwise the TeeSupport section d minus GetOppositeEccentricity. For example, d 4 and
        /// 2.75 give 1.25.
        /// </summary>
        private double GetSupportEccentricity()
        {
            if (m_designParameters.FlexibleSupport)
            {
                return 0;
            }
            else
            {
                return (m_connector.TeeSupport.Section.d - GetOppositeEccentricity());
            }
        }

        /// <summary>
        /// The stem limit depends only on the TeeBeam bolt diameter and is read even when the beam
        /// face is welded.
        /// </summary>
        private double GetTeeMaxStemThickness()
        {
            return m_designCode.GetStandardTeeMaximumStemThickness(m_connector.TeeBeam.Bolt.Diameter);
        }

        /// <summary>
        /// Both length limits start from the beam's T, taken from GetBeamSectionT, so they follow
        /// the beam section's shape.
        /// </summary>
        private double GetTeeMinLength()
        {
            return m_designCode.GetStandardTeeMinimumLength(GetBeamSectionT());
        }

        /// <summary>
        /// The beam-based maximum takes into account the beam's d, its k and both cope depths. When
        /// the support is a StructuralTee, that value goes through the design code's BG rule
        /// together with the support section's T, and the result is returned.
        /// </summary>
        private double GetTeeMaxLength()
        {
            double maxLength = m_designCode.GetStandardTeeMaximumLength(GetBeamSectionT(), m_connector.BeamPlate.Section.d, m_connector.BeamPlate.Section.k, m_connector.BeamPlate.CopedDc1, m_connector.BeamPlate.CopedDc2);
            if (m_connector.SupportPositionType == JointType.StructuralTee)
            {
                return m_designCode.GetStandardTeeBGMaximumLength(m_connector.SupportPlate.Section.T, maxLength);
            }
            else
            {
                return maxLength;
            }
        }

        private double GetBeamSectionT()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return GetBeamSectionIInfo().T;
            }
            else
            {
                return m_connector.BeamPlate.Section.d - 2 * m_connector.BeamPlate.Section.k;
            }
        }

        private double GetBeamSectionTfTop()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return GetBeamSectionIInfo().tfTop;
            }
            else
            {
                return m_connector.BeamPlate.Section.tf;
            }
        }

        private double GetBeamSectionTfBot()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return GetBeamSectionIInfo().tfBot;
            }
            else
            {
                return m_connector.BeamPlate.Section.tf;
            }
        }

        private double GetBeamSectionBfTop()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return GetBeamSectionIInfo().bfTop;
            }
            else
            {
                return m_connector.BeamPlate.Section.bf;
            }
        }

        private double GetBeamSectionBfBot()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
            {
                return GetBeamSectionIInfo().bfBot;
            }
            else
            {
                return m_connector.BeamPlate.Section.bf;
            }
        }

        /// <summary>
        /// The Check* builders wrap the current value with a lower and an upper limit, for
        /// ReportCheck or the optimizer to use. These edge distances pass only a design-code
        /// minimum, chosen with ShearedEdges, and null for the upper slot.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.LeV, m_designCode.GetMinLeV(m_connector.BeamPlate, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.LeH, m_designCode.GetMinLeH(m_connector.BeamPlate, m_designParameters.ShearedEdges), null);
        }

        /// <summary>
        /// The lower limit is the recommended spacing for the bolt. The upper limit uses the
        /// thinner of the two plies together with the corrosion flag, so with tp values 0.5 and
        /// 0.375 the 0.375 governs.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.SpaV, m_designCode.GetRecommendedSpacing(m_connector.BeamPlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.BeamPlate.tp, m_connector.TeeBeam.tp)));
        }

        private SmallDimensionCheckConstrains CheckBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.SpaH, m_designCode.GetRecommendedSpacing(m_connector.BeamPlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.BeamPlate.tp, m_connector.TeeBeam.tp)));
        }

        /// <summary>
        /// The weld size is an integer checked between the design code's minimum and maximum fillet
        /// sizes for TeeBeam. The optimizer reuses this builder when sizing the beam weld.
        /// </summary>
        private IntegerCheckConstrains CheckBeamWeldSize()
        {
            return new IntegerCheckConstrains(m_connector.TeeBeam.WeldD, m_designCode.MinimumSizeOfFilletWelds(m_connector.TeeBeam), m_designCode.MaximumSizeOfFilletWelds(m_connector.TeeBeam));
        }

        private SmallDimensionCheckConstrains CheckTeeBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeBeam.LeV, m_designCode.GetMinLeV(m_connector.TeeBeam, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckTeeBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeBeam.LeH, m_designCode.GetMinLeH(m_connector.TeeBeam, m_designParameters.ShearedEdges), null);
        }

        /// <summary>
        /// This is the support-side version of the spacing check. Again the thinner of SupportPlate
        /// and TeeSupport sets the upper spacing limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(m_connector.SupportPlate.SpaV, m_designCode.GetRecommendedSpacing(m_connector.SupportPlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.SupportPlate.tp, m_connector.TeeSupport.tp)));
        }

        /// <summary>
        /// The value slot holds bf − 2·TeeSupportLeH, and the lower slot holds the larger of tw +
        /// 2k and SupportSectionTw + SupportSectionK. For example, bf 8 and TeeSupportLeH 1.5 give
        /// 5, tw 0.5 and k 1 give 2.5, 0.4 + 1.1 gives 1.5, so the limit is 2.5.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportSpaH()
        {
            double minSpaH = m_connector.Section.bf - 2 * m_connector.TeeSupportLeH;
            double maxSpaH = m_connector.Section.tw + 2 * m_connector.Section.k;
            double supportMaxSpaH = m_connector.SupportSectionTw + m_connector.SupportSectionK;
            return new SmallDimensionCheckConstrains(minSpaH, Math.Max(supportMaxSpaH, maxSpaH), null);
        }

        private SmallDimensionCheckConstrains CheckSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.SupportPlate.LeV, m_designCode.GetMinLeV(m_connector.SupportPlate, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.SupportPlate.LeH, m_designCode.GetMinLeH(m_connector.SupportPlate, m_designParameters.ShearedEdges), null);
        }

        private IntegerCheckConstrains CheckSupportWeldSize()
        {
            return new IntegerCheckConstrains(m_connector.TeeSupport.WeldD, m_designCode.MinimumSizeOfFilletWelds(m_connector.TeeSupport), m_designCode.MaximumSizeOfFilletWelds(m_connector.TeeSupport));
        }

        private SmallDimensionCheckConstrains CheckTeeSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeSupport.LeV, m_designCode.GetMinLeV(m_connector.TeeSupport, m_designParameters.ShearedEdges), null);
        }

        private SmallDimensionCheckConstrains CheckTeeSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeSupport.LeH, m_designCode.GetMinLeH(m_connector.TeeSupport, m_designParameters.ShearedEdges), null);
        }

        /// <summary>
        /// The top cope depth has only an upper limit: the smaller of half the beam depth and
        /// DistTopEdge minus BeamWeldSize. For example, d 18, DistTopEdge 3 and weld 0.25 give
        /// min(9, 2.75) = 2.75.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.Coped.dc1, null, Math.Min(m_connector.BeamPlate.Section.d / 2, m_connector.DistTopEdge - m_connector.BeamWeldSize));
        }

        /// <summary>
        /// Both cope lengths are capped at twice the beam depth, so a depth of 18 allows up to 36.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.Coped.ct, null, 2 * m_connector.BeamPlate.Section.d);
        }

        /// <summary>
        /// The bottom cope may use the depth left below the tee: d − L − DistTopEdge −
        /// BeamWeldSize, capped at d/2. For example, 18 − 11.5 − 3 − 0.25 gives 3.25, which is less
        /// than 9.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.Coped.dc2, null, Math.Min(m_connector.BeamPlate.Section.d / 2, m_connector.BeamPlate.Section.d - m_connector.TeeBeam.L - m_connector.DistTopEdge - m_connector.BeamWeldSize));
        }

        private SmallDimensionCheckConstrains CheckBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_connector.BeamPlate.Coped.cb, null, 2 * m_connector.BeamPlate.Section.d);
        }

        /// <summary>
        /// TeeLength must lie between the minimum and maximum lengths derived from the beam, and
        /// from the support when the support is a structural tee.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTeeLength()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeLength, GetTeeMinLength(), GetTeeMaxLength());
        }

        /// <summary>
        /// The stem thickness, read from the TeeBeam section's tw, has only an upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTeeMaxStemThickness()
        {
            return new SmallDimensionCheckConstrains(m_connector.TeeBeam.Section.tw, null, GetTeeMaxStemThickness());
        }

        /// <summary>
        /// Returns null when the TeeSupport section's bf / tp exceeds 10 within tolerance, and
        /// warning code 5 otherwise. For example, 8 / 0.5 = 16 gives null, while 4 / 0.5 = 8 gives
        /// 5.
        /// </summary>
        private int? CheckWhiteFangRatio()
        {
            if (m_connector.TeeSupport.Section.bf / m_connector.TeeSupport.tp > 10 - MathEx.ZERO)
            {
                return null;
            }
            return 5;
        }

        /// <summary>
        /// Returns warning code 12 when the TeeSupport horizontal spacing is not below the support
        /// plate's b. For example, a SpaH of 5.5 against a b of 5.5 gives 12.
        /// </summary>
        private int? CheckBoltSpaHOnSupport()
        {
            if (m_connector.TeeSupport.SpaH < m_connector.SupportPlate.b)
            {
                return null;
            }
            return 12;
        }

        /// <summary>
        /// Optimize calls this first, so sizing starts from the shortest tee that the beam's T
        /// allows.
        /// </summary>
        private void InitializeOptimization()
        {
            m_connector.TeeLength = GetTeeMinLength();
        }

        /// <summary>
        /// The tee section is sized against the checks on the tee itself, on each side as the
        /// report gives them for its bolted or welded face, with the stem thickness limit.
        /// </summary>
        private void OptimizeTeeSection()
        {
            // Reset empties the list before the section-driven tee checks are added for each face.
            // A welded face adds only shear yielding, because its weld is sized separately in
            // OptimizeTeeBeamWeldSize and OptimizeTeeSupportWeldSize.
            var capacities = new CapacityInfo();
            capacities.Reset();
            if (m_connector.TeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                capacities.AddCapacity(ReportTeeBeamBearingCapacity);
                capacities.AddCapacity(ReportTeeBeamShearYielding);
                capacities.AddCapacity(ReportTeeBeamShearRupture);
                capacities.AddCapacity(ReportTeeBeamBlockShearRupture);
                // Flexural checks on the beam face apply only under a flexible support. That is
                // the only case where GetBeamBoltEccentricity is not zero.
                if (m_designParameters.FlexibleSupport)
                {
                    capacities.AddCapacity(ReportTeeBeamShearFlexuralYielding);
                    capacities.AddCapacity(ReportTeeBeamShearFlexuralRupture);
                }
            }
            else
            {
                capacities.AddCapacity(ReportTeeBeamShearYielding);
            }
            if (m_connector.TeeSupport.PlateType == ConnectionTypes.Bolted)
            {
                capacities.AddCapacity(ReportTeeSupportBearingCapacity);
                capacities.AddCapacity(ReportTeeSupportShearYielding);
                capacities.AddCapacity(ReportTeeSupportShearRupture);
                capacities.AddCapacity(ReportTeeSupportBlockShearRupture);
                // Prying is added only for a rigid support, the case in which
                // GetSupportEccentricity places the eccentricity on the support bolts.
                if (m_designParameters.FlexibleSupport == false)
                    capacities.AddCapacity(ReportSupportTensionCapacityPryingAction);
            }
            else
            {
                capacities.AddCapacity(ReportTeeSupportShearYielding);
            }
            capacities.AddCheck(CheckTeeMaxStemThickness);
            // The first argument is null. The trial section is read and written through lambdas
            // over m_connector.Section, so every capacity above sees each candidate.
            m_optimizer.OptimizePlateSection(null, () => m_connector.Section, value => m_connector.Section = value, capacities);
        }

        /// <summary>
        /// Bolt rows on the beam face are added while the tee stays within its maximum length.
        /// </summary>
        private void OptimizeTeeBeamBoltsNumber()
        {
            // Row optimization applies only to a bolted face. Welded faces are handled by the
            // weld-size steps.
            if (m_connector.TeeBeam.PlateType != ConnectionTypes.Bolted) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTeeBeamBoltCapacity);
            capacities.AddCapacity(ReportTeeBeamBearingCapacity);
            capacities.AddCapacity(ReportTeeBeamBlockShearRupture);
            capacities.AddCapacity(ReportBeamBearingCapacity);
            // The third lambda accepts a bolt-row count only while TeeLength is at or below
            // GetTeeMaxLength. Bearing on the beam plate is listed, so bolt rows are added for the
            // beam's resistance as well as for the tee's.
            m_optimizer.OptimizeNRowBolts(null, () => m_connector.TeeBeamnrow, value => m_connector.TeeBeamnrow = value,
                () => m_connector.TeeLength <= GetTeeMaxLength(), capacities);
        }

        /// <summary>
        /// Bolt rows on the support face are added while the tee stays within its maximum length.
        /// </summary>
        private void OptimizeTeeSupportBoltsNumber()
        {
            if (m_connector.TeeSupport.PlateType != ConnectionTypes.Bolted) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTeeSupportBoltCapacity);
            capacities.AddCapacity(ReportTeeSupportBearingCapacity);
            capacities.AddCapacity(ReportTeeSupportBlockShearRupture);
            capacities.AddCapacity(ReportSupportBearingCapacity);
            // Out-of-plane shear and tension per bolt count toward the support row count only for
            // a rigid support, because only then does GetSupportEccentricity give a nonzero value.
            if (m_designParameters.FlexibleSupport == false)
            {
                capacities.AddCapacity(ReportBoltOutOfPlaneShearCapacityPerBolt);
                capacities.AddCapacity(ReportBoltOutOfPlaneTensionCapacityPerBolt);
            }
            m_optimizer.OptimizeNRowBolts(null, () => m_connector.TeeSupportnrow, value => m_connector.TeeSupportnrow = value,
                () => m_connector.TeeLength <= GetTeeMaxLength(), capacities);
        }

        private void OptimizeTeeBeamWeldSize()
        {
            if (m_connector.TeeBeam.PlateType != ConnectionTypes.Welded) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTeeBeamWeldCapacity);
            capacities.AddCheckInteger(CheckBeamWeldSize);
            // CheckBeamWeldSize is passed both inside the capacity list and as a separate
            // argument, so the optimizer has the size bounds in two places.
            m_optimizer.OptimizeWeldedPlate(null, m_connector.TeeBeam, CheckBeamWeldSize, capacities);
        }

        private void OptimizeTeeSupportWeldSize()
        {
            if (m_connector.TeeSupport.PlateType != ConnectionTypes.Welded) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTeeSupportWeldCapacity);
            capacities.AddCheckInteger(CheckSupportWeldSize);
            m_optimizer.OptimizeWeldedPlate(null, m_connector.TeeSupport, CheckSupportWeldSize, capacities);
        }

        /// <summary>
        /// These are the beam-face rows in report order. The flexural pair is reported only under a
        /// flexible support, the same rule that OptimizeTeeSection uses.
        /// </summary>
        private void ReportBoltedConnectorBeamSideCapacities ()
        {
            ReportTeeBeamBoltCapacity();
            ReportTeeBeamBearingCapacity();
            ReportTeeBeamShearYielding();
            ReportTeeBeamShearRupture();
            ReportTeeBeamBlockShearRupture();
            if (m_designParameters.FlexibleSupport)
            {
                ReportTeeBeamShearFlexuralYielding();
                ReportTeeBeamShearFlexuralRupture();
            }
        }

		/// <summary>
		/// A welded beam face reports only the weld group and tee shear yielding.
		/// </summary>
		private void ReportWeldedConnectorBeamSideCapacities ()
		{
			ReportTeeBeamWeldCapacity();
            ReportTeeBeamShearYielding();
        }

		private void ReportBoltedConnectorSupportSideCapacities ()
		{
            ReportTeeSupportBoltCapacity();
            ReportTeeSupportBearingCapacity();
            ReportTeeSupportShearYielding();
            ReportTeeSupportShearRupture();
            ReportTeeSupportBlockShearRupture();
            // A rigid support adds per-bolt out-of-plane shear and tension, then prying, to the
            // support-face paragraph.
            if (m_designParameters.FlexibleSupport == false)
            {
                ReportBoltOutOfPlaneShearCapacityPerBolt();
                ReportBoltOutOfPlaneTensionCapacityPerBolt();
                ReportSupportTensionCapacityPryingAction();
            }
        }

		private void ReportWeldedConnectorSupportSideCapacities()
        {
            ReportTeeSupportWeldCapacity();
            ReportTeeSupportShearYielding();
        }

        private void ReportBoltedBeamSideCapacities ()
		{
            ReportBeamBearingCapacity();
            ReportBeamShearYielding();
            ReportBeamShearRupture();
            // Setback appears on both sides and cancels, so block shear is reported when LeH is
            // less than either cope length. For example, LeH 1.5 with CopedCt 4 reports it, and
            // CopedCb and CopedCt both 0 do not.
            if (m_connector.BeamPlate.Setback + m_connector.BeamPlate.LeH < m_connector.BeamCopedCb + m_connector.BeamPlate.Setback
                || m_connector.BeamPlate.Setback + m_connector.BeamPlate.LeH < m_connector.BeamCopedCt + m_connector.BeamPlate.Setback)
            {
                ReportBeamBlockShear();
            }
        }

		private void ReportWeldedBeamSideCapacities ()
		{
            ReportBeamShearYielding();
            // On a welded beam, block shear is reported when the TeeSupport section depth is less
            // than a cope length plus setback. For example, d 4 against 5 + 0.5 reports it.
            if (m_connector.TeeSupport.Section.d < m_connector.BeamCopedCb + m_connector.BeamPlate.Setback || m_connector.TeeSupport.Section.d < m_connector.BeamCopedCt + m_connector.BeamPlate.Setback)
            {
                ReportBeamBlockShear();
            }
        }

        /// <summary>
        /// Coped flexural rupture and yielding are both reported; the caller runs them only for a
        /// coped beam.
        /// </summary>
        private void ReportCopedBeamSideCapacities()
        {
            ReportBeamFlexuralRupture();
            ReportBeamFlexuralYielding();
        }

        private void ReportGeometryBoltedConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.TeeSteemThickness, new DoubleCheckDelegate(CheckTeeMaxStemThickness), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, new DoubleCheckDelegate(CheckTeeBeamLeV), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckTeeBeamLeH), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaV), DataType.SECTION_THICKNESS);
            // Horizontal spacing is reported only when there is more than one bolt column, because
            // a single column has no horizontal spacing.
            if (m_connector.TeeBeamncol > 1)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaH), DataType.SECTION_THICKNESS);
            }
        }

        private void ReportGeometryWeldedConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, new IntegerCheckDelegate(CheckBeamWeldSize), IntDataType.THICKNESS);
        }

        private void ReportGeometryBoltedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, new DoubleCheckDelegate(CheckTeeSupportLeV), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckTeeSupportLeH), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, new DoubleCheckDelegate(CheckSupportSpaV), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, new DoubleCheckDelegate(CheckSupportSpaH), DataType.SECTION_THICKNESS);
        }

        private void ReportGeometryWeldedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, new IntegerCheckDelegate(CheckSupportWeldSize), IntDataType.THICKNESS);
        }

        private void ReportGeometryBoltedBeamSide()
        {
            // Vertical edge distance on the beam is reported only when the beam is coped, which is
            // the only case where it has a cut edge above or below.
            if (m_connector.BeamHasCoped == true)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, new DoubleCheckDelegate(CheckBeamLeV), DataType.SECTION_THICKNESS);
            }
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckBeamLeH), DataType.SECTION_THICKNESS);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaV), DataType.SECTION_THICKNESS);
            if (m_connector.TeeBeamncol > 1)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, new DoubleCheckDelegate(CheckBeamSpaH), DataType.SECTION_THICKNESS);
            }
        }

        private void ReportGeometryWeldedBeamSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, new IntegerCheckDelegate(CheckBeamWeldSize), IntDataType.THICKNESS);
        }

        private void ReportGeometryBoltedSupportSide()
        {
            // The support horizontal edge distance is reported only for a beam-to-column-flange
            // joint.
            if (m_connector.SupportPositionType == JointType.BeamToColumnFlange)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, new DoubleCheckDelegate(CheckSupportLeH), DataType.SECTION_THICKNESS);
            }
        }

        /// <summary>
        /// Spreads Rup over every support bolt of both connectors, 2 × ncol × nrow, before calling
        /// the design code's per-bolt out-of-plane shear.
        /// </summary>
        protected double GetOutOfPlaneShearForcePerBolt()
        {
            return m_designCode.GetBoltOutOfPlaneShearPerBolt(m_loads.Rup(), GetConnectorNumber() * m_connector.TeeSupport.ncol * m_connector.TeeSupport.nrow);
        }

        /// <summary>
        /// The tension per bolt depends on Rup, Axial, the support eccentricity (0 when the support
        /// is flexible), whether the bolt group's neutral axis is at its CG, and the two-connector
        /// multiplier.
        /// </summary>
        protected double GetOutOfPlaneTensionForcePerBolt()
        {
            return m_designCode.GetBoltOutOfPlaneTensileForcePerBolt(m_connector.SupportPlate, m_connector.TeeSupport, m_loads.Rup(), m_loads.Axial(), GetSupportEccentricity(), m_connector.IsBoltGroupNAatCG, GetConnectorNumber());
        }

        /// <summary>
        /// Prestressed bolts pass the out-of-plane tension per bolt as the force argument. Other
        /// bolts pass Rup. Both calls use the constants 1, 90 and false.
        /// </summary>
        protected double? GetBoltOutOfPlaneShearCapacityPerBolt()
        {
            if (m_connector.TeeSupport.Bolt.IsPreStressed == true)
            {
                return m_designCode.GetAvailableShearPerBolt(m_connector.TeeSupport, m_connector.TeeSupport.HoleType, 1, GetOutOfPlaneTensionForcePerBolt(), 90, false);
            }
            else
            {
                return m_designCode.GetAvailableShearPerBolt(m_connector.TeeSupport, m_connector.TeeSupport.HoleType, 1, m_loads.Rup(), 90, false);
            }
        }

        /// <summary>
        /// The absolute value of AmplifiedRup is taken, so a negative reaction gives the same
        /// tension capacity as a positive one.
        /// </summary>
        protected double? GetBoltOutOfPlaneTensionCapacityPerBolt()
        {
            return m_designCode.GetAvailableTensionPerBolt(m_connector.TeeSupport, Math.Abs(m_loads.AmplifiedRup()), GetConnectorNumber());
        }

        /// <summary>
        /// Under a flexible support, bearing uses the bolt group C factor at the beam eccentricity.
        /// An amplified axial below MathEx.ZERO selects the vertical-force variant, and anything
        /// larger selects general eccentric bearing. A rigid support falls through to plain
        /// bearing.
        /// </summary>
        protected double? GetTeeBeamBearingCapacity()
        {
            if (m_designParameters.FlexibleSupport)
            {
                double bCfactor = m_designCode.GetBoltGroupCFactor(m_connector.TeeBeam, 90, GetBeamBoltEccentricity());
                if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO )
                {
                    return m_designCode.EccentricBearingVerticalForce(m_connector.TeeBeam, m_designParameters.HoleDeformation,bCfactor);
                }
                else
                {
                    return m_designCode.EccentricBearing(m_connector.TeeBeam, m_designParameters.HoleDeformation, bCfactor);
                }
            }
            return m_designCode.Bearing(m_connector.TeeBeam, m_designParameters.HoleDeformation);
        }

        protected double? GetTeeBeamBlockShearRupture()
        {
            return m_designCode.BlockShearRupture(m_connector.TeeBeam);
        }

        /// <summary>
        /// The hole type comes from BeamPlate, not TeeBeam, while the group's geometry, force angle
        /// and flexible-support eccentricity come from TeeBeam.
        /// </summary>
        protected double? GetTeeBeamBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_connector.TeeBeam, m_connector.BeamPlate.HoleType, m_loads.ForceAngle(), GetBeamBoltEccentricity());
        }

        protected double? GetTeeBeamShearRupture()
        {
            return m_designCode.ShearRupture(m_connector.TeeBeam);
        }

        protected double? GetTeeBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_connector.TeeBeam);
        }

        protected double? GetTeeBeamWeldCapacity()
        {
            // The beam weld passes 1 where the support weld passes 2. It uses the weld
            // eccentricity (0 unless the support is flexible) and the beam base-thickness
            // reduction factor.
            return m_designCode.WeldGroupShearWithRedutionFactor(m_connector.TeeBeam, m_loads.ForceAngle(), GetBeamWeldEccentricity(), 1, GetBeamWeldReductionFactor());
        }

        protected double? GetTeeBeamShearFlexuralRupture()
        {
            // The tee's flexural rupture depends on the supported beam's depth, its flange values
            // from the shape-aware helpers, and its web thickness, with the beam bolt
            // eccentricity.
            return m_designCode.ShearFlexuralRupture(m_connector.TeeBeam, m_connector.BeamSectionD, GetBeamSectionTfTop(), GetBeamSectionTfBot(), GetBeamSectionBfTop(), GetBeamSectionBfBot(), m_connector.BeamSectionTw, GetBeamBoltEccentricity(), 1, m_connector.BeamPlate.Section.Shape);
        }

        protected double? GetTeeBeamShearFlexuralYielding()
        {
            // The flexural yielding eccentricity follows TeeBeam.PlateType: the bolt-group value
            // when bolted, the weld-centroid value otherwise.
            if (m_connector.TeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_designCode.ShearFlexuralYielding(m_connector.TeeBeam, GetBeamBoltEccentricity());
            }
            else
            {
                return m_designCode.ShearFlexuralYielding(m_connector.TeeBeam, GetBeamWeldEccentricity());
            }
        }

        protected double? GetTeeSupportBearingCapacity()
        {
            // Support-face capacities pass GetConnectorNumber, 2, into the design code, so each
            // covers both connectors together.
            return m_designCode.Bearing(m_connector.TeeSupport, m_designParameters.HoleDeformation, GetConnectorNumber());
        }

        protected double? GetTeeSupportBlockShearRupture()
        {
            return m_designCode.BlockShearRupture(m_connector.TeeSupport, GetConnectorNumber());
        }

        protected double? GetTeeSupportBoltCapacity()
        {
            // The support bolt group is given zero eccentricity. Under a rigid support the
            // eccentric effect is covered instead by the out-of-plane and prying checks.
            return m_designCode.BoltGroupShear(m_connector.TeeSupport, m_connector.SupportPlate.HoleType, GetConnectorNumber(), m_loads.ForceAngle(), 0);
        }

        protected double? GetTeeSupportShearRupture()
        {
            return m_designCode.ShearRupture(m_connector.TeeSupport, GetConnectorNumber());
        }

        protected double? GetTeeSupportShearYielding()
        {
            // The shear-yielding length passed is TeeSupport.Length, together with the
            // two-connector multiplier.
            return m_designCode.ShearYielding(m_connector.TeeSupport, m_connector.TeeSupport.Length, GetConnectorNumber());
        }

        protected double? GetTeeSupportWeldCapacity()
        {
            // The support weld uses GetSupportEccentricity, which is nonzero only under a rigid
            // support, and the flange or web reduction factor.
            return m_designCode.WeldGroupShearWithRedutionFactor(m_connector.TeeSupport, m_loads.ForceAngle(), GetSupportEccentricity(), 2, GetSupportWeldReductionFactor());
        }

        /// <summary>
        /// Bearing on the beam plate follows the same three-way choice as
        /// GetTeeBeamBearingCapacity, using BeamPlate with the beam bolt eccentricity.
        /// </summary>
        protected double? GetBeamBearingCapacity()
        {
            if (m_designParameters.FlexibleSupport)
            {
                double bCfactor = m_designCode.GetBoltGroupCFactor(m_connector.BeamPlate, 90, GetBeamBoltEccentricity());
                if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
                {
                    return m_designCode.EccentricBearingVerticalForce(m_connector.BeamPlate, m_designParameters.HoleDeformation, bCfactor);
                }
                else
                {
                    return m_designCode.EccentricBearing(m_connector.BeamPlate, m_designParameters.HoleDeformation, bCfactor);
                }
            }
            return m_designCode.Bearing(m_connector.BeamPlate, m_designParameters.HoleDeformation);
        }

        protected double? GetBeamBlockShear()
        {
            // A bolted tee face uses the design code's standard block shear on the beam plate.
            if (m_connector.TeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_designCode.BlockShearRupture(m_connector.BeamPlate);
            }
            else
            {
                // A welded face builds its own terms. For example, DistTopEdge 3, TeeLength 8.5,
                // CopedDc1 2 and tp 0.3 give 9.5 × 0.3 = 2.85 for both eccentricity terms. b 4 and
                // Setback 0.5 give a shear area of 3.5 × 0.3 = 1.05.
                double tensionEccentricity = ((m_connector.DistTopEdge + m_connector.TeeLength - m_connector.BeamPlate.CopedDc1) * m_connector.BeamPlate.tp);
                double shearEccentricity = tensionEccentricity;
                double shearArea = (m_connector.TeeBeam.b - m_connector.BeamPlate.Setback) * m_connector.BeamPlate.tp;
                return m_designCode.BlockShearRupture(m_connector.BeamPlate, shearArea, tensionEccentricity, shearEccentricity, 1);
            }
        }

        protected double? GetBeamFlexuralRupture()
        {
            // The coped section modulus uses both cope depths and the shape-aware flange values.
            // The rupture check then pairs it with Fu and the beam plate eccentricity.
            double copedSectionModulus = MechanicalProperties.CopedSectionModulus(m_connector.BeamSectionD, GetBeamSectionTfTop(), GetBeamSectionTfBot(), GetBeamSectionBfTop(), GetBeamSectionBfBot(), m_connector.BeamSectionTw, m_connector.BeamPlate.Section.Shape, m_connector.BeamPlate.CopedDc1, m_connector.BeamPlate.CopedDc2);
            return m_designCode.ShearFlexuralRupture(m_connector.BeamPlate.Material.Fu, m_connector.BeamPlate.Eccentricity, 1, copedSectionModulus);
        }

        protected double? GetBeamFlexuralYielding()
        {
            return m_designCode.BeamFlexuralYielding(m_connector.BeamSectionD, GetBeamSectionTfTop(), GetBeamSectionTfBot(), GetBeamSectionBfTop(), GetBeamSectionBfBot(), m_connector.BeamSectionTw, m_connector.BeamPlate.Material.Fy, m_connector.BeamPlate.CopedDc1, m_connector.BeamPlate.CopedDc2, m_connector.BeamPlate.Eccentricity, m_connector.BeamPlate.Section.Shape);
        }

        protected double? GetBeamLocalWebBuckling()
        {
            // Local web buckling also needs both cope lengths and E, unlike the flexural checks,
            // which use only the cope depths.
            return m_designCode.FlexuralLocalBuckling(m_connector.BeamSectionD, GetBeamSectionTfTop(), GetBeamSectionTfBot(), GetBeamSectionBfTop(), GetBeamSectionBfBot(), m_connector.BeamSectionTw, m_connector.BeamPlate.CopedDc1, m_connector.BeamPlate.CopedDc2, m_connector.BeamPlate.CopedCt, m_connector.BeamPlate.CopedCb, m_connector.BeamPlate.Material.Fy, m_connector.BeamPlate.Material.E, m_connector.BeamPlate.Eccentricity, m_connector.BeamPlate.Section.Shape);
        }

        protected double? GetBeamShearRupture()
        {
            // An uncoped beam returns null, so no beam shear-rupture capacity exists for it.
            if (m_connector.BeamPlate.HasCoped)
            {
                return m_designCode.ShearRupture(m_connector.BeamPlate);
            }
            return null;
        }

        protected double? GetBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_connector.BeamPlate);
        }

        protected double GetBoltPryingReductionFactor()
        {
            // The prying coefficient combines the per-bolt tension capacity with GetPryingB. The
            // .Value read throws InvalidOperationException if that capacity is ever null.
            return m_designCode.BoltsPryingCoefficient(m_connector.TeeSupport, GetBoltOutOfPlaneTensionCapacityPerBolt().Value, GetPryingB());
        }

        protected double? GetSupportBearingCapacity()
        {
            // A web support with a connection on the opposite side passes 0.5 as the bearing
            // multiplier. Every other support passes GetConnectorNumber, which is 2.
            if (m_connector.IsBeamToColumnFlange() == false && m_designParameters.HasOppositeConnectionOnWeb)
            {
                return m_designCode.Bearing(m_connector.SupportPlate, m_designParameters.HoleDeformation, 0.5);
            }
            else
            {
                return m_designCode.Bearing(m_connector.SupportPlate, m_designParameters.HoleDeformation, GetConnectorNumber());
            }
        }

        protected double GetSupportBoltTension()
        {
            // Out-of-plane bolt coefficient for TeeSupport, using the support eccentricity and the
            // two-connector multiplier.
            return m_designCode.GetBoltsOutOfPlaneC(m_connector.TeeSupport, GetSupportEccentricity(), GetConnectorNumber());
        }

        protected double GetSupportShearRupture()
        {
            return m_designCode.ShearRupture(m_connector.SupportPlate);
        }

        protected double? GetSupportTensionCapacityPryingAction()
        {
            // Prying capacity is the per-bolt tension capacity reduced by the prying factor. Both
            // values must exist, because each is read with .Value or as a plain double.
            double tensionCapacityPerBolt = GetBoltOutOfPlaneTensionCapacityPerBolt().Value;
            double dfPrying = GetBoltPryingReductionFactor();
            return m_designCode.BoltsTensionCapacityPryingAction(tensionCapacityPerBolt, dfPrying, 1);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the collaborators. Nothing is computed until Optimize or Report is called,
        /// so the connector may still be changed in between.
        /// </summary>
        public StandardTeeDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCodeAISC, TStandardTeeConnector standardTee, DesignParametersAISC designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeAISC;
            m_connector = standardTee;
            m_designParameters = designParameters;
        }

        #endregion

        #region IDesignReport implementation

		private void ReportConnectorBeamSideCapacities()
		{
            // Opens the tee beam-face capacity paragraph. A PlateType that is neither bolted nor
            // welded leaves the paragraph with no rows.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TeeBeamSide);
            try
            {
                switch (m_connector.TeeBeam.PlateType)
                {
                    case ConnectionTypes.Bolted:
                        ReportBoltedConnectorBeamSideCapacities();
                    break;
                    case ConnectionTypes.Welded:
                        ReportWeldedConnectorBeamSideCapacities();
                    break;
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

		private void ReportConnectorSupportSideCapacities()
		{
            // Same pattern for the support face, keyed on TeeSupport.PlateType.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TeeSupportSide);
            try
            {
                switch (m_connector.TeeSupport.PlateType)
                {
                    case ConnectionTypes.Bolted:
                        ReportBoltedConnectorSupportSideCapacities();
                        break;
                    case ConnectionTypes.Welded:
                        ReportWeldedConnectorSupportSideCapacities();
                        break;
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Beam);
            try
            {
                // The beam paragraph chooses rows by BeamPlate.PlateType, which is read separately
                // from TeeBeam.PlateType.
                if (m_connector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedBeamSideCapacities();
                }
                if (m_connector.BeamPlate.PlateType == ConnectionTypes.Welded)
                {
                    ReportWeldedBeamSideCapacities();
                }
                if (m_connector.BeamPlate.HasCoped == true)
                {
                    ReportCopedBeamSideCapacities();
                }
                // Local web buckling is reported when the TeeSupport depth is less than a cope
                // length plus setback. For example, d 4 with CopedCb 5 and setback 0.5 gives 4 <
                // 5.5, so it is reported.
                if (m_connector.TeeSupport.Section.d < m_connector.BeamCopedCb + m_connector.BeamPlate.Setback || m_connector.TeeSupport.Section.d < m_connector.BeamCopedCt + m_connector.BeamPlate.Setback)
                {
                    ReportBeamLocalWebBuckling();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

		private void ReportSupportSideCapacities()
		{
			// The support paragraph is opened only for a bolted TeeSupport, so a welded support
			// produces no support capacity paragraph at all.
			if(m_connector.TeeSupport.PlateType == ConnectionTypes.Bolted)
			{
				m_designer.ReportBegin( EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Support );
				try
				{
					ReportSupportBearingCapacity();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Tee);
            try
            {
                // The whole-tee paragraph holds only the length check against the beam-based and
                // support-based limits.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, new DoubleCheckDelegate(CheckTeeLength), DataType.SECTION_THICKNESS);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.TeeBeamSide);
            try
            {
                if (m_connector.TeeBeam.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedConnectorBeamSide();
                }
                if (m_connector.TeeBeam.PlateType == ConnectionTypes.Welded)
                {
                    ReportGeometryWeldedConnectorBeamSide();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide() 
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.TeeSupportSide);
            try
            {
                if (m_connector.TeeSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedConnectorSupportSide();
                }
                if (m_connector.TeeSupport.PlateType == ConnectionTypes.Welded)
                {
                    ReportGeometryWeldedConnectorSupportSide();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

		private void ReportGeometryBeamSide()
		{
			m_designer.ReportBegin( EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Beam );
			try
			{
				// The four cope limits are reported only for a coped beam. The depth limits depend
				// on DistTopEdge, the weld size and the tee length.
				if (m_connector.BeamPlate.HasCoped == true)
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeLength, new DoubleCheckDelegate(CheckTopCopeLength), DataType.SECTION_THICKNESS);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeLength, new DoubleCheckDelegate(CheckBottomCopeLength), DataType.SECTION_THICKNESS);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeDepth, new DoubleCheckDelegate(CheckTopCopeDepth), DataType.SECTION_THICKNESS);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeDepth, new DoubleCheckDelegate(CheckBottomCopeDepth), DataType.SECTION_THICKNESS);
				}
				if (m_connector.BeamPlate.PlateType == ConnectionTypes.Bolted)
				{
					ReportGeometryBoltedBeamSide();
				}
				if (m_connector.BeamPlate.PlateType == ConnectionTypes.Welded)
				{
					ReportGeometryWeldedBeamSide();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometrySupportSide()
		{
			// The support geometry paragraph is keyed on SupportPlate.PlateType, not
			// TeeSupport.PlateType, and holds at most the flange edge-distance check.
			if(m_connector.SupportPlate.PlateType == ConnectionTypes.Bolted)
			{
				m_designer.ReportBegin( EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Support );
				try
				{
					ReportGeometryBoltedSupportSide();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

        /// <summary>
        /// Order matters. The length is seeded first, then the tee section, then the beam-face and
        /// support-face bolt rows. Run is called after the beam weld step and again after the
        /// support weld step.
        /// </summary>
        public void Optimize()
        {
            InitializeOptimization();
            OptimizeTeeSection();
            OptimizeTeeBeamBoltsNumber();
            OptimizeTeeSupportBoltsNumber();
            OptimizeTeeBeamWeldSize();
            m_optimizer.Run();
            OptimizeTeeSupportWeldSize();
            m_optimizer.Run();
        }

        public void Report()
        {
            // The design-code line and a blank line are written even when there are no loads. The
            // rest of the report is skipped if m_loads is null.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
            {
                return;
            }
            // DesignTemplate receives this object as its IDesignReport, along with the loads'
            // DataTable and the equation nomenclature.
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }

        void IDesignReport.ReportGeometry()
		{
			// Geometry paragraphs run in this order: the whole tee, the tee beam face, the tee
			// support face, the beam, and the support.
			ReportGeometryConnector();
			ReportGeometryConnectorBeamSide();
			ReportGeometryConnectorSupportSide();
			ReportGeometryBeamSide();
			ReportGeometrySupportSide();
		}

        void IDesignReport.ReportCapacities()
        {
            // Capacity paragraphs follow the same order as the geometry ones.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
		}

        void IDesignReport.CollectWarnings()
        {
            // The shared warnings helper checks slot-hole adequacy for both tee plates, using the
            // design code's rule as a delegate.
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_connector, m_loads, new DelegateSlotsAdequateHoleType(m_designCode.GetSlotsAdequateHoleType));
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.TeeBeam, PositionType.Beam);
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.TeeSupport, PositionType.Support);
            warnings.AddCompatibilityWarningsWithoutSupport();
            warnings.AddHoleSlotsAdecuacyWarnings();
            warnings.AddTorsionAddedToSupportIsNotIncludedWarnings();

            // Each local check returns null when there is nothing to flag and an integer code
            // otherwise. The code is passed straight to AddWarning as a hand-calculation warning.
            m_designer.AddWarning(this, CheckBeamSetback(), WarningTypes.HandCalculation);
            m_designer.AddWarning(this, CheckConnectorFitOnSupport(), WarningTypes.HandCalculation);
            // The bf / tp ratio warning applies only when the support section is T-shaped.
            if (m_connector.SupportPlate.Section.Shape == SectionShapes.T)
            {
                m_designer.AddWarning(this, CheckWhiteFangRatio(), WarningTypes.HandCalculation);
            }
            if (m_connector.TeeSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_designer.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.HandCalculation);
            }		
        }

        /// <summary>
        /// Only a beam-to-column-web joint is checked. The tee's outer extents,
        /// HorizontalEccentricity ± bf/2 plus half of each web thickness, must lie within half the
        /// support width. For example, 0 ± 2.5 + 0.15 + 0.2 gives −2.15 and 2.85; a width of 8
        /// fits, but a width of 5 returns 2.
        /// </summary>
        private int? CheckConnectorFitOnSupport()
        {
            int? warning = null;
            if (m_connector.SupportPositionType == JointType.BeamToColumnWeb)
            {
                double supportWidth;
                if (m_connector.SupportPlate.Section.Shape == SectionShapes.I)
                {
                    // On an I-shaped support the usable width is d − 2k, so 10 − 2 × 1 gives 8.
                    // Other shapes use the section's b.
                    supportWidth = m_connector.SupportSectionD - 2 * m_connector.SupportSectionK;
                }
                else
                {
                    supportWidth = m_connector.SupportPlate.Section.b;
                }
                double minDistance = m_connector.HorizontalEccentricity - (m_connector.Section.bf / 2) + m_connector.BeamSectionTw / 2 + m_connector.Section.tw / 2;
                double maxDistance = m_connector.HorizontalEccentricity + m_connector.Section.bf / 2 + m_connector.BeamSectionTw / 2 + m_connector.Section.tw / 2;
                if (minDistance <= -supportWidth / 2 - MathEx.ZERO || maxDistance >= supportWidth / 2 + MathEx.ZERO)
                {
                    warning = 2;
                }
            }
            return warning;
        }

        /// <summary>
        /// This design adds no notes.
        /// </summary>
        void IDesignReport.CollectNotes()
        {
        }

        /// <summary>
        /// The report location comes from the connector, the same value every ReportCapacity call
        /// receives.
        /// </summary>
        int IDesignReport.Location
        {
            get
            {
                return m_connector.Location;
            }
        }

        #endregion
    }
}
