/*
 * Builds an EndPlateBSDesign for one end plate joint. Private helpers read member, bolt, plate,
 * weld and optimizable data from the joint. CreateDesigner hands these, with the loads, code,
 * optimizer and parameters, to the design. A callback writes the optimized bolt layout, plate
 * thickness and weld size back to the joint. The joint's ConsiderAsMomentEndPlate flag decides
 * both the edge distances and the four-sides bolt flag, treating the joint either as a moment end
 * plate or as an external splice.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using NZSConnectionDesign.NZS3404_1997.Design.EndPlateBS;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;

namespace NZSConnectionDesign.Builders
{
    class EndPlateBSDesignerBuilder
    {
        #region Private Variables
        private readonly EndPlateBSJoint m_joint;
        private readonly DesignCodeNZS m_designCode;
        private readonly MemberDesignLoadsShearConnectionsNZS m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersNZS m_designParameters;

        /// <summary>
        /// Set by each CreateDesigner call. The callback reads this field when it runs, not the
        /// instance it was attached to, so after a second call both callbacks read the newest
        /// design.
        /// </summary>
        private EndPlateBSDesign m_endPlateDesign;
        #endregion

        #region Private Methods
        private EndPlateBSOptimizableDesignInfo GetOptimizableParameters()
        {
          return new EndPlateBSOptimizableDesignInfo(m_joint.EndPlateThickness, 
            m_joint.EndPlateNcol, m_joint.EndPlateNrow, m_joint.EndPlateNbolts, m_joint.WeldSize);
        }

        private EndPlateBSWeldDesignInfo GetWeldDesignInfo()
        {
 
            return new EndPlateBSWeldDesignInfo(m_joint.Weld, m_joint.EndPlateLength);
        }

        private PlateDesignInfo GetPlateDesignInfo()
        {
          // For an external splice the joint's edge distances swap roles: EndPlateLeV is used as
          // the horizontal distance and EndPlateLeH as the vertical one.
          double endPlateLeH, endPlateLeV;
          if (m_joint.ConsiderAsMomentEndPlate) //Consider as moment end plate connection
          {                   
            endPlateLeV = m_joint.EndPlateLeV;
            endPlateLeH = m_joint.EndPlateLeH;
          }
          else //Consider as external splice
          {                   
            endPlateLeH = m_joint.EndPlateLeV;
            endPlateLeV = m_joint.EndPlateLeH;
          }

          // EndPlateSpaV precedes EndPlateSpaH here, while GetBoltDesignInfo passes them the other
          // way round, so check each constructor's parameter order when editing either call.
          return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn, endPlateLeH,  
                endPlateLeV, m_joint.EndPlateSpaV, m_joint.EndPlateSpaH, m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot,
                m_joint.PlateComponentType, m_joint.EndPlateWidth, m_joint.EndPlateLength);
        }

        private BoltDesignInfo GetBoltDesignInfo()
        {
          var boltsFourSides = false;
          if (m_joint.ConsiderAsMomentEndPlate) //Consider as moment end plate connection
          {
            // In the moment case, bolts count as on four sides only for the FourBolts
            // configuration. The joint's BoltsOnFourSides flag is read only for the external
            // splice.
            boltsFourSides = (m_joint.BoltsConfiguration == HSSSpliceMomentBoltConfiguration.FourBolts);
          }
          else //Consider as external splice
          {
            boltsFourSides = m_joint.BoltsOnFourSides;
          }

          return new BoltDesignInfo(m_joint.Bolts, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV, boltsFourSides);
        }
        private MemberHSSInfo GetMemberInfo()
        {
            // Only Angle_0 maps to Rotation.Angle0; every other rotation value becomes
            // Rotation.Angle180.
            return new MemberHSSInfo(m_joint.BeamSection, m_joint.BeamMaterial, (m_joint.BeamRotation == 
                SectionRotationAngle.Angle_0)?  Rotation.Angle0 : Rotation.Angle180);
        }
        #endregion

        #region Constructor

        public EndPlateBSDesignerBuilder(EndPlateBSJoint joint, DesignCodeNZS designCode, MemberDesignLoadsShearConnectionsNZS designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersNZS designParameters)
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
            MemberHSSInfo memberInfo = GetMemberInfo();
            BoltDesignInfo boltsInfo = GetBoltDesignInfo();
            PlateDesignInfo plateInfo = GetPlateDesignInfo();
            EndPlateBSWeldDesignInfo weldInfo = GetWeldDesignInfo();
            EndPlateBSOptimizableDesignInfo optimizableInfo = GetOptimizableParameters();
            // The design also receives ConsiderAsMomentEndPlate directly, besides the plate and
            // bolt infos that this flag has already shaped.
            this.m_endPlateDesign = new EndPlateBSDesign(this.m_designLoads, this.m_designer, this.m_optimizer, this.m_designCode, this.m_designParameters,
              this.m_joint.ConsiderAsMomentEndPlate, memberInfo, boltsInfo, plateInfo, weldInfo, optimizableInfo, 0);

            // Assignment replaces any earlier callback on this design. The callback copies bolt
            // rows, columns, circular-array bolt count, plate thickness and weld size into the
            // same joint properties GetOptimizableParameters read.
            this.m_endPlateDesign.AfterOptimization = () =>
            {
               m_joint.EndPlateNrow = m_endPlateDesign.BoltRows;
               m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
               m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
               m_joint.WeldSize = m_endPlateDesign.WeldSize;
               m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };
            return m_endPlateDesign;
        }
        #endregion
    }
}
