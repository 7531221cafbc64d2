/*
 * Seismic diagonal stiffener designer that hands every constructor argument to the base designer
 * unchanged and adds no checks of its own. Its only addition is a reference to the seismic design
 * code kept with its own type.
 */
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.AISC360.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC341.Design
{
    public class DiagonalStiffenersDesignerAISCSeismic : DiagonalStiffenersDesignerAISC
    {
        /// <summary>
        /// Holds the same design code object that the constructor passes to the base, stored with
        /// its seismic type rather than the base type.
        /// </summary>
        private TDesignCodeAISCSeismic FDesignCode;

        public DiagonalStiffenersDesignerAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISC,
            DesignParametersAISC DesignParameters, double MemberSkewAngle,
            RDiagonalStiffenersInfo DiagonalStiffenerInfo, RSupportInfo SupportMemberInfo,
            double MaxBeamDepth) : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, MemberSkewAngle,
            DiagonalStiffenerInfo, SupportMemberInfo, MaxBeamDepth)
        {
            FDesignCode = DesignCodeAISC;
        }


    }
}
