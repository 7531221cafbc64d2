/*
 * Reads the geometry, materials, bolt and weld settings of an EndPlateBSJoint into info objects
 * and builds an EndPlateBSDesign from them, together with the loads, designer, optimizer, design
 * code and parameters given to the constructor. CreateDesigner calls the private getters, stores
 * the new design in m_endPlateDesign and attaches an AfterOptimization callback. That callback
 * copies the optimized bolt rows, columns, circular bolt count, plate thickness and weld size back
 * into the joint. Because GetOptimizableParameters reads those same joint fields as starting
 * values, a later CreateDesigner call starts from the last written result.
 * ConsiderAsMomentEndPlate changes how edge distances and the two-column bolt flag are read.
 */
using AISCConnectionDesign.AISC360.Design.EndPlateBS;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
    //Responsibility: to build the Designer for a joint with GENERIC End Plate
    internal class EndPlateBSDesignerBuilder
    {
        private readonly EndPlateBSJoint                           m_joint;
        private readonly TDesignCodeAISC                           m_designCode;
        private readonly BeamDesignLoadsMomentConnectionsAISC      m_designLoads;
        private readonly ConnectionDesigner                        m_designer;
        private readonly SteelFrameConnectionOptimizer             m_optimizer;
        private readonly DesignParametersAISC                      m_designParameters;
        /// <summary>
        /// Not readonly because CreateDesigner assigns it. The AfterOptimization lambda reads this
        /// field when it runs, not a copy taken when the lambda was built.
        /// </summary>
        private          EndPlateBSDesign                          m_endPlateDesign;

        /// <summary>
        /// Creates the builder
        /// </summary>
        public EndPlateBSDesignerBuilder(EndPlateBSJoint joint, TDesignCodeAISC designCode, BeamDesignLoadsMomentConnectionsAISC designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Creates the designer
        /// </summary>
        public IDesign CreateDesigner()
        {
            MemberHSSInfo beamInfo = GetMemberInfo();
            BoltDesignInfo boltInfo = GetBoltDesignInfo();
            PlateDesignInfo plateInfo = GetPlateDesignInfo();
            EndPlateBSWeldDesignInfo weldInfo = GetWeldDesignInfo();
            EndPlateBSOptimizableDesignInfo optimizable = GetOptimizableParameters();
            
            m_endPlateDesign = new EndPlateBSDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters, 
                m_joint.ConsiderAsMomentEndPlate, beamInfo, boltInfo, plateInfo, weldInfo, optimizable);

            // Writes the optimizer's results into the joint so they outlive this design object.
            // These are the five values GetOptimizableParameters reads at the start.
            m_endPlateDesign.AfterOptimization = () =>
            {
                //keep changes
                m_joint.EndPlateNrow = m_endPlateDesign.BoltRows;
                m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.WeldD = m_endPlateDesign.WeldD;
                m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };

            return m_endPlateDesign;
        }

        /// <summary>
        /// Gets information for optimization
        /// </summary>
        private EndPlateBSOptimizableDesignInfo GetOptimizableParameters()
        {
            // Arguments go in the order thickness, columns, rows, circular bolt count, weld size.
            // Each is read straight from the joint with no conversion.
            EndPlateBSOptimizableDesignInfo optimizable = new EndPlateBSOptimizableDesignInfo(m_joint.EndPlateThickness, 
                                                    m_joint.EndPlateNcol, m_joint.EndPlateNrow, m_joint.EndPlateNbolts, m_joint.WeldD);
            return optimizable;
        }

        /// <summary>
        /// Get the design info for the weld
        /// </summary>
        private EndPlateBSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateBSWeldDesignInfo(m_joint.Weld, m_joint.EndPlateLength);
        }

        /// <summary>
        /// Get the design info for the end plate
        /// </summary>
        private PlateDesignInfo GetPlateDesignInfo()
        {
            double le1;
            double le2;

            // Moment mode sets le1 to the vertical edge distance and le2 to the horizontal one;
            // otherwise they are swapped. With LeV=40 and LeH=30, moment mode gives le1=40 and
            // le2=30, and the other mode gives le1=30 and le2=40.
            if (m_joint.ConsiderAsMomentEndPlate)
            {
                le1 = m_joint.EndPlateLeV;
                le2 = m_joint.EndPlateLeH;
            }
            else
            {
                le1 = m_joint.EndPlateLeH;
                le2 = m_joint.EndPlateLeV;
            }

            // le2 is passed before le1, so in the moment example the constructor receives 30 and
            // then 40. Spacings are passed vertical first, then horizontal.
            return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn, le2, le1,
                                       m_joint.EndPlateSpaV, m_joint.EndPlateSpaH,
                                       m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot, m_joint.PlateComponentType);
        }

        /// <summary>
        /// Get the design info for the bolts
        /// </summary>
        private BoltDesignInfo GetBoltDesignInfo()
        {
            bool twoColumnsBolts;

            // In moment mode, two bolt columns means the staggered two-bolts-per-row
            // configuration. Otherwise the BoltsOnFourSides flag is used as it is.
            if (m_joint.ConsiderAsMomentEndPlate)
                twoColumnsBolts = m_joint.BoltsConfiguration == SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.TwoBoltsPerRowStaggered;
            else
                twoColumnsBolts = m_joint.BoltsOnFourSides;

            // Spacings go here horizontal first, then vertical, which is the reverse of the order
            // PlateDesignInfo receives them.
            return new BoltDesignInfo(m_joint.Bolts, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV, twoColumnsBolts);
        }

        /// <summary>
        /// Get the design info for the member
        /// </summary>
        private MemberHSSInfo GetMemberInfo()
        {
            // A Strong beam rotation maps to Angle270, and any other rotation maps to Angle90.
            return new MemberHSSInfo(m_joint.BeamSection, m_joint.BeamMaterial,
                                     m_joint.BeamRotation == ConnectionDesignFramework.Database.SectionRotationAngle.Strong ? Rotation.Angle270 : Rotation.Angle90);
        }
    }
}
