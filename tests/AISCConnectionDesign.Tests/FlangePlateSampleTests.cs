using System;
using System.IO;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The flange-plated connection on the column flange (FPlatesBCF of Host/samples/aisc-flange-plates.txt)
    /// through the start (N, mm; E70XX: 482.6).
    /// </summary>
    public class FlangePlateSampleTests
    {
        /// <summary>
        /// Optimized with the top plate fillet welded to the column and the bottom plate joined by full
        /// penetration, the top plate's support fillets (check 433) come down from 1/2 in to the
        /// 1/8 in its 6 in plate needs: two 152.4 mm fillets loaded across, 0.75 x 0.6 FEXX x 1.5 x
        /// 0.707 D L.
        /// </summary>
        [Fact]
        public void The_top_plate_support_fillets_are_sized_by_the_top_plates_own_weld_type()
        {
            string model = Path.Combine(Path.GetTempPath(), "fplates-bcf-top-fillet-bottom-cjp.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "aisc-flange-plates.txt"))
                .Replace("template FP Bentley.AISC.FPlatesBCF\n",
                    "template FP Bentley.AISC.FPlatesBCF\nOptimize=True\nMemberPlateWeldsWeldD=8\nBottomFlangePlateWeldType=1\n"));
            string output;
            BasePlateSampleTests.RunStart(out output, model);
            File.Delete(model);

            Assert.Contains("Joint 1: Bentley.AISC.FPlatesBCF: OK,", output);
            double capacity = 0.75 * 0.6 * 482.6 * 1.5 * Math.Sqrt(2) / 2 * 3.175 * 152.4 * 2;
            Assert.Equal(capacity, MomentEndPlateSampleTests.Capacity(output, "433"), 1);
        }
    }
}
