/*
 * Builds the AISC base-plate design for a column base joint. CreateDesign first assembles the
 * analysis loads. That step combines the analysis info, the plate geometry with an optional
 * circular opening and its transpose, and a location-load table that the designer fills one load
 * case at a time. It then constructs BasePlateDesignBothAxisAISC, sets grout and stiffener data,
 * and attaches those loads. When an optimizer is present, it also installs callbacks on the joint
 * data so that analysis loads and anchor groups can be rebuilt later. The design-axis parameter
 * chooses between uniaxial and biaxial load objects, and it also sets the direction flag of the
 * location loads.
 */
using System;
using System.Collections;
using General.Data;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Analysis;
using AISCConnectionDesign.ACI318.DesignCode;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    public class BasePlateColumnAISCDesignerBuilder
    {
        private readonly BasePlateJoint m_joint;
        private readonly TDesignCodeAISC m_designCodeAISC;
        /// <summary>
        /// The ACI code is only passed through to the design, alongside the AISC code.
        /// </summary>
        private readonly TDesignCodeACI m_designCodeACI;
        private readonly ConnectionDesigner m_designer;
        private readonly ColumnBaseDesignLoadsAISC m_loads;
        private readonly DesignParametersAISC m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// With DIFFBASEPLATEARE, the result follows the plate shape alone. Under any other method,
        /// a circular plate counts as circular only under a round HSS column. For example, a
        /// circular plate under a non-HSS_CIRC column gives true under DIFFBASEPLATEARE and false
        /// otherwise.
        /// </summary>
        private bool GetIsEffectiveAreaCircular()
        {
            if (m_joint.BearingStressCalculationMethod == BearingStressCalcMethod.DIFFBASEPLATEARE)
                return m_joint.BasePlateShape == BasePlateShape.Circular;
            else
            {
                if (m_joint.BasePlateShape == BasePlateShape.Circular)
                    return m_joint.GetColumnDesignInfo().Shape == SectionShapes.HSS_CIRC;
                else
                    return false;
            }
        }
        /// <summary>
        /// Creates a table with one slot per load in m_loads, holding the column offsets. Every
        /// call creates and fills a new table.
        /// </summary>
        private TLocationLoads CreateLocationLoads()
        {
            // The transversal direction flag is true only for Major and Biaxial. Both, Minor and
            // ConsiderMajorAxisMomentCritical leave it false.
            ArrayList axisOption = new ArrayList { BasePlateDesignAxisOption.Major, BasePlateDesignAxisOption.Biaxial };
            TLocationLoadsColumnFiller locationLoads = new TLocationLoadsColumnFiller(m_loads.Count, axisOption.Contains(m_designParameters.BasePlateDesignAxis));
            locationLoads.AssignLocation(m_joint.ColumnTransversalOffset, m_joint.ColumnLongitudinalOffset);
            // Each time the delegate runs, it writes the slot at the designer's current cursor
            // index, using the values m_loads holds at that moment.
            m_designer.ExecuteMethod(delegate ()
            {
                int index = m_designer.LoadsCursor.Current;
                locationLoads.AssignProperties(index, m_loads.ID, m_loads.Description, m_loads.LoadType);
                locationLoads.AssignLoad(index, m_loads.ColV2, m_loads.ColV3, m_loads.ColM22, m_loads.ColM33, m_loads.ColAxial);
            });
            return locationLoads;
        }
        /// <summary>
        /// Builds the analysis info and the plate geometry, then hands them to the uniaxial or
        /// biaxial load builder chosen by the design axis.
        /// </summary>
        private BasePlateLoadsBase CreateBasePlateLoads()
        {
            BasePlateAnalysisInfoAISC analysisInfo = CreateAnalysisInfo();
            BasePlateBaseAnalysisGeometryInfo basePlate = m_joint.BasePlateJointData.BasePlateAnalysisInfo();
            BasePlateBaseAnalysisGeometryInfo basePlateTranspose;
            // An opening is added to the plate geometry only when the column is round HSS and
            // IncludeOpening is set. It uses the first border of the column design info and is
            // added before the transposed geometry is fetched. Every branch fetches the transpose
            // the same way.
            if (m_joint.IncludeOpening)
            {
                RDesignColumnInfo data = m_joint.GetColumnDesignInfo();
                if (data.Shape != SectionShapes.HSS_CIRC)
                    basePlateTranspose = m_joint.BasePlateJointData.BasePlateTrasposeAnalysisInfo();
                else
                {
                    basePlate.AddOpening(data.Border[0]);
                    basePlateTranspose = m_joint.BasePlateJointData.BasePlateTrasposeAnalysisInfo();
                }
            }
            else
                basePlateTranspose = m_joint.BasePlateJointData.BasePlateTrasposeAnalysisInfo();
            // Both, ConsiderMajorAxisMomentCritical, Major and Minor lead to the uniaxial loads,
            // and Biaxial leads to the biaxial loads. Any other value falls through to null.
            switch (m_designParameters.BasePlateDesignAxis)
            {
                case BasePlateDesignAxisOption.Both:
                case BasePlateDesignAxisOption.ConsiderMajorAxisMomentCritical:
                case BasePlateDesignAxisOption.Major:
                case BasePlateDesignAxisOption.Minor:
                    return CreateBasePlateLoadsForUniaxialAnalysis(analysisInfo, basePlate, basePlateTranspose);
                case BasePlateDesignAxisOption.Biaxial:
                    return CreateBasePlateLoadsForBiaxialAnalysis(analysisInfo, basePlate, basePlateTranspose);
            }
            return null;
        }
        private BasePlateLoadsBase CreateBasePlateLoadsForBiaxialAnalysis(BasePlateAnalysisInfoAISC analysisInfo, BasePlateBaseAnalysisGeometryInfo basePlate, BasePlateBaseAnalysisGeometryInfo basePlateTranspose)
        {
            return new BasePlateBiaxialLoads(CreateLocationLoads(), m_designParameters.SeismicProvisions, basePlate, basePlateTranspose, analysisInfo);
        }
        /// <summary>
        /// A circular plate gets the generic uniaxial loads; every other shape gets
        /// BasePlateUniaxialLoads.
        /// </summary>
        private BasePlateLoadsBase CreateBasePlateLoadsForUniaxialAnalysis(BasePlateAnalysisInfoAISC analysisInfo, BasePlateBaseAnalysisGeometryInfo basePlate, BasePlateBaseAnalysisGeometryInfo basePlateTranspose)
        {
            if (m_joint.BasePlateJointData.BasePlateShape == BasePlateShape.Circular)
                return new BasePlateUniaxialGenericLoads(CreateLocationLoads(), m_designParameters.SeismicProvisions, basePlate, basePlateTranspose, analysisInfo);
            else
                return new BasePlateUniaxialLoads(CreateLocationLoads(), m_designParameters.SeismicProvisions, basePlate, basePlateTranspose, analysisInfo);
        }
        /// <summary>
        /// Gathers everything the load analysis needs: the AISC code, the effective plate, support
        /// geometry, concrete fc, the anchor and concrete moduli, the pressure distribution, the
        /// design axis, strain compatibility, the concrete-to-plate area ratio override, and the
        /// circular-area flag.
        /// </summary>
        private BasePlateAnalysisInfoAISC CreateAnalysisInfo()
        {
            return new BasePlateAnalysisInfoAISC(m_designCodeAISC, GetBasePlateEffectiveInfo(), m_joint.GetGeometrySupport(),
                                                 m_joint.SupportMaterial.Fc, m_joint.AnchorMaterial.E, m_joint.SupportMaterial.E, m_designParameters.PressureDistribution,
                                                 m_designParameters.BasePlateDesignAxis, m_designParameters.ConsiderStrainCompatibility, m_joint.OverrideConcreteAreaPlateAreaRatio,
                                                 m_joint.ConcreteAreaPlateAreaRatio, GetIsEffectiveAreaCircular());
        }
        private BasePlateEffectiveInfo GetBasePlateEffectiveInfo()
        {
            RSupportInfo supportInfo = m_joint.GetSupportInfo();
            return m_joint.BasePlateJointData.GetBasePlateEffectiveInfo(supportInfo.SectionShape, supportInfo.ConnectedDepth, supportInfo.ConnectedWidth, GetOpeningPoints());
        }
        /// <summary>
        /// Opening points are returned only when all three hold: a circular plate, a round HSS
        /// column and an included opening. Otherwise null goes to GetBasePlateEffectiveInfo.
        /// </summary>
        private MathExtensions.XYZ.xyz[] GetOpeningPoints()
        {
            if (m_joint.BasePlateShape == BasePlateShape.Circular && m_joint.ColumnShape == SectionShapes.HSS_CIRC && m_joint.IncludeOpening)
                return m_joint.GetSupportInfo().GetBorder()[0];
            else
                return null;
        }
        /// <summary>
        /// Only PlateStiffened and AWB assign stiffener data, and both use StiffenerContactLength.
        /// Any other connection type leaves the design without stiffener data.
        /// </summary>
        private void AssignStiffener(BasePlateDesignBothAxisAISC Design)
        {
            switch (m_joint.BasePlateJointData.BasePlateConnectionType)
            {
                case BasePlateType.PlateStiffened:
                    {
                        Design.AssignStiffenerData(TStiffenerType.STIFFENERINCONTACTWITHBASEPLATE, m_joint.BasePlateJointData.StiffenerContactLength);
                        break;
                    }
                case BasePlateType.AWB:
                    {
                        Design.AssignStiffenerData(TStiffenerType.COVERPLATEATZFOFPEDESTAL, m_joint.BasePlateJointData.StiffenerContactLength);
                        break;
                    }
            }
        }
        public BasePlateColumnAISCDesignerBuilder(ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
           BasePlateJoint Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeACI DesignCodeACI, ColumnBaseDesignLoadsAISC Loads, DesignParametersAISC DesignParameters)
        {
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_joint = Joint;
            this.m_designCodeAISC = DesignCodeAISC;
            this.m_designCodeACI = DesignCodeACI;
            this.m_loads = Loads;
            this.m_designParameters = DesignParameters;
        }
        /// <summary>
        /// The loads are built before the design because the last constructor argument compares the
        /// largest absolute moments. For example, a major moment of 120 against a minor moment of
        /// 80 gives true, and equal values give false.
        /// </summary>
        public BasePlateDesignBothAxisAISC CreateDesign()
        {
            BasePlateLoadsBase basePlateLoad = CreateBasePlateLoads();
            var design = new BasePlateDesignBothAxisAISC(m_loads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeACI, m_designParameters,
                          new TOnGetCoordinates(m_joint.BasePlateJointData.GetAnchorGeometryCoordinates), GetDesignInfoBasePlate(),
                          DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_joint.BasePlateJointData.BasePlateWeldData),
                          m_joint.BasePlateJointData.DesignInfoBasePlateEdge, m_joint.BasePlateJointData.DesignInfoConcreteSupport, m_joint.GetColumnDesignInfo(),
                          m_joint.BasePlateJointData.DesignInfoShearLug, DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_joint.BasePlateJointData.ShearLugWeldData),
                          m_joint.BasePlateJointData.DesignInfoAnchor, m_joint.BasePlateJointData.AnchorGeometryType, m_joint.OptimizationParameters,
                          m_joint.BasePlateJointData.DesignInfoAnchorReinforcement, m_joint.OverrideConcreteAreaPlateAreaRatio, m_joint.ConcreteAreaPlateAreaRatio,
                          basePlateLoad.MaxAbsMoment(BasePlateAxis.Major) > basePlateLoad.MaxAbsMoment(BasePlateAxis.Minor));
            // The grout thickness is set only when grout is assigned. Otherwise the design keeps
            // whatever value it already holds.
            if (m_joint.BasePlateJointData.GroutAssigned)
                design.GroutThickness = m_joint.BasePlateJointData.GroutThickness;
            AssignStiffener(design);
            design.AssignAnalysisLoads(basePlateLoad);
            // The callbacks capture this design and rebuild through CreateBasePlateLoads, which
            // reads the joint again on every call. Without an optimizer they are cleared, which
            // drops any callbacks left by an earlier build.
            if ((m_optimizer != null))
            {
                m_joint.BasePlateJointData.OnInvalidateAnalysis = new DSimpleMethod(() => design.AssignAnalysisLoads(CreateBasePlateLoads()));
                m_joint.BasePlateJointData.OnInvalidateAnchorGroups = new DSimpleMethod(() => design.InvalidateAnchorGroups(m_joint.AnchorsLength));
            }
            else
            {
                m_joint.BasePlateJointData.OnInvalidateAnalysis = null;
                m_joint.BasePlateJointData.OnInvalidateAnchorGroups = null;
            }
            return design;
        }
        /// <summary>
        /// For a round HSS column with an opening, the plate info's opening diameter is set to the
        /// column width before the data is returned.
        /// </summary>
        private RDesignBasePlateInfo GetDesignInfoBasePlate()
        {
            RDesignBasePlateInfo data = m_joint.BasePlateJointData.DesignInfoBasePlate;
            if (m_joint.GetColumnDesignInfo().Shape == SectionShapes.HSS_CIRC && m_joint.IncludeOpening)
                data.OpeningDiameter = m_joint.GetColumnDesignInfo().Width;
            return data;
        }
    }
}
