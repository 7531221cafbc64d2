using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using General.ControlsBuilder.Worksheet;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace AISCTrussConnectionDesignVM.Tests
{
    /// <summary>
    /// The view-model component as the start loads it: CDF in N and mm with the start's catalogue,
    /// the structural type, the AISC truss design code, then this component, each by assembly path
    /// and main class. The view model and report are reached as the connection pad and the
    /// reporter reach them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public class ViewModelTests
    {
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public void Bitmap(string Description, string FileName) { }
            public void Data(string Data) { Lines.Add(Data); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void TitleBegin(string Title) { Lines.Add("[" + Title); }
            public void TitleEnd() { Lines.Add("]"); }
            public void Value(string Name, string Value) { Lines.Add(Name + " = " + Value); }
        }

        static IConnections NewConnections()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("AISCTrussConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(TubularChordBranches).Assembly.Location, "AISCTrussConnectionDesign.AISCTrussConnectionDesign");
            cdf.LoadComponent(typeof(TubularChordBranches_VM).Assembly.Location, "AISCTrussConnectionDesignVM.AISCTrussConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        [Fact]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AISC.TubularChordBranches");
            var viewModel = Assert.IsType<TubularChordBranches_VM>(connections.ViewModel(id));
            int changes = 0;
            viewModel.DataValueChanged += (Sender, e) => changes++;

            viewModel.Name = "CHB-1";
            Assert.Equal("CHB-1", connections[id].Name);

            // The load table is the one zone: its rows are edited as the property editor edits
            // them, through the zone's worksheet field.
            IZone zone = Assert.Single(Assert.Single(viewModel.Assemble()).Zones);
            var row = new LoadsChordBranchesRecord_VM { Description = "D+L" };
            zone.Data.GetType().GetProperty("Loads").SetValue(zone.Data, new[] { row });

            LoadsChordBranches loads = ((TubularChordBranches)connections[id]).Loads;
            Assert.Equal(1, loads.Count);
            Assert.Equal("D+L", loads[0].Description);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void LoadGridShowsEveryHeldValueInItsColumnsUnits()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AISC.TubularChordBranches");
            LoadsChordBranches loads = ((TubularChordBranches)connections[id]).Loads;
            loads.Data = new ILoadsChordBranchesRecord[] { new LoadsChordBranchesRecord { RightChordMoment = Quantity.FromF_L(5, ForceUnit.KiloNewton, LengthUnit.Meter) } };
            LoadsChordBranchesRecord_VM[] rows = new LoadsChordBranches_VM(loads).Records;

            // The grid shows, copies and reads each cell in the units of its column's example value.
            foreach (var column in new WorksheetStructureConstructor().CreateFromCollectionType(rows).Columns.OfType<QuantityColumnData>())
            {
                Quantity held = column.LinkedData.GetValue(rows[0]);
                Assert.Equal(held.ToDouble(), held.TransformedTo(column.QuantityData.ExampleValue).ToDouble(), 6);
            }
            Assert.Equal(5e6, rows[0].RightChordMoment.ToDouble(), 6);
        }

        [Fact]
        public void DataReportListsTheBranchesPresent()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AISC.TubularChordBranches");
            var connection = (TubularChordBranches)connections[id];
            connection.HasUL = true;

            var report = new DataReport();
            connections.DataReport(id, report);
            // Upper right and upper left branches: a K joint on top, gapped by default (1 in), so
            // its gap is reported and its overlap is not; the lower branches' sections are empty.
            Assert.Contains("TopGap = " + Quantity.ParsePersistenceString("1 in").ToUnitSystem().ToSmartString(), report.Lines);
            Assert.DoesNotContain(report.Lines, line => line.StartsWith("TopOverlap"));
            Assert.Contains(LanguageReport.SlopeAngle + " = " + 45.0.ToSmartString(DataType.MiscSmallAngle), report.Lines);
            int lower = report.Lines.IndexOf("[HasLL");
            Assert.Equal("]", report.Lines[lower + 1]);
        }
    }
}
