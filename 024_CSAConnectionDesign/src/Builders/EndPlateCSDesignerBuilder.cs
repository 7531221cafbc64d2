/*
 * Turns an end plate column splice joint into an EndPlateCSDesign. CreateDesigner reads the
 * column, bolts, plate, column weld and optimizable sizes from the joint, passes them to the
 * design, and attaches a callback that copies the optimized sizes back onto the joint.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Builds the end plate column splice design from the joint (CSAS16_14_Builder.DesignEndPlateCS) and writes the
    /// optimized plate thickness, bolt columns, circular bolt count and weld size back to the joint.
    /// </summary>
    class EndPlateCSDesignerBuilder
    {
        private readonly EndPlateCSJoint m_joint;
        private readonly DesignCodeCSA m_designCode;
        private readonly ColumnSpliceDesignLoadsTensionConnectionsCSA m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// CreateDesigner sets this field, and the AfterOptimization closure reads it.
        /// </summary>
        private EndPlateCSDesign m_endPlateDesign;

        public EndPlateCSDesignerBuilder(EndPlateCSJoint joint, DesignCodeCSA designCode, ColumnSpliceDesignLoadsTensionConnectionsCSA designLoads,
                                         ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersCSA designParameters)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        public IDesign CreateDesigner()
        {
            // The column is the support of a column splice.
            var column = new RSupportInfo(m_joint.ColumnSection, m_joint.ColumnMaterial, JointType.ColumnSplice);
            // The bolt diameter, area and grade are passed separately from the Bolts object
            // itself, and the four-sides flag is read directly from the joint.
            var bolts = new BoltDesignInfo(m_joint.Bolts.Diameter, m_joint.Bolts.Area, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV,
                                           m_joint.Bolts.Grade, m_joint.Bolts, m_joint.BoltsOnFourSides);
            // The edge distances go in without being swapped, and this plate overload takes only
            // the horizontal spacing.
            var endPlate = new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn, m_joint.EndPlateLeH,
                                               m_joint.EndPlateLeV, m_joint.EndPlateSpaH, m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot);
            var welds = new EndPlateCSWeldDesignInfo(m_joint.ColumnWeld, m_joint.EndPlateLength);
            // The row count is passed to the design as an input, but the callback below does not
            // write it back, so EndPlateNrow keeps its value.
            var optimizable = new EndPlateCSOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.EndPlateNcol, m_joint.EndPlateNrow,
                                                                  m_joint.EndPlateNbolts, m_joint.ColumnWeldSize);

            m_endPlateDesign = new EndPlateCSDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters,
                                                    column, bolts, endPlate, welds, optimizable, 0);
            // Four results are copied back: bolt columns, plate thickness, column weld size and
            // circular bolt count. The joint changes only when the design invokes this callback.
            m_endPlateDesign.AfterOptimization = () =>
            {
                m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.ColumnWeldSize = m_endPlateDesign.ColumnWeldSize;
                m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };
            return m_endPlateDesign;
        }
    }
}
