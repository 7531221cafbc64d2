/*
 * Specialises splice-plate design for seismic braced frames by changing only how the brace
 * block-shear rupture strength is computed. The base class receives the AISC 360 design code,
 * while this class keeps the seismic design code and the design parameters for that one override.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC341.DesignCode;

namespace AISCConnectionDesign.AISC341.Design
{
    using Loads = AISCConnectionDesign.Loads;
    /// <summary>
    /// Clase que efectúa diseño de placas de empalme.
    /// </summary>
    public class SplicePlatesDesignSeismic : AISC360.Design.SplicePlates.SplicePlatesDesign
    {
        /// <summary>
        /// This seismic code object is separate from the AISC 360 code passed to the base
        /// constructor and is read only by the block-shear override.
        /// </summary>
        private readonly TDesignCodeAISCSeismic m_designCode;
        private readonly DesignParametersAISC m_designParameters;

        protected override double GetBraceBlockShearRupture(double Ant, double Agv, double Anv, double Ubs, double materialFu, double materialFy, double materialRy, double materialRt)
        {
            // For OCBF bracing the base AISC 360 block-shear result is kept. Every other bracing
            // system takes the seismic formula, which also receives the material Ry and Rt values
            // and a final argument of 1.
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
                return base.GetBraceBlockShearRupture(Ant, Agv, Anv, Ubs, materialFu, materialFy, materialRy, materialRt);

            return m_designCode.SeismicBlockShear(Ant, Agv, Anv, Ubs, materialFu, materialFy, materialRt, materialRy, 1);
        }
        public SplicePlatesDesignSeismic(
            Loads.AxialDesignLoadsAISC loads, ConnectionDesigner designer,
            SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
            AISC360.DesignCode.TDesignCodeAISC designCode,
            TDesignCodeAISCSeismic designCodeSeismic,
            DesignParametersAISC designParameters,
            AISC360.Design.SplicePlates.BoltsSplicePlateDesignInfo bolts,
            AISC360.Design.SplicePlates.SplicePlateDesignInfo plate,
            AISC360.Design.SplicePlates.GussetSplicePlateDesignInfo gusset,
            AISC360.Design.SplicePlates.BraceSplicePlateDesignInfo brace,
            AISC360.Design.SplicePlates.SplicePlateOptimizableDesignInfo optimizableParameters,
            int location)
            : base(loads, designer, optimizer, designCode, designParameters, bolts, plate, gusset, brace, optimizableParameters, location)
        {
            m_designCode = designCodeSeismic;
            m_designParameters = designParameters;
        }

    }

}
