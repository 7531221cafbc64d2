using System;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class MomentEndPlateJointObsoleteTests
    {
        public MomentEndPlateJointObsoleteTests()
        {
            // The end-plate joint sizes its haunch weld in the global unit system, which the host
            // establishes before it builds joints.
            KipInchUnits.Set();
        }

        [Fact]
        public void ATaperedBeamsDepthsGivenToTheMomentEndPlateJointSetTheDepthChangeItsLoadsUse()
        {
            // MEPlateBCF registers MomentEndPlateJointObsolete as its joint; the runner builds it with
            // Activator.CreateInstance and AssingData gives it the tapered beam's depths.
            var joint = (MomentEndPlateJointObsolete)Activator.CreateInstance(typeof(MomentEndPlateJointObsolete));
            joint.BeamType = MemberSectionType.Tapered;
            joint.BeamInitialDepth = 30.0;
            joint.BeamFinalDepth = 24.0;

            // Half the drop in depth along the beam, which the load conversion takes off the moment.
            Assert.Equal(3.0, joint.GetRightBeamDeltaDepth(), 6);
        }
    }
}
