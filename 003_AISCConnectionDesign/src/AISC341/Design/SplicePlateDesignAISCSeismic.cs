/*
 * Designs brace splice plates like the base splice plate design but replaces the block shear
 * rupture rule. When the bracing system is OCBF, the base calculation is kept; for every other
 * bracing system, the seismic design code computes it from the plate material's Fu, Fy, Rt and Ry.
 * The constructor forwards the shared inputs to the base class and keeps the seismic code and the
 * design parameters for this override.
 */
namespace AISCConnectionDesign.AISC341.Design
{
    using ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements.Optimization;
    using SteelFrameConnectionElements.Connector;

    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Plates;
    using MathExtensions;
    using AISCConnectionDesign.AISC341.DesignCode;
    using AISCConnectionDesign.AISC360.Design;
    using AISCConnectionDesign.AISC360.DesignCode;
    using AISCConnectionDesign.Loads;

    
    /// <summary>
    /// Splice plate design for braced frames: block shear rupture uses the seismic provisions
    /// unless the bracing system is an OCBF.
    /// </summary>
    public class SplicePlateDesignAISCSeismic : SplicePlateDesignAISC
    {
        readonly TDesignCodeAISCSeismic m_designCodeSeismic;
        readonly DesignParametersAISC m_designParameters;
        
        protected override double GetBraceBlockShearRupture(TGenericPlate Plate, double Ant, double Agv, double Anv, double Ubs)
        {
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return base.GetBraceBlockShearRupture(Plate, Ant, Agv, Anv, Ubs);
            }
            else
            {
                // Ant, Agv, Anv and Ubs pass through unchanged from the caller; only the four
                // material values are taken from the plate.
                return m_designCodeSeismic.SeismicBlockShear(Ant, Agv, Anv, Ubs, Plate.Material.Fu, Plate.Material.Fy, Plate.Material.Rt, Plate.Material.Ry, 1);
            }
        }

        public SplicePlateDesignAISCSeismic(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, TSplicePlateConnector SplicePlate, DesignParametersAISC DesignParameters) : base(Loads, Designer, Optimizer,DesignCodeAISC, SplicePlate, DesignParameters)
        {
            m_designCodeSeismic = DesignCodeAISCSeismic;
            m_designParameters = DesignParameters;
        }
    }
}
