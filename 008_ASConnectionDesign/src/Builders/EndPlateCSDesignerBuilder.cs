/*
 * Builds an end plate column splice design for an EndPlateCSJoint. CreateDesigner turns the
 * joint's column section, bolts, plate, weld and optimizer starting values into records and passes
 * them to EndPlateCSDesign. It then installs a callback that copies bolt columns, plate thickness,
 * column weld size and circular bolt count back onto the joint once optimization finishes.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ASConnectionDesign.AS4100_1998.Design.EndPlateCS;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ASConnectionDesign.Builders
{
    class EndPlateCSDesignerBuilder
    {
        #region Private Variables
        private readonly EndPlateCSJoint m_joint;
        private readonly DesignCodeAS m_designCode;
        private readonly ColumnSpliceDesignLoadsMomentConnectionsAS m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAS m_designParameters;

        /// <summary>
        /// Set by CreateDesigner. The callback reads the design through this field, so it reflects
        /// the latest design this builder created.
        /// </summary>
        private EndPlateCSDesign m_endPlateDesign;

        #endregion

        #region Private Methods
        /// <summary>
        /// Starting values for the optimizer, which include the column weld size among the five
        /// values taken from the joint.
        /// </summary>
        private EndPlateCSOptimizableDesignInfo GetOptimizableParameters()
        {
          return new EndPlateCSOptimizableDesignInfo(m_joint.EndPlateThickness, 
            m_joint.EndPlateNcol, m_joint.EndPlateNrow, m_joint.EndPlateNbolts, m_joint.ColumnWeldSize);
        }

        private EndPlateCSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateCSWeldDesignInfo(m_joint.ColumnWeld, m_joint.EndPlateLength);
        }

        private PlateDesignInfo GetPlateDesignInfo()
        {
          // This plate record takes only the horizontal spacing; the vertical spacing reaches the
          // design through the bolt record.
          return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn, m_joint.EndPlateLeH,  
                m_joint.EndPlateLeV, m_joint.EndPlateSpaH, m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot,
                m_joint.PlateComponentType, m_joint.EndPlateWidth, m_joint.EndPlateLength);
        }

        private BoltDesignInfo GetBoltDesignInfo()
        {
           // Diameter, area and grade are read from the Bolts object and passed alongside it,
           // together with both spacings and the four-sides flag.
           return new BoltDesignInfo(m_joint.Bolts.Diameter, m_joint.Bolts.Area, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV, m_joint.Bolts.Grade, 
             m_joint.Bolts, m_joint.BoltsOnFourSides);
        }

        private MemberHSSInfo GetSupportInfo()
        {
          // The column is always given Rotation.Angle0, unlike the beam in the BS builder, whose
          // rotation comes from the joint.
          return new MemberHSSInfo(m_joint.ColumnSection, m_joint.ColumnMaterial, Rotation.Angle0);
        }
        #endregion

        #region Constructor

        public EndPlateCSDesignerBuilder(EndPlateCSJoint joint, DesignCodeAS designCode, ColumnSpliceDesignLoadsMomentConnectionsAS designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAS designParameters)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }
        #endregion

        #region Public Methods
        public IDesign CreateDesigner()
        {
            MemberHSSInfo supportInto = GetSupportInfo();
            BoltDesignInfo boltsInfo = GetBoltDesignInfo();
            PlateDesignInfo plateInfo = GetPlateDesignInfo();
            EndPlateCSWeldDesignInfo weldInfo = GetWeldDesignInfo();
            EndPlateCSOptimizableDesignInfo optimizableInfo = GetOptimizableParameters();
            this.m_endPlateDesign = new EndPlateCSDesign(this.m_designLoads, this.m_designer, this.m_optimizer, this.m_designCode, this.m_designParameters,
              supportInto, boltsInfo, plateInfo, weldInfo, optimizableInfo, 0);

            // Writes four optimized values back onto the joint: bolt columns, plate thickness,
            // column weld size and circular bolt count.
            this.m_endPlateDesign.AfterOptimization = () =>
            {
               m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
               m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
               m_joint.ColumnWeldSize = m_endPlateDesign.ColumnWeldSize;
               m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };
            return m_endPlateDesign;
        }
        #endregion
    }
}
