using System;
using System.IO;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Designs through the start (N, mm; A992: Fu 450; W12X26: d 309.9, tw 5.84, bf 164.8, tf 9.65,
    /// k 17.27).
    /// </summary>
    public class BeamConnectionSampleTests
    {
        [Fact]
        public void A_clip_angle_welded_to_the_beam_and_bolted_to_the_horizontal_gusset_is_designed()
        {
            string model = Path.Combine(Path.GetTempPath(), "hbbb-welded-beam-side.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples",
                "aisc-horizontal-gusset-bbb.txt")) + "RightBeamToGussetAngleBeamSideConnectionType=2\nFrontBeamToGussetAngleBeamSideConnectionType=2\n");
            string output;
            BasePlateSampleTests.RunStart(out output, model);
            File.Delete(model);
            Assert.Contains("Joint 1: Bentley.AISC.HorizontalGussetBBB: ", output);
        }

        [Fact]
        public void The_fully_welded_beam_web_welds_run_the_clear_web_between_the_k_distances()
        {
            string output = SeismicGussetTests.RunSample("aisc-fully-welded-bcf.txt");
            // Two 1/4 in E70XX (482.6) fillets, d - 2k long: 0.75 x 0.6 x 482.6 x 6.35 / sqrt(2) x 275.36 x 2.
            double capacity = 0.75 * 0.6 * 482.6 * 6.35 / Math.Sqrt(2) * (309.9 - 2 * 17.27) * 2;
            Assert.Equal(capacity, MomentEndPlateSampleTests.Capacity(output, "386"), 1.0);
        }

        [Fact]
        public void The_coped_beam_on_one_bolt_column_ruptures_on_its_web_share_of_the_coped_area()
        {
            string output = SeismicGussetTests.RunSample("aisc-single-plate.txt");
            // The girder joint's beam, its top cope 34.9 deep (flange gone), two bolts in 7/8 in holes:
            // Ag = 2 x 9.65 x (82.4 - 2.92) + 5.84 x (309.9 - 34.9), U = web / Ag, rupture 0.75 Fu U An.
            double web = 5.84 * (309.9 - 34.9);
            double ag = 2 * 9.65 * (164.8 / 2 - 5.84 / 2) + web;
            double an = ag - 2 * 5.84 * 22.225;
            string girderJoint = output.Substring(output.LastIndexOf("\n    48: capacity"));
            Assert.Equal(0.75 * 450 * web / ag * an, MomentEndPlateSampleTests.Capacity(girderJoint, "48"), 1.0);
        }

        [Fact]
        public void The_seat_angle_bolted_to_the_column_flange_bears_on_the_flange_thickness()
        {
            string model = Path.Combine(Path.GetTempPath(), "useat-bcf-bolted-support.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples",
                "aisc-unstiffened-seat.txt")).Replace("template USF Bentley.AISC.USeatBCF\n",
                "template USF Bentley.AISC.USeatBCF\nSeatPlateBoltsBolted=1\nSeatPlateBoltVertSlot=0\nSupportPlateBoltVertSlot=0\n"));
            string output;
            BasePlateSampleTests.RunStart(out output, model);
            File.Delete(model);
            // Two A325-3/4 bolts bearing on the W14X90 flange (tf 18.03), not its web (tw 11.18):
            // 0.75 x 2.4 d t Fu a bolt.
            Assert.Equal(0.75 * 2.4 * 19.05 * 18.03 * 450 * 2, MomentEndPlateSampleTests.Capacity(output, "237"), 1.0);
        }
    }
}
