/*
 * Checks that the connection view models and data reports reach the connection model through the
 * framework. NewConnections builds a new CDF for each test in N and mm, pushes the catalogue from
 * the test output folder into its database, loads the structural type and then the two components
 * by assembly path and main class, and returns the connections list. The theory creates each
 * listed connection by class name, checks the type of its view model, and writes a load row
 * through the single zone by reflection while counting change events. The report test switches the
 * cleat's beam-side connection type and reads the lines collected by DataReport.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using General.Core;
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using General.DesktopControls.RegionZonesControl;
using JalsaLiaVM.Connections;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace JalsaLiaVM.Tests
{
    /// <summary>
    /// The view-model component as the start loads it: CDF in N and mm with the start's catalogue,
    /// the structural type, the BS design code (part 017), then this component, each by assembly
    /// path and main class. Its view models and reports are reached as the connection pad and the
    /// reporter reach them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public class ViewModelTests
    {
        /// <summary>
        /// Keeps only the text from Data, the names from DataTable and the "Name = Value" pairs
        /// from Value; titles and bitmaps are dropped, so assertions must match the exact "label =
        /// value" form.
        /// </summary>
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public void Bitmap(string Description, string FileName) { }
            public void Data(string Data) { Lines.Add(Data); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void TitleBegin(string Title) { }
            public void TitleEnd() { }
            public void Value(string Name, string Value) { Lines.Add(Name + " = " + Value); }
        }

        /// <summary>
        /// Each call builds a new CDF and a new connections list, so a connection made in one test
        /// is not seen by another.
        /// </summary>
        static IConnections NewConnections()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("JalsaLiaVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // catalogue.txt must sit next to the test assembly; the report test assumes S355 is
            // among its materials.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(JalsaLia.Connections.CleatAngleBCF).Assembly.Location, "JalsaLia.Framework.JalsaLia");
            cdf.LoadComponent(typeof(CleatAngleBCF_VM).Assembly.Location, "JalsaLiaVM.JalsaLiaVM");
            return cdf.Factory.CreateConnectionsList();
        }

        [Theory]
        [InlineData("Bentley.BS.CleatAngleBCF", typeof(CleatAngleBCF_VM))]
        [InlineData("Bentley.BS.CleatAngleBCW", typeof(CleatAngleBCW_VM))]
        [InlineData("Bentley.BS.CleatAngleBG", typeof(CleatAngleBG_VM))]
        [InlineData("Bentley.BS.FinPlateBCF", typeof(FinPlateBCF_VM))]
        [InlineData("Bentley.BS.FinPlateBCW", typeof(FinPlateBCW_VM))]
        [InlineData("Bentley.BS.FinPlateBG", typeof(FinPlateBG_VM))]
        [InlineData("Bentley.BS.WebCoverPlateBS", typeof(WebCoverPlateBS_VM))]
        [InlineData("Bentley.BS.WebCoverPlateCS", typeof(WebCoverPlateCS_VM))]
        [InlineData("Bentley.BS.FlangeCoverPlateBS", typeof(FlangeCoverPlateBS_VM))]
        [InlineData("Bentley.BS.FlexibleEndPlateBCF", typeof(FlexibleEndPlateBCF_VM))]
        [InlineData("Bentley.BS.FlexibleEndPlateBCW", typeof(FlexibleEndPlateBCW_VM))]
        [InlineData("Bentley.BS.FlexibleEndPlateBG", typeof(FlexibleEndPlateBG_VM))]
        [InlineData("Bentley.BS.BEPlateBSBCF", typeof(BEPlateBSBCF_VM))]
        [InlineData("Bentley.BS.BEPBeamSpliceBS", typeof(BEPBeamSpliceBS_VM))]
        [InlineData("Bentley.BS.FlangeCoverPlateCS", typeof(FlangeCoverPlateCS_VM))]
        [InlineData("Bentley.BS.FlangesWeldedBSBCF", typeof(FlangesWeldedBSBCF_VM))]
        [InlineData("Bentley.BS.FlangesWeldedBSBCW", typeof(FlangesWeldedBSBCW_VM))]
        [InlineData("Bentley.BS.FullyWeldedBSBCF", typeof(FullyWeldedBSBCF_VM))]
        [InlineData("Bentley.BS.FullyWeldedBSBCW", typeof(FullyWeldedBSBCW_VM))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(string ClassName, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            // New takes the connection's class name and returns the Guid that the indexer,
            // ViewModel and DataReport all use.
            Guid id = connections.New(ClassName);
            object connection = connections[id];
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            // The count is checked only at the end: after Optimize is set and one load row is
            // written, it must be exactly 1, so together the two edits raise a single
            // DataValueChanged.
            viewModel.DataValueChanged += (Sender, e) => changes++;

            viewModel.Optimize = true;
            // Setting Optimize on the view model must reach the connection held in the list.
            Assert.True(connections[id].Optimize);

            // The load table is the one zone: a row set through the zone's worksheet field, as the
            // property editor sets it, lands in the connection's own load table.
            IRegion[] regions = viewModel.Assemble();
            // Assert.Single fails unless Assemble returns exactly one region holding exactly one
            // zone; that zone's Owner must be the same region object.
            IZone zone = Assert.Single(Assert.Single(regions).Zones);
            Assert.Same(regions[0], zone.Owner);
            // The zone's data type is not known here, so the Loads property is found by
            // reflection, and its array element type gives the row type; the one-row array then
            // replaces the whole field.
            var field = zone.Data.GetType().GetProperty("Loads");
            Array rows = Array.CreateInstance(field.PropertyType.GetElementType(), 1);
            object row = Activator.CreateInstance(field.PropertyType.GetElementType());
            row.GetType().GetProperty("Description").SetValue(row, "ULS 1");
            rows.SetValue(row, 0);
            field.SetValue(zone.Data, rows);

            // The connection's own Loads, also read by reflection, must hold exactly the one row,
            // with its Description carried across unchanged.
            var loads = (IEnumerable)connection.GetType().GetProperty("Loads").GetValue(connection);
            object record = Assert.Single(loads);
            Assert.Equal("ULS 1", record.GetType().GetProperty("Description").GetValue(record));
            Assert.Equal(1, changes);
        }

        [Fact]
        public void CleatAngleBCFDataReportListsTheActiveInputs()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.BS.CleatAngleBCF");
            var connection = (CleatAngleBCF)connections[id];
            connection.BeamPlateMaterial = "S355";
            // Both values are set directly on the model; the report reads them back through the
            // connections list under the BSStrings labels.
            connection.BeamPlateBoltsNrow = 3;

            // Bolted to the beam (the default): the beam-side bolt rows are listed.
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains(BSStrings.LABEL_SCR_00000012 + " = S355", report.Lines);
            Assert.Contains(BSStrings.LABEL_SCR_00000067 + " = 3", report.Lines);

            // Welded to the beam: the connection's input 29 (the rows) is off, and so is the row.
            connection.BeamPlateBoltsBolted = ConnectionTypes.Welded;
            // A new collector is used so that lines from the first report cannot satisfy the
            // second check.
            report = new DataReport();
            connections.DataReport(id, report);
            // Only the rows line is checked for absence; the material line is not checked again.
            Assert.DoesNotContain(BSStrings.LABEL_SCR_00000067 + " = 3", report.Lines);
        }
    }
}
