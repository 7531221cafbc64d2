/*
 * Builds the end-plate column-splice designer, set up as a companion plate, from an
 * EndPlateCSJoint and returns it as IDesign. CreateDesigner gathers support, bolt, plate, weld and
 * optimizable info from the joint's current values and constructs the design. It then installs an
 * AfterOptimization callback that writes the chosen plate thickness, bolt columns, circular-array
 * bolt count and column weld size back into the joint. The design is kept in m_endPlateDesign so
 * that the callback can read it.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.EndPlateCS;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Declared without an access modifier, so it is visible only inside its own assembly.
    /// </summary>
    class EndPlateCSDesignerBuilder
    {
        private readonly EndPlateCSJoint m_joint;

        private readonly TDesignCodeAISC m_designCode;
        private readonly ColumnSpliceDesignLoadsTensionConnections m_designLoads;

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Null until CreateDesigner runs. Both write-back routines dereference it, so
        /// CreateDesigner must be called before either of them.
        /// </summary>
        private EndPlateCSDesign m_endPlateDesign = null;

        private void POnOptimizationFinished()
        {
            // Copies the same four optimized values into the joint as the AfterOptimization
            // callback in CreateDesigner.
            m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
            m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
            m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            m_joint.ColumnWeldD = m_endPlateDesign.ColumnWeldD;
        }

        private EndPlateCSOptimizableDesignInfo GetOptimizableParameters()
        {
            // The row count goes in with the optimizable values, but neither write-back routine
            // copies a row count back to the joint.
            return new EndPlateCSOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.EndPlateNcol, m_joint.EndPlateNrow, m_joint.EndPlateNbolts, m_joint.ColumnWeldD);
        }
        private EndPlateCSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateCSWeldDesignInfo(m_joint.ColumnWeld, m_joint.EndPlateLength);
        }
        private PlateDesignInfo GetPlateDesignInfo()
        {
            return new PlateDesignInfo( m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn,
                                        m_joint.EndPlateLeH, m_joint.EndPlateLeV, m_joint.EndPlateSpaH, m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot);
        }
        private BoltDesignInfo GetBoltDesignInfo()
        {
            // EndPlateSpaH is passed both here and to the plate info, so the bolt and plate checks
            // use the same horizontal spacing.
            return new BoltDesignInfo(m_joint.Bolts.Diameter, m_joint.Bolts.Area, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV, m_joint.Bolts.Grade, m_joint.Bolts, m_joint.BoltsOnFourSides);
        }
        private RSupportInfo GetSupportInfo()
        {
            // The support is always tagged as a column splice, with the joint's column section and
            // material.
            return new RSupportInfo(m_joint.ColumnSection, m_joint.ColumnMaterial, JointType.ColumnSplice);
        }
        public EndPlateCSDesignerBuilder(EndPlateCSJoint joint, TDesignCodeAISC designCode, ColumnSpliceDesignLoadsTensionConnections designLoads,
                                         ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersAISC DesignParameters)
        {
            m_joint = joint;

            m_designCode = designCode;
            m_designLoads = designLoads;

            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
        }
        public IDesign CreateDesigner()
        {
            RSupportInfo supportInfo = GetSupportInfo();
            BoltDesignInfo boltsInfo = GetBoltDesignInfo();
            PlateDesignInfo endPlateInfo = GetPlateDesignInfo();
            EndPlateCSWeldDesignInfo weldInfo = GetWeldDesignInfo();
            EndPlateCSOptimizableDesignInfo optimizableInfo = GetOptimizableParameters();

            m_endPlateDesign = new EndPlateCSDesign( m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters, supportInfo, boltsInfo, endPlateInfo, weldInfo, optimizableInfo, PlateDesignTypeCS.CompanionPlate);
            // The lambda reads m_endPlateDesign when it runs, not when it was attached. If
            // CreateDesigner is called again, an earlier design's callback will copy values from
            // the newest design.
            m_endPlateDesign.AfterOptimization = () =>
            {
                m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.ColumnWeldD = m_endPlateDesign.ColumnWeldD;
                m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };


            return m_endPlateDesign;
        }
    }
}
