using System;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class ThroughPlateTests
    {
        [Fact]
        public void AWeldedThroughPlateKeepsTheLengthGivenToIt()
        {
            // The runner builds the joint with Activator.CreateInstance and assigns its data; a
            // welded beam side makes the connector use the user length from then on.
            var joint = (ThroughPlateJoint)Activator.CreateInstance(typeof(ThroughPlateJoint));
            joint.BeamConnectionType = ConnectionTypes.Welded;
            joint.ThroughPlateLength = 12.0;

            Assert.Equal(12.0, joint.PlateLength, 6);
        }
    }
}
