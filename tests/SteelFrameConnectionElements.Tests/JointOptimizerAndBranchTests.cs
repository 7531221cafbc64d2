using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements.Optimization;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class JointOptimizerAndBranchTests
    {
        [Fact]
        public void TheWeldSizeOptimizerJudgesEachSizeOnDataRecalculatedForIt()
        {
            // The design data follow the weld size only when the connection's update runs; the
            // validity check reads them. Here sizes above 4 are not valid.
            double weld = 0, designedWeld = 0;
            var optimizer = new OptimizationWeldSize(new[] { 3.0, 4.0, 5.0 }, new CapacityInfo(),
                () => designedWeld = weld, () => weld, w => weld = w, () => designedWeld <= 4.0);

            optimizer.Reset();
            Assert.Equal(3.0, designedWeld);
            Assert.True(optimizer.Step());
            Assert.Equal(4.0, designedWeld);
            // Size 5 fails its check, so the optimizer goes back to 4 with data for 4.
            Assert.False(optimizer.Step());
            Assert.Equal(4.0, weld);
            Assert.Equal(4.0, designedWeld);
        }

        [Fact]
        public void TheBranchOrientationsMatchTheBranchDataEachTimeTheyAreRead()
        {
            // The design builders read BranchesData and then BranchesOrientations by index, once
            // per design of the same joint.
            var joint = (TubularChordBranchesJoint)Activator.CreateInstance(typeof(TubularChordBranchesJoint));
            joint.HasTopRightBranch = true;
            joint.HasBottomLeftBranch = true;

            Assert.Equal(2, joint.BranchesData.Length);
            Assert.Equal(2, joint.BranchesData.Length);
            Assert.Equal(new[] { BranchOrientation.TopRight, BranchOrientation.BottomLeft }, joint.BranchesOrientations);
        }
    }
}
