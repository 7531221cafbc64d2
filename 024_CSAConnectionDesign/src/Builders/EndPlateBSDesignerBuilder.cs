/*
 * Turns an HSS splice joint into an EndPlateBSDesign. The private helpers read the joint into
 * member, bolt, plate, weld and optimizable-size objects, and several of these change depending on
 * whether the joint is treated as a moment end plate. CreateDesigner builds the design and
 * attaches an AfterOptimization callback that writes the chosen sizes back onto the same joint.
 * The joint is not changed until the design runs that callback.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;

namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Builds the end plate design of an HSS member splice, taken either as a moment end plate or
    /// as an external splice, and writes the optimized plate, bolts and weld back to the joint.
    /// </summary>
    class EndPlateBSDesignerBuilder
    {
        #region Private Variables
        private readonly EndPlateBSJoint m_joint;
        private readonly DesignCodeCSA m_designCode;
        private readonly BeamDesignLoadsMomentShearAxialCSA m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// CreateDesigner sets this field, and the AfterOptimization closure reads the design's
        /// results through it.
        /// </summary>
        private EndPlateBSDesign m_endPlateDesign;
        #endregion

        #region Private Methods
        private EndPlateBSOptimizableDesignInfo GetOptimizableParameters()
        {
            // These are the joint's current values for the sizes that the results later overwrite:
            // thickness, bolt columns, bolt rows, circular bolt count and weld size.
            return new EndPlateBSOptimizableDesignInfo(m_joint.EndPlateThickness,
                m_joint.EndPlateNcol, m_joint.EndPlateNrow, m_joint.EndPlateNbolts, m_joint.WeldSize);
        }

        private EndPlateBSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateBSWeldDesignInfo(m_joint.Weld, m_joint.EndPlateLength);
        }

        /// <summary>
        /// An external splice reads the edge distances the other way round.
        /// </summary>
        private PlateDesignInfo GetPlateDesignInfo()
        {
            double endPlateLeH, endPlateLeV;
            // For a moment end plate the edge distances pass through unchanged. For an external
            // splice they are swapped: joint LeV 40 and LeH 30 become plate LeH 40 and LeV 30.
            if (m_joint.ConsiderAsMomentEndPlate)
            {
                endPlateLeV = m_joint.EndPlateLeV;
                endPlateLeH = m_joint.EndPlateLeH;
            }
            else
            {
                endPlateLeH = m_joint.EndPlateLeV;
                endPlateLeV = m_joint.EndPlateLeH;
            }

            // The vertical spacing is passed before the horizontal spacing here, while
            // BoltDesignInfo receives the horizontal spacing first.
            return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateDistanceToColumn, endPlateLeH,
                endPlateLeV, m_joint.EndPlateSpaV, m_joint.EndPlateSpaH, m_joint.EndPlateHoleType, m_joint.EndPlateVertSlot,
                m_joint.PlateComponentType);
        }

        /// <summary>
        /// Bolts on four sides: from the bolt configuration of a moment end plate, from the joint's
        /// flag for an external splice.
        /// </summary>
        private BoltDesignInfo GetBoltDesignInfo()
        {
            // For a moment end plate, only the FourBolts configuration counts as bolts on four
            // sides.
            bool boltsFourSides = m_joint.ConsiderAsMomentEndPlate
                ? m_joint.BoltsConfiguration == HSSSpliceMomentBoltConfiguration.FourBolts
                : m_joint.BoltsOnFourSides;

            return new BoltDesignInfo(m_joint.Bolts, m_joint.EndPlateSpaH, m_joint.EndPlateSpaV, boltsFourSides);
        }

        private MemberHSSInfo GetMemberInfo()
        {
            // Any beam rotation other than Angle_0 is passed as Angle180.
            return new MemberHSSInfo(m_joint.BeamSection, m_joint.BeamMaterial,
                m_joint.BeamRotation == SectionRotationAngle.Angle_0 ? Rotation.Angle0 : Rotation.Angle180);
        }
        #endregion

        #region Constructor
        public EndPlateBSDesignerBuilder(EndPlateBSJoint joint, DesignCodeCSA designCode, BeamDesignLoadsMomentShearAxialCSA designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersCSA designParameters)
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
            // The moment end plate flag is also passed to the design. The helpers read the joint
            // at this moment, so later edits to the joint do not reach this design.
            m_endPlateDesign = new EndPlateBSDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters,
                m_joint.ConsiderAsMomentEndPlate, GetMemberInfo(), GetBoltDesignInfo(), GetPlateDesignInfo(), GetWeldDesignInfo(),
                GetOptimizableParameters(), 0);

            // The closure copies five results back onto the joint. Calling CreateDesigner again
            // replaces the field, so an older closure would then read the newer design.
            m_endPlateDesign.AfterOptimization = () =>
            {
                m_joint.EndPlateNrow = m_endPlateDesign.BoltRows;
                m_joint.EndPlateNcol = m_endPlateDesign.BoltColumns;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.WeldSize = m_endPlateDesign.WeldSize;
                // The circular-array bolt count is stored in EndPlateNbolts, which is the same
                // field that GetOptimizableParameters reads.
                m_joint.EndPlateNbolts = m_endPlateDesign.BoltsNumberForCircularArray;
            };
            return m_endPlateDesign;
        }
        #endregion
    }
}
