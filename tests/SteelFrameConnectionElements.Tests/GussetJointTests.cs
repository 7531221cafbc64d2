using System;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class GussetJointTests
    {
        public GussetJointTests()
        {
            // The joint's column takes its drawing length in the global unit system, which the host
            // establishes before it builds joints.
            KipInchUnits.Set();
        }

        [Fact]
        public void ASideWithTwoBracesAndNoBeamMakesTheColumnBeamBraceJointAKJoint()
        {
            // The connections register GussetBeamBracesJointDXF as their joint, and the framework's
            // runner builds it with Activator.CreateInstance before assigning the connection's data.
            var joint = (GussetBeamBracesJointDXF)Activator.CreateInstance(typeof(GussetBeamBracesJointDXF));
            joint.HasRightBeam = true;
            joint.HasLeftBeam = true;
            joint.HasUpperRightBrace = true;
            joint.HasLowerRightBrace = true;

            // A beam on each side: the two right braces meet the column beside the beam.
            Assert.False(joint.IsKJoint());
            Assert.False(joint.IsKConnector(ConnectorPosition.UpperRightColumn));

            // Without the right beam both right braces land on one column gusset: a K arrangement
            // on that side only.
            joint.HasRightBeam = false;
            Assert.True(joint.IsKJoint());
            Assert.True(joint.IsKConnector(ConnectorPosition.UpperRightColumn));
            Assert.False(joint.IsKConnector(ConnectorPosition.UpperLeftColumn));
        }
    }
}
