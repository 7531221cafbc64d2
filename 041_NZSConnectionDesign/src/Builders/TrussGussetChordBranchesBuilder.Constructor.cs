/*
 * Writes the optimizer's chosen details back onto a truss gusset joint and sets up the gusset
 * plate designers. Each lower branch position has its own update method. It reads the joint's
 * connection-type flags in a fixed order and sends the matching sub-designer of a
 * TrussGussetChordBranchesDesign to one of the per-connection update helpers. Gusset updates copy
 * the optimized weld size from a DirectlyWeldedPlateDesign into the joint. The constructor stores
 * the joint, loads, code, designer and optimizer that these methods read.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using SteelTrussConnectionElements;
using SteelFrameConnectionElements;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate;
using NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        #region Optimization

        #region Optimization
 
        /// <summary>
        /// Picks one connection kind for the lower-left branch and copies the optimized values from
        /// that kind's sub-designer into the joint. The first flag group that matches wins, so a
        /// branch flagged both bolted and welded is handled only as bolted.
        /// </summary>
        void UpdateOptimizedLowerLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            // Directly bolted, hollow bolted and tie-rod bolted branches all share the one
            // directly bolted designer.
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(designer.LowerLeftBranchDirectlyBoltedDesigner);
                return;
            }
            if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(designer.LowerLeftBranchDirectlyWeldedDesigner);
                return;
            }
            // The angle and plate checks are independent, so a branch with both runs both updates.
            // The return keeps a matched branch from reaching the throw below.
            if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerLeftBranchWithAngles)
                    UpdateOptimizedLowerLeftBranchClawAngleInfo(designer.LowerLeftBranchClawAngleDesigner);
                if (m_joint.LowerLeftBranchWithPlates)
                    UpdateOptimizedLowerLeftBranchSplicePlateInfo(designer.LowerLeftBranchSplicePlateDesigner);
                return;
            }
            // Reached only when no connection flag is set for this branch, so its kind cannot be
            // resolved.
            throw new ArgumentException();
        }
        /// <summary>
        /// Uses the same order and rules as UpdateOptimizedLowerLeftBranch, but with the
        /// LowerBranch flags and designers.
        /// </summary>
        void UpdateOptimizedLowerBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted)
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
                return;
            }
            throw new ArgumentException();
        } 
        /// <summary>
        /// Uses the same order and rules as UpdateOptimizedLowerLeftBranch, but with the
        /// LowerRightBranch flags and designers.
        /// </summary>
        void UpdateOptimizedLowerRightBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted)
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
                return;
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Stores the optimized plate weld size on the joint as the upper connector beam weld size,
        /// so the joint keeps the optimizer's result.
        /// </summary>
        void UpdateOptimizedUpperGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }
        /// <summary>
        /// Does the same for the lower gusset, writing to the lower connector beam weld size.
        /// </summary>
        void UpdateOptimizedLowerGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Creates a plate designer only for gussets the joint actually has. A joint with neither
        /// gusset gets none.
        /// </summary>
        void CreateGussetsDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperGusset)
                CreateUpperGussetDirectlyWeldedPlateDesigner(designer);
            if (m_joint.HasLowerGusset)
                CreateLowerGussetDirectlyWeldedPlateDesigner(designer);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores references and makes a fresh TConnectorLoadEquations for this builder. No
        /// design work happens here.
        /// </summary>
        public TrussGussetChordBranchesBuilder(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TrussGussetChordBranchesDesignLoadsNZS loads, TrussGussetBranchesJoint joint, DesignCodeNZS designCode, int location)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_connectorLoadEquations = new TConnectorLoadEquations();
        }

        #endregion
    }
}
