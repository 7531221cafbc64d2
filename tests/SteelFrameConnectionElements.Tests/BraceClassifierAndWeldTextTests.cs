/*
 * Checks the brace load classifiers and the fraction text of a weld size. The constructor switches
 * to kip-inch units before every test, since xUnit builds a new instance for each one. The weld
 * test then sets a metric unit system globally, which stays in force after it ends.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using SteelTrussConnectionElements;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class BraceClassifierAndWeldTextTests
    {
        public BraceClassifierAndWeldTextTests()
        {
            KipInchUnits.Set();
        }

        /// <summary>
        /// Finds the one result for the given brace; Single throws if that brace is missing or
        /// appears twice.
        /// </summary>
        static BranchResults Entry(IConnectionResult result, BranchNumber branch)
        {
            return result.BracesResults.Single(b => b.BranchNumber == branch);
        }

        [Fact]
        public void OppositeBracesWithTheSmallerBrace2KeepTheirOwnNumbersAndAngles()
        {
            // Brace 1 in tension, 100 kip at 45 degrees; brace 2 in compression, 50 kip at 60
            // degrees, the smaller one, so it is carried fully in K1 and brace 1 balances its
            // vertical component 50 sin 60 = 43.3 kip with 43.3 / sin 45 = 61.24 kip.
            var results = new ClassifierThreeBranchesLoads(45, 60).CalculateClassification(
                0, 0, 0, 0, 0, 0, 100, 0, -50, 0, 0, 0, out _, out _);

            // The brace axials are the 7th and 9th arguments, 100 and -50. results[0] is the K
            // classification, and results[1] holds what brace 1 has left: 100 - 61.24 = 38.76 kip.
            var k1 = results[0];
            Assert.Equal(100.0, Entry(k1, BranchNumber.Branch2).Percentage, 6);
            Assert.Equal(-50.0, Entry(k1, BranchNumber.Branch2).Axial, 6);
            double balancing = 50 * Math.Sin(Math.PI / 3) / Math.Sin(Math.PI / 4);
            Assert.Equal(balancing, Entry(k1, BranchNumber.Branch1).Axial, 6);
            Assert.Equal(100 - balancing, Entry(results[1], BranchNumber.Branch1).Axial, 6);
        }

        [Fact]
        public void FourBracesAllInTensionAreLeftUnclassified()
        {
            var results = new ClassifierFourBranchesLoads(45, 45, 45, 45).CalculateClassification(
                0, 0, 0, 0, 0, 0, 100, 0, 100, 0, 100, 0, 100, 0, out _, out _);

            Assert.All(results, r => Assert.Empty(r.BracesResults));
        }

        [Fact]
        public void AWholeInchWeldGivenInMillimetresPrintsAsWholeInches()
        {
            // Lengths are now millimetres, so ToFraction reads 76.2 as millimetres and converts it
            // to inches before printing. The tiny excess above 3 must not show as a fractional
            // part.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "SteelFrameConnectionElements.Tests");

            // 76.2 mm / 25.4 is 3.0000000000000004 in.
            Assert.Equal("3\"", 76.2.ToFraction());
        }
    }
}
