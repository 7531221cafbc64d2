using System;
using System.IO;
using AISCConnectionDesign.AISC360.Calculators;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Designs through the start (N, mm; A992: Fu 450; W12X26: d 309.9, tw 5.84, bf 164.8, tf 9.65,
    /// k 17.27).
    /// </summary>
    public class MendsDesignTests
    {
        [Fact]
        public void A_clip_angle_welded_to_the_beam_and_bolted_to_the_horizontal_gusset_is_designed()
        {
            string model = Path.Combine(Path.GetTempPath(), "mends-hbbb-welded-beam-side.txt");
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
    }

    /// <summary>
    /// The bolt group under an eccentric normal load (kips, inches).
    /// </summary>
    public class MendsBoltGroupNormalTests
    {
        public MendsBoltGroupNormalTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        [Fact]
        public void Each_tension_bolt_adds_the_inertia_of_a_circle_of_its_diameter()
        {
            var bolt = new Bolt(0, 0, 1, "A325", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = BoltGrade.A325;
                threads = BoltThreads.Excluded;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = 0.75;
                a = 0.4418;
                pretension = runOut = pitch = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
            var group = new TBoltGroupNormalAISC(new TDesignCodeAISC(new CSAConnectionDesign.WeldGroupList(),
                new SpecificationAISC(new SpecificationChanges_16())), 6, 4, 0.5, bolt);
            group.AddBolt(0, 1.5);
            group.AddBolt(0, 4.5);
            // 10 k at 3 in on a 6 x 4 x 1/2 in plate: beff = min(4, 8 x 0.5) = 4; the axis from
            // Ab (6 - 2 na) = 4 na^2 / 2; Ix = 2 pi d^4 / 64 + Ab sum (y - na)^2 + 4 na^3 / 3 (Manual Part 7).
            double ab = 0.4418;
            double na = (-2 * ab + Math.Sqrt(4 * ab * ab + 48 * ab)) / 4;
            double ix = 2 * Math.PI * Math.Pow(0.75, 4) / 64 + ab * (Math.Pow(1.5 - na, 2) + Math.Pow(4.5 - na, 2)) + 4 * Math.Pow(na, 3) / 3;
            Assert.Equal(10 * 3 * (4.5 - na) / ix * ab, group.Getrt(10, 3), 3);
        }
    }
}
