/*
 * Each test builds its own connections list with NewConnections, so no CDF or state is shared
 * between tests. It creates a flange or web splice plate connection and then either edits it
 * through its view model or runs its data report. DataReport turns what a report writes into text
 * lines, and the asserts search those lines for "label = value" pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using AASHTOConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace AASHTOConnectionDesignVM.Tests
{
    /// <summary>
    /// The view-model component as the start loads it: CDF in N and mm with the start's catalogue,
    /// the structural type, the AASHTO design code, then this component, each by assembly path and
    /// main class. Its view models and reports are reached as the connection pad and the reporter
    /// reach them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public class ViewModelTests
    {
        /// <summary>
        /// Keeps only what the asserts read: Data text as written, table names, and each Value as
        /// "Name = Value", the exact form the report tests match on. Titles and bitmaps are
        /// dropped.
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
        /// Every call returns a fresh list on a new CDF. The units, culture, image folder and
        /// catalogue are all set before the structural type and the two components are loaded.
        /// </summary>
        static IConnections NewConnections()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            // Registers an SI base unit system under this assembly's name, in newtons,
            // millimetres, kilograms, degrees, Celsius and seconds, to match the N_mm units set on
            // the configuration just above.
            BaseUnitSystem.Set("AASHTOConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            // Images a report writes go to the system temp folder, so no extra folder has to exist
            // beside the tests.
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // The catalogue is read from the test output folder, so catalogue.txt must be copied
            // there or every test here fails in setup.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // Taking each path from a referenced type's assembly makes the load follow wherever
            // the build placed that assembly.
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(WebSplicePlate).Assembly.Location, "AASHTOConnectionDesign.Framework.AASHTOConnectionDesign");
            cdf.LoadComponent(typeof(WebSplicePlate_VM).Assembly.Location, "AASHTOConnectionDesignVM.AASHTOConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        /// <summary>
        /// Runs once per splice plate kind, pairing the class name given to New with the type that
        /// ViewModel must return for it.
        /// </summary>
        [Theory]
        [InlineData("Bentley.AASHTO.FlangeSplicePlate", typeof(FlangeSplicePlate_VM))]
        [InlineData("Bentley.AASHTO.WebSplicePlate", typeof(WebSplicePlate_VM))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(string ClassName, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            Guid id = connections.New(ClassName);
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            // The handler is attached before Optimize is set, so the final count of one needs two
            // things: setting Optimize and calling Assemble raise nothing, and replacing the loads
            // raises exactly once.
            viewModel.DataValueChanged += (Sender, e) => changes++;

            // Optimize passes straight through to the wrapped connection, as the next assert
            // checks.
            viewModel.Optimize = true;
            Assert.True(connections[id].Optimize);

            // The load table is the one zone: its rows are edited as the property editor edits
            // them, through the zone's worksheet field.
            IRegion[] regions = viewModel.Assemble();
            IZone zone = Assert.Single(Assert.Single(regions).Zones);
            Assert.Same(regions[0], zone.Owner);
            Assert.IsAssignableFrom<RegionZoneViewModel>(zone.Data);
            var row = new LoadsV2M3AxRecord_VM { Description = "Strength I" };
            // Set by reflection because the zone data is typed only as RegionZoneViewModel here.
            // The property is found by name on the runtime type, so renaming Loads gives a
            // NullReferenceException at run time, not a compile error. The one-row array replaces
            // the whole table.
            zone.Data.GetType().GetProperty("Loads").SetValue(zone.Data, new[] { row });

            // The two kinds expose their loads on different interfaces. Anything that is not a web
            // splice plate is cast to a flange one, which matches the theory's two cases.
            LoadsV2M3Ax loads = connections[id] is IWebSplicePlate web ? web.Loads : ((IFlangeSplicePlate)connections[id]).Loads;
            Assert.Equal(1, loads.Count);
            Assert.Equal("Strength I", loads[0].Description);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void WebSplicePlateDataReportListsTheActiveInputs()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AASHTO.WebSplicePlate");
            var connection = (WebSplicePlate)connections[id];
            // Different row counts on the two sides let the report show which side's value it
            // printed: 5 for the left, 4 for the right.
            connection.LMemberPlateBoltsNrow = 5;
            connection.RMemberPlateBoltsNrow = 4;

            var report = new DataReport();
            connections.DataReport(id, report);
            // A symmetrical connection (the default) reports the left plate's bolts only.
            Assert.Contains(AASHTOStrings.LABEL_SCR_00000284 + " = 5", report.Lines);
            Assert.DoesNotContain(AASHTOStrings.LABEL_SCR_00000291 + " = 4", report.Lines);

            // With symmetry off, the right plate's bolts must now appear. The left-side line is
            // not checked again.
            connection.SymmetricalConnection = false;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains(AASHTOStrings.LABEL_SCR_00000291 + " = 4", report.Lines);
        }

        [Fact]
        public void FlangeSplicePlateDataReportEndsWithThePlateSizes()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AASHTO.FlangeSplicePlate");

            var report = new DataReport();
            connections.DataReport(id, report);
            // The plate sizes come from the joint the connection fills, as lengths.
            Assert.Contains(report.Lines, line => line.StartsWith(AASHTOStrings.LABEL_SER_00000004 + " = "));
            // Only the label and separator are matched, so the test holds whatever sizes the
            // default connection gives.
            Assert.Contains(report.Lines, line => line.StartsWith(AASHTOStrings.LABEL_SER_00000008 + " = "));
        }
    }
}
