using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The beam splice with four clip angles (Host/samples/aisc-beam-splice-angles.txt) and the end plate
    /// column splice of round HSS columns (aisc-column-splice-end-plate.txt) through the start.
    /// </summary>
    public class SpliceSampleTests
    {
        [Fact]
        public void The_four_angle_beam_splice_takes_its_angle_length_limits_from_the_uncoped_beams()
        {
            string output = SeismicGussetTests.RunSample("aisc-beam-splice-angles.txt");
            Assert.Contains("Joint 1: Bentley.AISC.BS4AnglesBS: OK,", output);
            // W12X26 (d 309.9, k 17.27, T 263.5), no copes: the angle length 5 1/2 in lies between
            // T / 2 = 131.75 and d - 2k = 275.36.
            Assert.Contains(": 139.7, min 131.75, max 275.36, passes", output);
            // Each side's two 3/4 in A325-N bolts in double shear: 0.75 x 54 ksi x 285 x 2 x 2, on the
            // beam's 60 kN end shear.
            double capacity = 0.75 * 54 * 6.894757293 * 285.0 * 4;
            Assert.Equal(capacity, MomentEndPlateSampleTests.Capacity(output, "  Left113"), 1);
            Assert.Equal(60000, SeismicGussetTests.Demand(output, "  Right113"), 1);
        }

        [Fact]
        public void The_round_HSS_column_splice_end_plate_takes_the_columns_tension()
        {
            string output = SeismicGussetTests.RunSample("aisc-column-splice-end-plate.txt");
            Assert.Contains("Joint 1: Bentley.AISC.EndPlateCS: OK,", output);
            // HSS6.625X0.280 of A992 (Ag 3359.2): yielding 0.9 Fy Ag (103), rupture 0.75 Fu Ag (48),
            // each on the 300 kN tension.
            Assert.Equal(0.9 * 345 * 3359.2, MomentEndPlateSampleTests.Capacity(output, "103"), 1);
            Assert.Equal(0.75 * 450 * 3359.2, MomentEndPlateSampleTests.Capacity(output, "48"), 1);
            Assert.Equal(300000, SeismicGussetTests.Demand(output, "48"), 1);
        }
    }
}
