/*
 * Assembles the objects one AISC 360 truss connection design needs: a design code for the 2016 ASD
 * or LRFD method, a ConnectionDesigner bound to a load calculator, and an optimizer only when
 * optimization is on. The constructor stores the design parameters before choosing the design
 * code, because CreateDesignCode reads them. The design code is picked from the parameters'
 * DesignCode. Callers then read the three results through the read-only properties.
 */
using System;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using ConnectionDesignFramework.Design;
using SteelTrussConnectionElements.Optimization;
using AISCSpecifications;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCTrussConnectionDesign.AISC360.DesignCode;

namespace AISCTrussConnectionDesign.Builders
{
    internal class AISC360DesignObjects
    {
        private readonly DesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly SteelTrussConnectionOptimizer m_optimizer;
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Builds the specification and design code, then points the static nomenclature hook at
        /// this code's factors. Because the hook is static, it follows whichever design code was
        /// created last. Because the lambda reads Factors on each call, it sees the factors
        /// assigned after this method returns.
        /// </summary>
        private DesignCodeAISC CreateDesignCode(ISpecificationChanges specificationChanges)
        {
            var specification = new SpecificationAISC(specificationChanges);
            
            var designCode = new DesignCodeAISC(m_designParameters, specification);

            EquationNomenclatureAISC360Truss.OnGetMultipleValueIndex =
                () => designCode.Factors.NomenclatureIndex;
            return designCode;
        }

        private DesignCodeAISC CreateDesignCodeLRFD_16()
        {
            var specificationChanges = new SpecificationChanges_16();
            var designCode = CreateDesignCode(specificationChanges);
            designCode.Factors = new AISCFactorsLRFD2016();
            return designCode;
        }

        private DesignCodeAISC CreateDesignCodeASD_16()
        {
            var specificationChanges = new SpecificationChanges_16();
            var designParameters = new DesignParametersAISC();

            var designCode = CreateDesignCode(specificationChanges);
            designCode.Factors = new AISCFactorsASD2016();
            return designCode;
        }

        /// <summary>
        /// The ratio limit is read from the static DesignCalculator.UserMaxRatio at the moment the
        /// optimizer is built.
        /// </summary>
        private SteelTrussConnectionOptimizer CreateOptimizer()
        {
            return new SteelTrussConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        private ConnectionDesigner CreateDesigner(
            IDesignResultsCollector collector,
            CapacitySolicitationCalculator calculator,
            IDesignReporterCallback reporter)
        {
            // Without a report callback a plain ConnectionDesigner is created; with one, the
            // reporting ConnectionDesignerReporter is created around the same collector and
            // calculator.
            if (reporter == null)
                return new ConnectionDesigner(collector, calculator);

            return new ConnectionDesignerReporter(collector, calculator, reporter);
        }

        public AISC360DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor,
            IsValidLoadDelegate onIsValidLoad, DesignParametersAISC designParameters)
        {
            m_designParameters = designParameters;

            // When optimization is off the optimizer field stays null, and that null is handed on
            // to the design builder.
            if (configuration.Optimization)
                m_optimizer = CreateOptimizer();

            var calculator = new CapacitySolicitationCalculator(loadsCursor);
            calculator.OnIsValidLoad = onIsValidLoad;

            m_designer = CreateDesigner(configuration.ResultsCollector, calculator, configuration.DesignReporter);

            var designCode = designParameters.DesignCode;
            switch (designCode)
            {
                case AISCConnectionDesign.AISCDesignCode.AISC_16_ASD:
                    m_designCode = CreateDesignCodeASD_16();
                    break;
                case AISCConnectionDesign.AISCDesignCode.AISC_16_LRFD:
                    m_designCode = CreateDesignCodeLRFD_16();
                    break;
                // Any design code other than the two 2016 AISC methods is rejected with an
                // ArgumentException. By this point the designer and optimizer have already been
                // built.
                default:
                    throw new ArgumentException();
            }
        }

        public DesignCodeAISC DesignCode => m_designCode;
        public SteelTrussConnectionOptimizer Optimizer => m_optimizer;
        public ConnectionDesigner Designer => m_designer;
    }
}
