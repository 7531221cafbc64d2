/*
 * Seismic claw-angle design that keeps all of the base design and changes only the brace block
 * shear rupture check, where the material strengths used depend on the braced frame type. The
 * constructor stores its own references to the design code and design parameters because the
 * override reads them. It also exposes the angle information through Angle.
 */
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC341.Design
{
    using Loads = AISCConnectionDesign.Loads;
    public class ClawAngleDesignSeismic : AISC360.Design.ClawAngleDesign
    {
        private readonly AISC360.DesignCode.TDesignCodeAISC m_designCode;

        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Gets designated angle design information.
        /// </summary>
        public ClawAngleDesignInfo Angle { get; }

        /// <summary>
        /// OCBF frames use nominal Fu and Fy and ignore Rt and Ry. Every other bracing system
        /// scales them to expected strengths, e.g. Fy 50 with Ry 1.1 becomes 55. In both cases the
        /// connector count comes from GetConnectorNumber.
        /// </summary>
        protected override double GetBraceBlockShearRupture(double Ant, double Agv, double Anv, double Ubs, double materialFu,
            double materialFy, double materialRy, double materialRt)
        {
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, materialFu, materialFy, GetConnectorNumber());
            }

            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, materialFu * materialRt, materialFy * materialRy,
                GetConnectorNumber());
        }


        public ClawAngleDesignSeismic(Loads.AxialDesignLoadsAISC loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, AISC360.DesignCode.TDesignCodeAISC designCode,
            DesignParametersAISC designParameters, BoltsClawAngleDesignInfo bolts,
            ClawAngleDesignInfo angle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace,
            ClawAngleOptimizableDesignInfo optimizableParameters, int location) : base(loads, designer, optimizer, designCode, designParameters, bolts, angle, gusset, brace, optimizableParameters, location)
        {
            m_designCode = designCode;
            m_designParameters = designParameters;
            Angle = angle;
        }
    }
}
