/*
 * Runs the host program's entry point inside the test process with given arguments and captured
 * console output, then checks the printed text for catalogue loading, component loading, design
 * status lines and errors. Helpers find sample files next to the test binaries, write a copy of a
 * sample with chosen forces doubled, and read the critical ratio from a joint's status line. The
 * catalogue is also tested directly by pushing it into a fresh CDF's database.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignHost;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    public class HostTests
    {
        internal static int RunStart(out string Output, params string[] Args)
        {
            // The console is restored in finally, even if the entry point throws, so later tests
            // print to the real console.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            // The host's entry point is found through the assembly that defines Catalogue, and its
            // return value is cast to int as the exit code.
            try { return (int)typeof(Catalogue).Assembly.EntryPoint.Invoke(null, new object[] { Args }); }
            finally { Console.SetOut(console); Output = output.ToString(); }
        }

        [Fact]
        public void StartLoadsTheStructuralTypeAndReportsAConnectionClassNobodyRegistered()
        {
            string output;
            int code = RunStart(out output, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "unregistered.ctx"));

            // Exit code 1 follows the error for a connection class that was never registered.
            Assert.Equal(1, code);
            Assert.Contains("Catalogue: 17 records", output);
            Assert.Contains("Loaded SteelFrameConnectionElements.Framework.SteelFrameConnectionElements", output);
            Assert.Contains("Frame joint types: BeamSplice, ColumnBase, BeamColumnFlange,", output);
            Assert.Contains("Loaded AASHTOConnectionDesign.Framework.AASHTOConnectionDesign", output);
            Assert.Contains("Bentley.AASHTO.WebSplicePlate", output);
            Assert.Contains("Error: Connection class does not exist: Sample.NotRegistered", output);
        }

        internal static string Sample(string Name) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", Name); }

        /// <summary>A copy of the sample whose forces named as the pattern says (and their suffixed forms) are doubled.</summary>
        internal static string Doubled(string Sample, string Names)
        {
            string doubled = Path.GetTempFileName();
            // \w* after the alternation also doubles suffixed names: with "Vt|Mr|V2|M33",
            // "Vt2=1.5" becomes "Vt2=3". The "R" format writes a value that parses back to the
            // same double.
            File.WriteAllText(doubled, Regex.Replace(File.ReadAllText(Sample), @"\b((?:" + Names + @")\w*)=([0-9.e]+)",
                m => m.Groups[1].Value + "=" + (2 * double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)).ToString("R", CultureInfo.InvariantCulture)));
            return doubled;
        }

        internal static double CriticalRatio(string Output, string ClassName = "Bentley.AASHTO.WebSplicePlate")
        {
            // Group 2 is the ratio; the status word and load number are matched but not returned.
            Match status = Regex.Match(Output, @"Joint 1: " + Regex.Escape(ClassName) + @": (\w+), critical ratio ([0-9.]+) \(load \d+\)");
            // Passing the output as the message shows the whole run when the line is missing.
            Assert.True(status.Success, Output);
            return double.Parse(status.Groups[2].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheSampleModelJointsThroughTheAssignerAndReportsThem()
        {
            string output;
            Assert.Equal(0, RunStart(out output, Sample("aashto.txt")));
            double ratio = CriticalRatio(output);
            // The critical ratio is the report's largest capacity ratio (bolt shear under Strength I),
            // above 1 once the deck's rebar joins the composite section, so the connection is NoGood.
            Assert.Contains(string.Format(CultureInfo.InvariantCulture, "ratio {0:0.000}", ratio), output);
            Assert.Contains("Joint 1: Bentley.AASHTO.WebSplicePlate: NoGood,", output);
            Assert.Contains("Combination Factor [Service] - Service II, Eta = 1", output);

            // The same model with every force doubled (factors and limit states kept) is more loaded.
            Assert.Equal(0, RunStart(out output, Doubled(Sample("aashto.txt"), "Vt|Mr|V2|M33")));
            Assert.True(CriticalRatio(output) > ratio, output);
        }

        [Fact]
        public void AModelSectionTheCatalogueLacksEndsInTheConnectionsOwnError()
        {
            string file = Path.GetTempFileName(), output;
            // Every W14X90 becomes a section the catalogue does not hold.
            File.WriteAllText(file, File.ReadAllText(Sample("aashto.txt")).Replace("W14X90", "W99X999"));

            Assert.Equal(0, RunStart(out output, file));
            // The web splice plate (acronym WCP, on a beam splice) rejects both members' sections.
            Assert.Contains("Joint 1: WCP (BS): ", output);
            // No design ran, so no critical ratio was printed.
            Assert.DoesNotContain("critical ratio", output);
        }

        [Fact]
        public void AConnectionFileWithoutLoadsIsReportedAsSuch()
        {
            string output;
            Assert.Equal(0, RunStart(out output, Sample("noloads.ctx")));
            Assert.Contains("Connection: Bentley.AASHTO.WebSplicePlate: no loads, not designed", output);
        }

        [Fact]
        public void CatalogueRecordsReachTheFrameworkDatabase()
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var database = (IConnectionDatabase)cdf.Database;

            // These values come from the catalogue.txt shipped with the tests.
            Assert.Equal(482.6, database.Welds["E70XX"].Fexx);
            Assert.Equal(19.05, database.Bolts["A325-3/4"].Diameter);
            Assert.Equal(4935.5, database.Sections["W12X26"].Area);
        }

        [Fact]
        public void CatalogueRejectsARecordOutsideATable()
        {
            string file = Path.GetTempFileName();
            // A material record with no table line before it, which the constructor rejects with
            // FormatException.
            File.WriteAllText(file, "1 A992 345 450 200000 1.1 1.1 7.85e-5\n");
            Assert.Throws<FormatException>(() => new Catalogue(file));
        }
    }
}
