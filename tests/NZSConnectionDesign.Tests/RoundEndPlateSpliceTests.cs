using Xunit;

namespace NZSConnectionDesign.Tests
{
    public class RoundEndPlateSpliceTests
    {
        /// <summary>
        /// Sixteen M20 bolts round a HSS6.625X0.280 beam splice sit on a closed circle of
        /// pi (168.275 + 2 x 70) = 968.5 mm with sixteen gaps: 60.53 mm, above the least 2.5 d = 50
        /// (fifteen gaps gave 64.565).
        /// </summary>
        [Fact]
        public void RoundBeamSpliceSpacesItsBoltsRoundTheWholeCircle()
        {
            string output;
            Assert.Equal(0, TubularChordBranchesTests.RunModel(out output,
                "joint 1 BeamSplice IsFixed=True",
                "design CreateModelJointDesignSupportBeamMomentNZS",
                "member RightBeam HSS6.625X0.280 S355 Length=5000",
                "member LeftBeam HSS6.625X0.280 S355 Length=5000",
                "load Ultimate 1.2G + 1.5Q",
                "force RightBeam Vt=20000 Ps=5000 Mr=10e6",
                "force LeftBeam Vt=20000 Ps=5000 Mr=10e6",
                "template EP Bentley.NZS.EndPlateBS",
                "BeamMaterial=S355",
                "EndPlateMaterial=S355",
                "Bolt=M20-10.9",
                "Nbolts=16"));

            Assert.Contains("REPORT_MAR_000000A0: 60.53, min 50, passes", output);
        }

        /// <summary>
        /// The sixteen bolts' tension capacity 16*K_p*phi*N_tf takes r_2 = d_0/2 + e_1, as F_3 does
        /// (r_2 from the wall thickness gave K_p about 0.94 instead of 0.66).
        /// </summary>
        [Fact]
        public void RoundSpliceBoltTensionCapacityTakesR2FromTheEccentricity()
        {
            string output;
            Assert.Equal(0, TubularChordBranchesTests.RunModel(out output,
                "joint 1 BeamSplice IsFixed=True",
                "design CreateModelJointDesignSupportBeamMomentNZS",
                "member RightBeam HSS6.625X0.280 S355 Length=5000",
                "member LeftBeam HSS6.625X0.280 S355 Length=5000",
                "load Ultimate 1.2G + 1.5Q",
                "force RightBeam Vt=20000 Ps=5000 Mr=10e6",
                "force LeftBeam Vt=20000 Ps=5000 Mr=10e6",
                "template EP Bentley.NZS.EndPlateBS",
                "Bolt=M20-10.9",
                "Nbolts=16"));

            Assert.Contains("332: capacity 2154419.041,", output);
        }
    }
}
