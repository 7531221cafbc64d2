/*
 * Designs a bolted moment end-plate splice using one end-plate design for a single beam, or a
 * right and a left one when two beams meet. Geometry, flush extension and haunch data go to the
 * end-plate designs. Optimize then sizes each design and makes both sides share the larger plate
 * thickness and weld sizes. Report writes the design-code line and then one report for one or both
 * designs.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Connectors;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.AISC360.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

namespace AISCConnectionDesign.AISC360.Design
{

    public class MomentEndPlateBeamSpliceDesignAISC : IDesign
    {
        readonly ConnectionDesigner mDesigner;
        readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;
        /// <summary>
        /// Always present; with a single beam it is the only design.
        /// </summary>
        readonly MomentEndPlateDesignAISC mRightDesign;
        /// <summary>
        /// Null when the single-beam constructor was used; every method checks it before use,
        /// except AssignRightHaunchInfo, which only touches the right design.
        /// </summary>
        readonly MomentEndPlateDesignAISC mLeftDesign;
        readonly TDesignCodeAISC mDesignCode;

        /// <summary>
        /// Makes both sides use the largest requirement of either side, so one plate and one set of
        /// welds suit both beams; with no left design it returns and leaves the right data
        /// unchanged.
        /// </summary>
        void SynchronizeOptimizationData(ROptimizationData LeftData
            , ROptimizationData RightData)
        {
            if (mLeftDesign == null)
            {
                return;
            }
            // Each field is taken separately, e.g. left thickness 0.75 and right 0.625 with left
            // web weld 0.25 and right 0.3125 gives thickness 0.75 and web weld 0.3125.
            var RequiredData = new ROptimizationData(Math.Max(LeftData.Thickness
                , RightData.Thickness)
                , Math.Max(LeftData.WebWeldSize, RightData.WebWeldSize)
                , Math.Max(LeftData.FlangeTopWeldSize, RightData.FlangeTopWeldSize)
                , Math.Max(LeftData.FlangeBottomWeldSize, RightData.FlangeBottomWeldSize));
            // Both designs are given the same ROptimizationData object.
            mLeftDesign.OptimizationData = RequiredData;
            mRightDesign.OptimizationData = RequiredData;
        }
        /// <summary>
        /// Single-beam form: the right design gets the only beam, weld and design-guide data, and
        /// no left design is made.
        /// </summary>
        public MomentEndPlateBeamSpliceDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC,
            DesignParametersAISC DesignParameters,
            MomentEndPlateAISCDesignGuide MomentEndPlateDesignGuide,
            REndPlateInfo MomentEndPlateInfo,
            RBoltsISectionInfo BoltsInfo,
            RSupportBoltedDesignInfo SupportInfo,
            RBeamIInfo BeamInfo,
            RWeldsIInfo<RWeldInfoAlert> WeldsInfo)
        {
            mDesigner = Designer;
            mLoads = Loads;
            mRightDesign = new MomentEndPlateDesignAISC(Loads, Designer, Optimizer,
                DesignCodeAISC, DesignParameters, MomentEndPlateDesignGuide,
                MomentEndPlateInfo, BoltsInfo, SupportInfo, BeamInfo, WeldsInfo, 0);
            // posición de unión , derecha :0, izquierda: 1, ambas: 2
            mLeftDesign = null;
            mDesignCode = DesignCodeAISC;
        }
        /// <summary>
        /// Two-beam form: each side gets its own design guide, beam and welds, while plate, bolts
        /// and support data are shared.
        /// </summary>
        public MomentEndPlateBeamSpliceDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC,
            DesignParametersAISC DesignParameters,
            MomentEndPlateAISCDesignGuide MomentEndPlateDesignGuideRight,
            MomentEndPlateAISCDesignGuide MomentEndPlateDesignGuideLeft,
            REndPlateInfo MomentEndPlateInfo,
            RBoltsISectionInfo BoltsInfo,
            RSupportBoltedDesignInfo Support,
            RBeamIInfo RightBeam,
            RBeamIInfo LeftBeam,
            RWeldsIInfo<RWeldInfoAlert> RightWeldsInfo,
            RWeldsIInfo<RWeldInfoAlert> LeftWeldsInfo)
        {
            mDesigner = Designer;
            mLoads = Loads;
            mRightDesign = new MomentEndPlateDesignAISC(Loads, Designer, Optimizer,
                DesignCodeAISC, DesignParameters, MomentEndPlateDesignGuideRight,
                MomentEndPlateInfo, BoltsInfo, Support, RightBeam, RightWeldsInfo, 2);
            mLeftDesign = new MomentEndPlateDesignAISC(Loads, Designer, Optimizer,
                DesignCodeAISC, DesignParameters, MomentEndPlateDesignGuideLeft,
                MomentEndPlateInfo, BoltsInfo, Support, LeftBeam, LeftWeldsInfo, 1);
            // posición de union derecha :0, izquierda: 1, ambas: 2
            mDesignCode = DesignCodeAISC;
        }
        /// <summary>
        /// The same length goes to both sides so the two plates stay alike.
        /// </summary>
        public void AssignFlushExtensionLength(double FlushExtensionLength)
        {
            if (mLeftDesign != null)
            {
                mLeftDesign.AssignFlushExtensionLength(FlushExtensionLength);
            }
            mRightDesign.AssignFlushExtensionLength(FlushExtensionLength);
        }
        public void AssignRightHaunchInfo(RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeld, RHaunchInfo HaunchInfo)
        {
            mRightDesign.AssignHaunchWeldInfo(HaunchWeld);
            mRightDesign.AssignBeamHaunchInfo(HaunchInfo);
        }
        /// <summary>
        /// Ignored for a single-beam splice, since there is no left side to hold the haunch.
        /// </summary>
        public void AssignLeftHaunchInfo(RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeld, RHaunchInfo HaunchInfo)
        {
            if (mLeftDesign == null)
            {
                return;
            }
            mLeftDesign.AssignHaunchWeldInfo(HaunchWeld);
            mLeftDesign.AssignBeamHaunchInfo(HaunchInfo);
        }
        /// <summary>
        /// Each side is first optimized on its own, then SynchronizeOptimizationData overwrites
        /// both with the combined maximum.
        /// </summary>
        public void Optimize()
        {
            #region Sincronizacion en diseño
            // With no left design this default value is never read, because
            // SynchronizeOptimizationData returns at once.
            ROptimizationData LeftData = new ROptimizationData();
            ROptimizationData RightData = new ROptimizationData();
            if (mLeftDesign != null)
            {
                mLeftDesign.Optimize();
                LeftData = mLeftDesign.OptimizationData;
            }
            mRightDesign.Optimize();
            RightData = mRightDesign.OptimizationData;
            SynchronizeOptimizationData(LeftData, RightData);
            #endregion
        }
        /// <summary>
        /// The design-code line and a blank line come before the per-side report.
        /// </summary>
        public void Report()
        {
            mDesigner.ReportText(string.Format("\t{0}: {1}",
                LanguageStrings.LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(string.Empty);
            DesignTemplate Report;
            if (mLeftDesign == null)
            {
                Report = new DesignTemplate(mDesigner, mRightDesign, new AISCConnectionDesign.Design.EquationNomenclature()
                , mLoads.DataTable);
            }
            else
            {
                // The right design is listed before the left in the combined report.
                Report = new DesignTemplate(mDesigner, new IDesignReport[] { mRightDesign , mLeftDesign}
                , new AISCConnectionDesign.Design.EquationNomenclature(), mLoads.DataTable);
            }
            Report.Report();
        }
    }
}
