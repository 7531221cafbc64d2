using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class TrussGussetBranchesJointTests
    {
        [Fact]
        public void ATeeBranchTakesClawAnglesOrSplicePlatesOnlyWhenItsStemIsNotFlatOnTheGusset()
        {
            // The design codes register TrussGussetBranchesJoint for their GussetPlateTGB connection;
            // the framework creates it with Activator.CreateInstance and assigns the branch data.
            var cdf = new CDF();
            int database = cdf.Database.AddDataBase("AISC", "", DataBaseElementType.Section);
            int table = cdf.Database.AddTable(database, "WT", "", DataBaseElementType.Section);
            cdf.Database.AddSection(database, table, 1, "WT6X13", SectionShapes.T);

            var joint = (TrussGussetBranchesJoint)Activator.CreateInstance(typeof(TrussGussetBranchesJoint));
            joint.HasUpperRightBranch = true;
            joint.UpperRightBranchSection = ((IConnectionDatabase)cdf.Database).Sections.DefaultT;

            // Turned 0 the tee's stem stands off the gusset: it connects through claw angles or a
            // splice plate.
            joint.UpperRightBranchRotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
            Assert.True(joint.IsUpperRightBranchWithClawOrSplicePlate());

            // Turned 90 the tee lies flat on the gusset and is bolted or welded to it directly.
            joint.UpperRightBranchRotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
            Assert.False(joint.IsUpperRightBranchWithClawOrSplicePlate());
        }
    }
}
