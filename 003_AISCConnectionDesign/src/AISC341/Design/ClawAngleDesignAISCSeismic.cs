/*
 * For claw angle brace connections, rules that outside OCBF bracing systems the brace block shear
 * rupture uses expected material strengths, with Fu scaled by Rt and Fy scaled by Ry. OCBF systems
 * keep the base calculation unchanged.
 */
namespace AISCConnectionDesign.AISC341.Design
{
    using AISCConnectionDesign.AISC360.DesignCode;
    using AISCConnectionDesign.AISC360.Design;
    using AISCConnectionDesign.AISC341.DesignCode;
    using AISCConnectionDesign.Loads;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Optimization;
    using SteelFrameConnectionElements.Plates;

    public class ClawAngleDesignAISCSeismic : ClawAngleDesignAISC
    {
        #region Constructors

        public ClawAngleDesignAISCSeismic(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, TClawAngleConnector ClawAngle, DesignParametersAISC DesignParameters)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, ClawAngle, DesignParameters)
        {
            m_designCodeAISC = DesignCodeAISC;
            m_designParameters = DesignParameters;
        }

        #endregion Constructors

        #region private fields
        private readonly TDesignCodeAISC m_designCodeAISC;
        private readonly DesignParametersAISC m_designParameters;
        #endregion private fields

        protected override double GetBraceBlockShearRupture(TGenericPlate Plate, double Ant, double Agv, double Anv, double Ubs)
        {
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return base.GetBraceBlockShearRupture(Plate, Ant, Agv, Anv, Ubs);
            }
            else
            {
                // Non-OCBF systems pass Rt·Fu and Ry·Fy to the same AISC 360 block shear routine;
                // for example Fu 58 with Rt 1.2 becomes 69.6. The area arguments arrive unchanged
                // from the caller.
                return m_designCodeAISC.BlockShearRupture(Ant, Agv, Anv, Ubs, Plate.Material.Fu * Plate.Material.Rt, Plate.Material.Fy * Plate.Material.Ry, GetConnectorNumber());
            }
            
        }

    }
}
