using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// Bolted braces on the NZS gusset plate (Host/samples/nzs-gusset-cbb-angle-bolted.txt, an
    /// L4X4X3/8 brace, and nzs-gusset-cbb-hss-bolted.txt, an HSS6X6X3/8 brace through a WT6X13 end
    /// tee; 150 kN, three M20 10.9 bolts in one line) and the bolt strength of that grade. N and mm.
    /// </summary>
    public class BoltedBraceTests
    {
        /// <summary>
        /// The start claims the global unit system as its own (N, mm), so the other tests' claim is
        /// released before it runs and the start's after.
        /// </summary>
        static string Sample(string Name) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", Name); }

        static double Value(string Output, string Pattern)
        {
            Match match = Regex.Match(Output, Pattern);
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheBoltedAngleBrace()
        {
            string output;
            BasePlateTests.RunStart(out output, Sample("nzs-gusset-cbb-angle-bolted.txt"));

            // The angle (catalogue shape L) is bolted through one leg; before, its shape was not
            // allowed and the design stopped.
            Assert.Matches(@"Joint 1: Bentley\.NZS\.GPlateCBB: OK, critical ratio 0\.\d+", output);
            // Bolt shear (capacity 6), threads excluded: 3 x 0.8 x 0.62 x 1000 x (pi x 20^2 / 4)
            // = 3 x 155822.996 = 467468.99 N against the brace's 150 kN.
            Assert.Equal(467469.0, Value(output, @"UpperRight6: capacity ([0-9.]+),"), 0);
            Assert.Equal(150000.0, Value(output, @"UpperRight6: capacity [0-9.]+, demand ([0-9.]+),"), 6);
        }

        [Fact]
        public void StartDesignsTheHssBraceBoltedThroughItsRolledEndTee()
        {
            string output;
            BasePlateTests.RunStart(out output, Sample("nzs-gusset-cbb-hss-bolted.txt"));

            // Before, the rolled tee was not a known tee connector type and the design stopped.
            Assert.Matches(@"Joint 1: Bentley\.NZS\.GPlateCBB: \w+, critical ratio 0\.\d+", output);
            // Bolt bearing on the tee's stem (capacity 235), the WT6X13's tw = 5.84 mm, with the fu
            // of a 355 MPa plate, 450 MPa: 3 x 0.9 x 3.2 x 20 x 5.84 x 450 = 454118.4 N.
            Assert.Equal(454118.4, Value(output, @"UpperRight235: capacity ([0-9.]+),"), 1);
        }

        [Fact]
        public void ClassTenNineBoltsTakeTheirOwnTensileStrength()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "NZSConnectionDesign.Tests");
            var code = new DesignCodeNZS(new DesignParametersNZS { ThreadsIncludedInShearPlane = false });

            // An M20 shank, 314.159 mm2, kr = 1: 0.8 x 0.62 x fuf x 314.159. A catalogue 10.9 bolt
            // (Grade_1000, the same value as G10_9) has fuf = 1000 MPa: 155823 N; an 8.8 one
            // (Grade_800) keeps 830 MPa: 129333 N.
            Assert.Equal(155823.0, code.BoltShearCapacity(BoltGrade.Grade_1000, 20, 2.5), 0);
            Assert.Equal(129333.1, code.BoltShearCapacity(BoltGrade.Grade_800, 20, 2.5), 1);
        }

        [Fact]
        public void ShearLag_ShortConnectionReducesTheOuterArea()
        {
            // Ls = 100, d = 200, sd = 100: kti = Ls/d = 0.5 and kto = Ls/(2 sd) = 0.5 (below Ls/sd = 1.2);
            // 0.9 x 0.85 x (0.5 x 2000 + 2 x 0.5 x 1000) x 490 = 749700 N.
            var code = new DesignCodeNZS(new DesignParametersNZS());
            Assert.Equal(749700.0, code.AxialTensionShearLagCapacity(490, 10, 100, 100, 200, 1), 1);
        }
    }
}
