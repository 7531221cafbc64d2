/*
 * Maps an end plate joint on a hollow-section member to the member, bolt, plate, weld and
 * optimizable inputs of an EndPlateBSDesign, then copies the optimized values back into the joint.
 * The ConsiderAsMomentEndPlate flag changes how these inputs are read. With it set, edge distances
 * are swapped and the four-bolt flag comes from the bolt configuration. CreateDesigner keeps the
 * design in m_endPlateDesign, and the AfterOptimization callback reads the results from there.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.Design.EndPlateBS;
using ENConnectionDesign.EN1993_05.DesignCode;

using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ENConnectionDesign.Builders
{
    internal class EndPlateBSDesignerBuilder
    {
        
        readonly EndPlateBSJoint m_joint;
        readonly DesignCodeEN m_designCode;

        readonly MemberDesignLoadsShearConnectionsEN m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersEN m_designParameters;
        /// <summary>
        /// Holds the most recent design built by CreateDesigner; the AfterOptimization callback
        /// reads results through this field rather than through a local.
        /// </summary>
        EndPlateBSDesign m_endPlateDesign;

        /// <summary>
        /// Seeds the optimizer with the joint's current plate thickness, bolt columns and rows,
        /// circular-array bolt count and weld size; the same five values are written back after
        /// optimization.
        /// </summary>
        private EndPlateBSOptimizableDesignInfo GetOptimizableParameters()
        {
            return new EndPlateBSOptimizableDesignInfo(
                PlateThickness: m_joint.EndPlateThickness,
                BoltColumns: m_joint.EndPlateNcol,
                BoltRows: m_joint.EndPlateNrow,
                BoltsNumberForCircularArray: m_joint.EndPlateNbolts,
                WeldSize: m_joint.WeldSize);
        }

        private EndPlateBSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateBSWeldDesignInfo(
                m_joint.Weld, m_joint.EndPlateLength);
        }

        private PlateDesignInfo GetPlateDesignInfo()
        {

            // For a moment end plate the edge distances are swapped, so leh takes EndPlateLeV and
            // lev takes EndPlateLeH; otherwise each keeps its own joint value. The spacings SpaV
            // and SpaH below are never swapped.
            var leh = m_joint.ConsiderAsMomentEndPlate ? m_joint.EndPlateLeV : m_joint.EndPlateLeH;
            var lev = m_joint.ConsiderAsMomentEndPlate ? m_joint.EndPlateLeH : m_joint.EndPlateLeV;

            return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn,
                lev, leh,
                SpaV: m_joint.EndPlateSpaV,
                SpaH: m_joint.EndPlateSpaH,
                holeType: m_joint.EndPlateHoleType,
                slotDirection: m_joint.EndPlateVertSlot,
                plateType: m_joint.PlateComponentType
                );

        }

        private BoltDesignInfo GetBoltDesignInfo()
        {
            // For a moment end plate the four-bolt flag comes from the EightBolts
            // configuration; otherwise it comes from the joint's BoltsOnFourSides setting.
            bool fourbolt = m_joint.ConsiderAsMomentEndPlate ? 
                m_joint.BoltsConfiguration == SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.EightBolts : m_joint.BoltsOnFourSides;
            // The spacings match those given to the plate info, so bolts and plate both use
            // EndPlateSpaH transversely and EndPlateSpaV longitudinally.
            return new BoltDesignInfo(Bolt: m_joint.Bolts,
                transverseSpacing: m_joint.EndPlateSpaH,
                longitudinalSpacing: m_joint.EndPlateSpaV,
                boltsOnFourSides: fourbolt);
        }

        private MemberHSSInfo GetMemberInfo()
        {
            // Any rotation other than Angle0 is treated as Angle90.
            return new MemberHSSInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.BeamRotation == SectionRotationAngle.Angle_0 ? SteelFrameConnectionElements.Rotation.Angle0 : SteelFrameConnectionElements.Rotation.Angle90);
        }

        public EndPlateBSDesignerBuilder(EndPlateBSJoint joint,
            DesignCodeEN designCode, MemberDesignLoadsShearConnectionsEN designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersEN designParameters)
        {            
            this.m_joint = joint;
            this.m_designCode = designCode;
            this.m_designLoads = designLoads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designParameters = designParameters;
        }

        /// <summary>
        /// All five info objects are built from the joint at call time, so the design sees the
        /// joint's values as they stand at that moment.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var memberInfo = GetMemberInfo();
            var boltDesignInfo = GetBoltDesignInfo();
            var plateDesignInfo = GetPlateDesignInfo();
            var weldDesignInfo = GetWeldDesignInfo();
            var endPlateBSOptimizableDesignInfo = GetOptimizableParameters();

            m_endPlateDesign = new EndPlateBSDesign(m_designLoads, 
                m_designer, m_optimizer, m_designCode, m_designParameters,
                m_joint.ConsiderAsMomentEndPlate,
                memberInfo, boltDesignInfo, plateDesignInfo, weldDesignInfo, endPlateBSOptimizableDesignInfo, 0);

            // Writes back exactly the values GetOptimizableParameters reads, so a later
            // CreateDesigner call starts from the optimized state.
            m_endPlateDesign.AfterOptimization = () =>
            {
                m_joint.EndPlateNrow = m_endPlateDesign.BoltRows;
                m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.WeldSize = m_endPlateDesign.WeldSize;
                m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };

            return m_endPlateDesign;
        }

    }
}
