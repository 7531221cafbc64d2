using System;
using System.IO;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignHost;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    public class HostTests
    {
        static int RunStart(out string Output, params string[] Args)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { return (int)typeof(Catalogue).Assembly.EntryPoint.Invoke(null, new object[] { Args }); }
            finally { Console.SetOut(console); Output = output.ToString(); }
        }

        [Fact]
        public void StartLoadsTheStructuralTypeAndReportsAConnectionClassNobodyRegistered()
        {
            string output;
            int code = RunStart(out output, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "unregistered.ctx"));

            Assert.Equal(1, code);
            Assert.Contains("Catalogue: 11 records", output);
            Assert.Contains("Loaded SteelFrameConnectionElements.Framework.SteelFrameConnectionElements", output);
            Assert.Contains("Frame joint types: BeamSplice, ColumnBase, BeamColumnFlange,", output);
            Assert.Contains("Loaded AASHTOConnectionDesign.Framework.AASHTOConnectionDesign", output);
            Assert.Contains("Bentley.AASHTO.WebSplicePlate", output);
            Assert.Contains("Error: Connection class does not exist: Sample.NotRegistered", output);
        }

        [Fact]
        public void CatalogueRecordsReachTheFrameworkDatabase()
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var database = (IConnectionDatabase)cdf.Database;

            Assert.Equal(482.6, database.Welds["E70XX"].Fexx);
            Assert.Equal(19.05, database.Bolts["A325-3/4"].Diameter);
            Assert.Equal(4935.5, database.Sections["W12X26"].Area);
        }

        [Fact]
        public void CatalogueRejectsARecordOutsideATable()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "1 A992 345 450 200000 1.1 1.1 7.85e-5\n");
            Assert.Throws<FormatException>(() => new Catalogue(file));
        }
    }
}
