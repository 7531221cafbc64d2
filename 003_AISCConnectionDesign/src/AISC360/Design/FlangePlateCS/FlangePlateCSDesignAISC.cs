/*
 * Designs a flange-plate moment connection as two per-flange designs, one for the top flange and
 * one for the bottom. Both share the same loads, designer, optimizer, design code and parameters.
 * Each also receives an OppositeConnectorInfo built from the other flange's plate, bolt and
 * support data, so its checks can account for the opposite flange. Report writes the design-code
 * heading and then passes both flange designs to a DesignTemplate together with the load table.
 * Optimize runs the top flange first and then the bottom.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design.FlangePlateCS;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public class FlangePlateCSDesignAISC : IDesign
    {
        /// <summary>
        /// Per-flange design objects; this class only builds them, reports them and calls their
        /// optimizers.
        /// </summary>
        private readonly FlangePlateBaseCSDesignAISC mTopDesign;
        private readonly FlangePlateBaseCSDesignAISC mBottomDesign;
        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;
        private readonly TDesignCodeAISC mDesignCode;

        public FlangePlateCSDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
             TDesignCodeAISC DesignCodeAISC,
             DesignParametersAISC DesignParameters, FlangePlateDesignInfo topPlateInfo, FlangePlateDesignInfo bottomPlateInfo, SupportDesignInfo topSupportInfo, 
             SupportDesignInfo bottomSupportInfo, BoltGroupDesignInfo topBoltInfo, BoltGroupDesignInfo bottomBoltInfo, WeldDesignInfo topWeldInfo, WeldDesignInfo bottomWeldInfo,
             OptimizableDesignInfo topOptimizableInfo, OptimizableDesignInfo bottomOptimizableInfo, bool sameColumnSize, bool equalInteriorFlangePlatesWidth)
        {
            mDesigner = Designer;
            mLoads = loads;

            // The top flange's opposite info is taken entirely from the bottom plate, bottom bolts
            // and bottom support. It holds connection type, transverse bolt spacing, plate width,
            // length and edge distance, plus the support's bfTop, tfTop, Area, D, Zyy and Fy.
            OppositeConnectorInfo topOppositeConnectorInfo = new OppositeConnectorInfo(
                                        bottomPlateInfo.ConnectionType,
                                        bottomBoltInfo.TransverseSpacing,
                                        bottomPlateInfo.PlateWidth,
                                        bottomPlateInfo.PlateLength,
                                        bottomPlateInfo.EdgeDistance, 
                                        bottomSupportInfo.bfTop,
                                        bottomSupportInfo.tfTop, bottomSupportInfo.Area, bottomSupportInfo.D, 
                                        bottomSupportInfo.Zyy, bottomSupportInfo.Fy);

            // This mirrors the previous block: the bottom flange's opposite info comes from the
            // top-side data. Swapping any argument between the two blocks would feed a flange its
            // own data in place of the other flange's.
            OppositeConnectorInfo bottomOppositeConnectorInfo = new OppositeConnectorInfo(
                                        topPlateInfo.ConnectionType,
                                        topBoltInfo.TransverseSpacing,
                                        topPlateInfo.PlateWidth,
                                        topPlateInfo.PlateLength,
                                        topPlateInfo.EdgeDistance, 
                                        topSupportInfo.bfTop,
                                        topSupportInfo.tfTop, topSupportInfo.Area, topSupportInfo.D, 
                                        topSupportInfo.Zyy, topSupportInfo.Fy);

            // The EComponent value, cast to int, tells the shared base class which flange this
            // instance designs. The two sameColumnSize and equalInteriorFlangePlatesWidth flags
            // are passed unchanged to both sides.
            mTopDesign = new FlangePlateBaseCSDesignAISC(loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, topPlateInfo,
                topSupportInfo, topBoltInfo, topWeldInfo, topOppositeConnectorInfo, topOptimizableInfo, (int)EComponent.TopFlange, sameColumnSize, equalInteriorFlangePlatesWidth);
            mBottomDesign = new FlangePlateBaseCSDesignAISC(loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, bottomPlateInfo, 
                bottomSupportInfo, bottomBoltInfo, bottomWeldInfo, bottomOppositeConnectorInfo, bottomOptimizableInfo, (int)EComponent.BottomFlange, sameColumnSize, equalInteriorFlangePlatesWidth);
            mDesignCode = DesignCodeAISC;
        }

        public void Report()
        {
            mDesigner.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(string.Empty);
            // The array order puts the top flange ahead of the bottom in the report.
            // EquationNomenclature and the loads DataTable are handed to the template.
            new DesignTemplate(mDesigner, new IDesignReport[] { mTopDesign, mBottomDesign }, new EquationNomenclature(), mLoads.DataTable).Report();
        }

        /// <summary>
        /// The top flange is optimized before the bottom. Each OppositeConnectorInfo was built once
        /// in the constructor, so neither side sees changes the other side makes while optimizing.
        /// </summary>
        public void Optimize()
        {
            mTopDesign.Optimize();
            mBottomDesign.Optimize();
        }
    }
}
