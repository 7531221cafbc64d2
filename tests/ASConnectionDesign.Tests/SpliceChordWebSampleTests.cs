using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// Through the start (TrussGussetSampleTests.RunStart): the bolted end plate beam splice
    /// (as-bep-beam-splice.txt), the tubular chord-branches T and gapped K joints
    /// (as-tubular-chord-branches.txt) and the flange plates on a column web (as-flange-plate-bcw.txt).
    /// </summary>
    public class SpliceChordWebSampleTests
    {
        static double Demand(string Output, string Name)
        {
            Match match = Regex.Match(Output, Name + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void BeamSpliceOfIBeamsDesignsOnItsFlangeForces()
        {
            // Before, the class took T beams only, which have no bottom flange for its design to
            // read (the bolts' shear capacity came out 0, ratio Infinity).
            string output = TrussGussetSampleTests.RunStart("as-bep-beam-splice.txt");

            Assert.Contains("Joint 1: Bentley.AS.BEPBeamSplice: OK, critical ratio 0.329 (load 1)", output);
            // The bottom flange weld (368) takes the second load's flange force, M / (d - tf) + N / 2
            // of the IPE300 (d 300, tf 10.7).
            Assert.Equal(45e6 / (300 - 10.7) + 5000 / 2.0, Demand(output, "368"), 2);
        }

        [Fact]
        public void GappedKJointDesignsAndBothJointsReport()
        {
            // Before, the K joint's tension branch asked its tension factor for a shape the design
            // code does not list (Internal connection design error), and the interaction
            // paragraphs, holding capacities, stood as Main paragraphs (Unexpected report element).
            string output = TrussGussetSampleTests.RunStart("as-tubular-chord-branches.txt");

            Assert.Contains("Joint 1: Bentley.AS.TubularChordBranches: HasWarnings, critical ratio 0.684 (load 0)", output);
            Assert.Contains("Joint 2: Bentley.AS.TubularChordBranches: HasWarnings, critical ratio 0.349 (load 0)", output);
            Assert.Equal(712132, Demand(output, "KGapConnectionBranch1360"), 3);
            Assert.Contains("ConnectionBranch_Interaction6375: capacity 1, demand 0.349", output);
        }

        [Fact]
        public void FlangePlatesOnColumnWebDesignOnAFixedJoint()
        {
            string output = TrussGussetSampleTests.RunStart("as-flange-plate-bcw.txt");

            Assert.Contains("Joint 1: Bentley.AS.FlangePlateBCW: HasWarnings, critical ratio 0.211 (load 0)", output);
            // The flange plate force M / d + N / 2 of the IPE300 (d 300).
            Assert.Equal(20e6 / 300 + 5000 / 2.0, Demand(output, "30"), 2);
        }
    }
}
