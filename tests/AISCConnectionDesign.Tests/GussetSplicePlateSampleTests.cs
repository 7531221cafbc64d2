using System;
using System.IO;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The gusset plate of Host/samples/aisc-gusset-cbb.txt with a wide flange brace joined to it by
    /// splice plates on its web, through the start (N, mm; A992: Fu 450; 3/4 in bolts in standard
    /// holes, 7/8 in = 22.225 mm off the net section).
    /// </summary>
    public class GussetSplicePlateSampleTests
    {
        /// <summary>
        /// A W12X26 brace (two flanges) on a 3/8 in splice plate, two rows of three 3/4 in A325 bolts
        /// 3 in apart, 1 1/2 in from the edges: the plate, 152.4 mm wide, ruptures in tension (120) on
        /// 0.75 Fu (152.4 - 2 x 22.225) x 9.525 under the brace's 150 kN.
        /// </summary>
        [Fact]
        public void A_wide_flange_brace_on_splice_plates_is_designed()
        {
            string model = Path.Combine(Path.GetTempPath(), "gplate-cbb-splice-plates.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "aisc-gusset-cbb.txt"))
                .Replace("member Brace1 C8X11.5", "member Brace1 W12X26") +
                "URBrace_WithAngles=False\nURBrace_WithPlates=True\nURBrace_Splice_Material=A992\nURBrace_Splice_t=9.525 mm\n" +
                "URBrace_Splice_Bolts_bolt=A325-3/4\nURBrace_Splice_Bolts_nrow=2\nURBrace_Splice_Bolts_ncol=3\n" +
                "URBrace_Splice_Bolts_spaH=76.2 mm\nURBrace_Splice_Bolts_spaV=76.2 mm\nURBrace_Splice_Leh=38.1 mm\n" +
                "URBrace_Splice_Lev=38.1 mm\nURBrace_Splice_Bolts_bolt_VertSlot=0\n");
            string output;
            BasePlateSampleTests.RunStart(out output, model);
            File.Delete(model);

            Assert.Contains("Joint 1: Bentley.AISC.GPlateCBB: ", output);
            Assert.Equal(0.75 * 450 * (152.4 - 2 * 22.225) * 9.525, MomentEndPlateSampleTests.Capacity(output, "UpperRight120"), 1);
            Assert.Equal(150000, SeismicGussetTests.Demand(output, "UpperRight120"), 1);
        }
    }
}
