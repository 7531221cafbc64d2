using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignHost;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The AISC 341 gusset designs, chosen by a braced frame system with the seismic provisions on
    /// (Host/samples/aisc-gusset-cvr-seismic.txt through the start), and the chevron gusset's dxf
    /// variables (GPlateCVR.ObtainEditionVariableData).
    /// </summary>
    public class SeismicGussetTests
    {
        internal static string RunSample(string Name)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            int code;
            // The start takes the global unit system as the host does: the other tests give it back
            // first, and the start gives it back after.
            GlobalUnitSystem.Set(null, "AISCConnectionDesign.Tests");
            try
            {
                code = (int)typeof(Catalogue).Assembly.EntryPoint.Invoke(null,
                    new object[] { new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", Name) } });
            }
            finally
            {
                Console.SetOut(console);
                GlobalUnitSystem.Set(null, "ConnectionDesignHost");
            }
            Assert.True(code == 0, output.ToString());
            return output.ToString();
        }

        internal static double Demand(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n    " + Check + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void In_an_SCBF_the_seismic_load_takes_each_brace_at_its_expected_strength()
        {
            string output = RunSample("aisc-gusset-cvr-seismic.txt");
            Assert.Contains("Joint 1: Bentley.AISC.GPlateCVR: ", output);
            // L4X4X3/8 of A992: Ag = 1845.2, Fy = 345, Ry = 1.1. The brace in tension (150 kN analysed)
            // takes Ry Fy Ag = 700253.4 (341-10 F2.6c(1)); its bolts' shear (89) is checked against it.
            Assert.Equal(1.1 * 345 * 1845.2, Demand(output, "UpperRight89"), 1);
            // The brace in compression (100 kN analysed) takes the lesser of Ry Fy Ag and 1.14 Fcre Ag
            // (F2.6c(2)), Fcre of E3 with Ry Fy over KL/r = 3000 / sqrt(1.798e6 / 1845.2) = 96.106:
            // Fe = pi^2 E / (KL/r)^2 = 213.71, Ry Fy / Fe = 1.7758, Fcre = 0.658^1.7758 x 379.5 = 180.48.
            double slenderness = 3000 / Math.Sqrt(1.798e6 / 1845.2);
            double fe = Math.PI * Math.PI * 200000 / (slenderness * slenderness);
            double fcre = Math.Pow(0.658, 1.1 * 345 / fe) * 1.1 * 345;
            Assert.Equal(1.14 * fcre * 1845.2, Demand(output, "UpperLeft89"), 1);
            // BranchDesignSeismic's compression strength of the brace (445) is reported against it.
            Assert.Equal(1.14 * fcre * 1845.2, Demand(output, "UpperLeft445"), 1);
        }

        [Fact]
        public void The_chevron_gussets_dxf_variables_read_the_member_the_location_names()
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
            }, "AISCConnectionDesign.Tests");
            var gusset = new GPlateCVR(Guid.NewGuid(), (IConnectionDatabase)new CDF().Database)
            {
                URBrace_DC_Bolts_bolt = "A325-3/4",
                ULBrace_DC_Bolts_bolt = "A325-7/8",
            };
            // Location 5 is the upper right brace, 7 the upper left one; 234 their bolts (the code the
            // brace connector drawings pass), given with the id of the edit that holds it.
            EditionVariableData upperRight = gusset.ObtainEditionVariableData(5, 234);
            Assert.Equal(147, upperRight.Id);
            Assert.Equal("A325-3/4", upperRight.Value);
            Assert.Equal("A325-7/8", gusset.ObtainEditionVariableData(7, 234).Value);
            // A beam connection's code at a brace location is none of the brace's variables.
            Assert.Throws<ArgumentException>(() => gusset.ObtainEditionVariableData(5, 50));
        }
    }
}
