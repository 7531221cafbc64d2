/*
 * Builds the column-splice end-plate design object for an EndPlateCSJoint. CreateDesigner reads
 * the joint's support, bolt, plate and optimizable values into info objects. It passes them, with
 * the loads, designer, optimizer, design code and parameters given to the constructor, to
 * EndPlateCSDesign. It then attaches a callback that copies the optimized results back onto the
 * joint, so the joint is both the source of the inputs and the place the results end up.
 */
using ENConnectionDesign.EN1993_05.Design.EndPlateCS;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.Builders
{
    class EndPlateCSDesignerBuilder
    {
        private readonly EndPlateCSJoint mJoint;
        /// <summary>
        /// Design code used to calculate all properties.
        /// </summary>
        private readonly DesignCodeEN mDesignCode;
        /// <summary>
        /// Loads.
        /// </summary>
        private readonly ColumnSpliceDesignLoadsTensionConnectionsEN mDesignLoads;
        /// <summary>
        /// Designer used by the design.
        /// </summary>
        private readonly ConnectionDesigner mDesigner;
        /// <summary>
        /// Optimizer used by the design.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        /// <summary>
        /// Object with designing parameters.
        /// </summary>
        private readonly DesignParametersEN mDesignParameters;

        /// <summary>
        /// Set by CreateDesigner and read by its AfterOptimization callback. The callback reads
        /// this field when it runs, not a copy taken when the callback was created.
        /// </summary>
        private EndPlateCSDesign mEndPlateDesign;

        public EndPlateCSDesignerBuilder(EndPlateCSJoint joint, DesignCodeEN designCode, ColumnSpliceDesignLoadsTensionConnectionsEN designLoads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersEN DesignParameters)
        {
            mJoint = joint;
            mDesignCode = designCode;
            mDesignLoads = designLoads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mDesignParameters = DesignParameters;
        }

        public IDesign CreateDesigner()
        {
            RSupportInfo supportInfo = GetSupportInfo();
            BoltDesignInfo boltDesignInfo = GetBoltDesignInfo();
            PlateDesignInfo plateDesignInfo = GetPlateDesignInfo();
            // The joint's current thickness, bolt column count, bolt count and weld size become
            // the starting values for optimization; the callback below writes these same four
            // properties back.
            EndPlateOptimizableDesignInfo optInfo = GetOptimizableParameters();

            mEndPlateDesign = new EndPlateCSDesign(mDesignLoads, mDesigner, mOptimizer, mDesignCode, mDesignParameters, supportInfo, boltDesignInfo,
                    plateDesignInfo, optInfo, 0);

            // Once optimization finishes, the chosen bolt column count, plate thickness, weld size
            // and circular-array bolt count replace the joint's values.
            mEndPlateDesign.AfterOptimization = () =>
            {
                mJoint.EndPlateNcol = mEndPlateDesign.BoltsColumns;
                mJoint.EndPlateThickness = mEndPlateDesign.EndPlateThickness;
                mJoint.ColumnWeldSize = mEndPlateDesign.ColumnWeldSize;
                mJoint.EndPlateNbolts = mEndPlateDesign.BoltsNumberForCircularArray;
            };

            return mEndPlateDesign;
        }


        private EndPlateOptimizableDesignInfo GetOptimizableParameters()
        {
            return new EndPlateOptimizableDesignInfo(mJoint.EndPlateThickness, mJoint.EndPlateNcol, mJoint.EndPlateNbolts, mJoint.ColumnWeldSize);
        }

        private PlateDesignInfo GetPlateDesignInfo()
        {
            return new PlateDesignInfo(mJoint.EndPlateMaterial, mJoint.EndPlateDistanceToColumn, mJoint.EndPlateLeH, mJoint.EndPlateLeV, mJoint.EndPlateSpaH, mJoint.EndPlateHoleType, mJoint.EndPlateVertSlot);
        }

        private BoltDesignInfo GetBoltDesignInfo()
        {
            return new BoltDesignInfo(mJoint.Bolts.Diameter, mJoint.Bolts.Area, mJoint.Bolts.PitchOfThread, mJoint.Bolts.Grade);
        }

        private RSupportInfo GetSupportInfo()
        {
            // The supporting member is always described by the column section and column material
            // and tagged as a column splice.
            return new RSupportInfo(mJoint.ColumnSection, mJoint.ColumnMaterial, JointType.ColumnSplice);
        }
    }
}
