/*
 * Writes small OpenRC models to temporary XML files with OpenRCWriter and reads them back with
 * LINQ to XML. One test covers a joint's beam loads and the load case list, and the other checks
 * that numbers are written culture-invariantly. In each test the file is loaded only after Save,
 * so every Write and AddLoadCase call must come before it.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using OpenRC;
using Xunit;

namespace OpenRC.Tests
{
    public class OpenRCWriterTests
    {
        [Fact]
        public void WritesModelWithJointLoadsAndLoadCasesThatReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var writer = new OpenRCWriter();
            writer.Initialize(path, "tests", "kip-in", "1", "US");
            // Start and end calls pair innermost first: Joints, Joint and Beam open, then close in
            // reverse order.
            writer.WriteStartElement(EElementType.Joints);
            writer.WriteStartElement(EElementType.Joint);
            writer.WriteStartElement(EElementType.Beam);
            // Traced against the assertions: 12.34 becomes 12.3, and 0.0005 is below 1e-3 so V3 is
            // absent. -0.05 comes out as -0.1, 0 leaves M22 absent, and 1234.0 is written with no
            // trailing zero.
            writer.WriteLoads1("2", 12.34, 0.0005, -0.05, 0, 1234.0);
            // An all-zero row writes no Load element, which is why Single finds only case 2.
            writer.WriteLoads1("3", 0, 0, 0, 0, 0);
            writer.WriteEndElement(EElementType.Beam);
            writer.WriteEndElement(EElementType.Joint);
            writer.WriteEndElement(EElementType.Joints);
            writer.AddLoadCase("2", "Live", "LL");
            // ID 1 is registered twice. Dead is kept over Other, and ID 1 sorts ahead of ID 2
            // although it was added later.
            writer.AddLoadCase("1", "Dead", "DL");
            writer.AddLoadCase("1", "Other", "XX");
            writer.Save();

            XElement model = XDocument.Load(path).Root;
            File.Delete(path);
            Assert.Equal("Model", model.Name.LocalName);
            Assert.Equal("OpenRC", (string)model.Attribute("FormatType"));
            Assert.Equal("kip-in", (string)model.Attribute("Units"));
            // Loads under the 1e-3 threshold are left out; values keep one decimal digit.
            var load = model.Descendants("Load").Single();
            Assert.Equal("2", (string)load.Attribute("LoadCaseID"));
            Assert.Equal("12.3", (string)load.Attribute("V2"));
            Assert.Null(load.Attribute("V3"));
            Assert.Equal("-0.1", (string)load.Attribute("Axial"));
            Assert.Null(load.Attribute("M22"));
            Assert.Equal("1234", (string)load.Attribute("M33"));
            // Load cases come out sorted by ID, the first registration of an ID winning.
            var cases = model.Element("Data").Element("LoadConditions").Elements("LoadCase").ToList();
            Assert.Equal(new[] { "1", "2" }, cases.Select(c => (string)c.Attribute("ID")));
            Assert.Equal("Dead", (string)cases[0].Attribute("Name"));
        }

        [Fact]
        public void NumbersAreWrittenWithAPeriod_WhateverTheMachinesCulture()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as the decimal separator, so a culture-dependent writer
            // would put 2,5 here.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var writer = new OpenRCWriter();
                writer.Initialize(path, "tests", "kN-m", "1", "DE");
                writer.WriteAttribute("Length", 2.5);
                writer.WriteElement("Depth", 0.75);
                writer.Save();
            }
            finally
            {
                // Restored in finally so that a failed write cannot leave later code on this
                // thread in German culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            XElement data = XDocument.Load(path).Root.Element("Data");
            File.Delete(path);
            Assert.Equal("2.5|0.75", (string)data.Attribute("Length") + "|" + (string)data.Element("Depth"));
        }
    }
}
