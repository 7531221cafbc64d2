/*
 * Part of the truss gusset builder. The constructor stores the designer, optimizer, loads, joint
 * and design code and creates a connector load equations object. The methods here copy optimized
 * results back onto the joint for the three lower branches and the two gussets, and create the
 * gusset plate designers. Each lower-branch update picks one path from the joint's connection
 * flags in a fixed order: directly bolted first, then directly welded, then claw or splice plate,
 * throwing ArgumentException when none applies. Gusset designers are created only for the gussets
 * the joint has.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design.BasePlate;
using ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        #region Constructors

        public TrussGussetChordBranchesBuilder
            (ConnectionDesigner designer,
                SteelFrameConnectionOptimizer optimizer,
                TrussGussetChordBranchesDesignLoadsAS loads,
                TrussGussetBranchesJoint joint,
                DesignCodeAS designCode,
                int location)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            // A new equations instance is created in each constructor call, so two builders do not
            // share one.
            m_connectorLoadEquations = new SteelFrameConnectionElements.TConnectorLoadEquations();
        }

        #endregion

        #region Creation methods

        #region Create joint elements designers

        /// <summary>
        /// The order of the tests decides precedence: a branch flagged both bolted and welded is
        /// treated as bolted, and a welded branch is never checked for claw or splice plates.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            if (this.IsLowerLeftBranchDirectlyBoltedToGusset())
            {
                this.UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(designer.LowerLeftBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
            {
                this.UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(designer.LowerLeftBranchDirectlyWeldedDesigner);
                return;
            }

            // Angles and plates are tested separately, so both designers are updated when both
            // flags are set. When neither is set, the method returns without updating anything and
            // without throwing.
            if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerLeftBranchWithAngles)
                {
                    this.UpdateOptimizedLowerLeftBranchClawAngleInfo(designer.LowerLeftBranchClawAngleDesigner);
                }

                if (m_joint.LowerLeftBranchWithPlates)
                {
                    this.UpdateOptimizedLowerLeftBranchSplicePlateInfo(designer.LowerLeftBranchSplicePlateDesigner);
                }
                return;
            }

            // Reached only when the branch has none of the three connection types; the exception
            // carries no message.
            throw new System.ArgumentException();
        }

        /// <summary>
        /// Same precedence as the left branch, applied to the middle lower branch flags and its
        /// designers.
        /// </summary>
        private void UpdateOptimizedLowerBranch(TrussGussetChordBranchesDesign designer)
        {
            if (this.IsLowerBranchDirectlyBoltedToGusset())
            {
                this.UpdateOptimizedLowerBranchDirectlyBoltedInfo(designer.LowerBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
            {
                this.UpdateOptimizedLowerBranchDirectlyWeldedInfo(designer.LowerBranchDirectlyWeldedDesigner);
                return;
            }

            if (m_joint.LowerBranchWithClawOrSplicePlate)
            {
               if (m_joint.LowerBranchWithAngles)
               {
                  this.UpdateOptimizedLowerBranchClawAngleInfo(designer.LowerBranchClawAngleDesigner);
               }

               if (m_joint.LowerBranchWithPlates)
               {
                  this.UpdateOptimizedLowerBranchSplicePlateInfo(designer.LowerBranchSplicePlateDesigner);
               }
               return;
            }

            throw new System.ArgumentException();
        }

        /// <summary>
        /// Same precedence again, applied to the right lower branch flags and its designers.
        /// </summary>
        private void UpdateOptimizedLowerRightBranch(TrussGussetChordBranchesDesign designer)
        {
            if (this.IsLowerRightBranchDirectlyBoltedToGusset())
            {
                this.UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(designer.LowerRightBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
            {
                this.UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(designer.LowerRightBranchDirectlyWeldedDesigner);
                return;
            }

            if (m_joint.LowerRightBranchWithClawOrSplicePlate)
            {
               if (m_joint.LowerRightBranchWithAngles)
               {
                  this.UpdateOptimizedLowerRightBranchClawAngleInfo(designer.LowerRightBranchClawAngleDesigner);
               }

               if (m_joint.LowerRightBranchWithPlates)
               {
                  this.UpdateOptimizedLowerRightBranchSplicePlateInfo(designer.LowerRightBranchSplicePlateDesigner);
               }
               return;
            }

            throw new System.ArgumentException();
        }

        /// <summary>
        /// Copies the optimized weld size of the upper gusset plate design into the joint's upper
        /// connector weld size property.
        /// </summary>
        private void UpdateOptimizedUpperGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }

        /// <summary>
        /// Counterpart of UpdateOptimizedUpperGusset for the lower gusset, writing the lower
        /// connector weld size.
        /// </summary>
        private void UpdateOptimizedLowerGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }

        /// <summary>
        /// The two flags are independent, so a joint may get an upper designer, a lower one, both
        /// or neither.
        /// </summary>
        private void CreateGussetsDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperGusset)
            {
                this.CreateUpperGussetDirectlyWeldedPlateDesigner(designer);
            }

            if (m_joint.HasLowerGusset)
            {
                this.CreateLowerGussetDirectlyWeldedPlateDesigner(designer);
            }
        }
        #endregion

        #endregion
    }
}
