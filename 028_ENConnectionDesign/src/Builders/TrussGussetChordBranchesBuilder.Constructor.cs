/*
 * Holds the constructor and post-optimization helpers of a builder for truss gusset joints with
 * chord and branch members. The constructor stores the joint, code, loads, designer and optimizer
 * and creates a new TConnectorLoadEquations for this builder. The update helpers read the joint's
 * connection-type flags for the lower and lower-right branches to decide which sub-designer's
 * optimized values to copy back onto the joint. They check bolted connections first, then welded,
 * then claw or splice plate connections. The gusset helpers copy the optimized beam weld size and
 * add a directly welded plate designer for each gusset the joint has.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using SteelFrameConnectionElements;
using ENConnectionDesign.Loads;


namespace ENConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Public methods

        /// <summary>
        /// Stores the references it is given; each builder gets its own load equations object.
        /// </summary>
        public TrussGussetChordBranchesBuilder(ConnectionDesigner designer,
                                               SteelFrameConnectionOptimizer optimizer,
                                               TrussGussetChordBranchesDesignLoadsEN loads,
                                               TrussGussetBranchesJoint joint,
                                               DesignCodeEN designCode,
                                               int location =
                                                   0)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_connectorLoadEquations = new TConnectorLoadEquations();
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// The first matching group wins: the directly bolted, hollow bolted or tie rod flags take
        /// precedence over directly welded, and both of those return early. With a claw or splice
        /// plate, the angle and plate updates are independent, so both, one or neither may run. If
        /// none of the three groups is set, an ArgumentException is thrown.
        /// </summary>
        private void UpdateOptimizedLowerBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerBranchIsHollowBolted
                || m_joint.LowerBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerBranchDirectlyBoltedInfo(designer.LowerBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerBranchDirectlyWeldedInfo(designer.LowerBranchDirectlyWeldedDesigner);
                return;
            }

            if (m_joint.LowerBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerBranchWithAngles)
                    UpdateOptimizedLowerBranchClawAngleInfo(designer.LowerBranchClawAngleDesigner);

                if (m_joint.LowerBranchWithPlates)
                    UpdateOptimizedLowerBranchSplicePlateInfo(designer.LowerBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Mirrors UpdateOptimizedLowerBranch for the lower-right branch, with the same precedence
        /// and the same ArgumentException when no connection type flag is set.
        /// </summary>
        private void UpdateOptimizedLowerRightBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerRightBranchIsHollowBolted
                || m_joint.LowerRightBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(designer.LowerRightBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(designer.LowerRightBranchDirectlyWeldedDesigner);
                return;
            }

            if (m_joint.LowerRightBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerRightBranchWithAngles)
                    UpdateOptimizedLowerRightBranchClawAngleInfo(designer.LowerRightBranchClawAngleDesigner);

                if (m_joint.LowerRightBranchWithPlates)
                    UpdateOptimizedLowerRightBranchSplicePlateInfo(designer.LowerRightBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Copies the optimized beam weld size of the upper gusset's welded plate design back onto
        /// the joint.
        /// </summary>
        private void UpdateOptimizedUpperGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize = designer.BeamWeldSize;
        }

        /// <summary>
        /// Same write-back as the upper gusset, for the lower gusset's beam weld size.
        /// </summary>
        private void UpdateOptimizedLowerGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize = designer.BeamWeldSize;
        }

        /// <summary>
        /// Each gusset is handled on its own flag; a joint with neither gusset adds no plate
        /// designer.
        /// </summary>
        private void CreateGussetsDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperGusset)
                CreateUpperGussetDirectlyWeldedPlateDesigner(designer);

            if (m_joint.HasLowerGusset)
                CreateLowerGussetDirectlyWeldedPlateDesigner(designer);
        }
        #endregion Private methods
    }
}
