/*
 * Loads the EN view-model component into a fresh connection-design framework and checks it the way
 * the host uses it. NewConnections builds that framework for each test and returns its connections
 * list. Each test creates a connection by the class name on its ConnectionAttribute, then drives
 * it through its view model or its data report. The theory checks, for every listed connection,
 * that the view model is the expected type, that Optimize passes through, and that a load row set
 * through the worksheet field reaches the connection. The two facts run data reports into
 * DataReport, which flattens reporter callbacks into text lines and a heading depth.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesignVM.Connections;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace ENConnectionDesignVM.Tests
{
    /// <summary>
    /// The EN view-model component as the start loads it: CDF in N and mm with the start's
    /// catalogue, the structural type, the EN design code (part 028), then this component, each by
    /// assembly path and main class. Its view models and reports are reached as the connection pad
    /// and the reporter reach them, through IConnections.ViewModel and DataReport. BEPlateBCF_VM,
    /// GPlateCBB_VM and GussetPlateTGB_VM build catalogue lists through ArticleCollectionFactory
    /// (WPF at run time): only their reports are run here.
    /// </summary>
    public class ComponentTests
    {
        /// <summary>
        /// Flattens reporter callbacks into Lines: plain data as it comes, a table by its name
        /// only, and a value as "Name = Value", the same form the assertions build. Bitmaps are
        /// dropped. Depth goes up on TitleBegin and down on TitleEnd, so a stray TitleEnd would
        /// take it below zero.
        /// </summary>
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public int Depth;
            public void Bitmap(string Description, string FileName) { }
            public void Data(string Data) { Lines.Add(Data); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void TitleBegin(string Title) { Depth++; }
            public void TitleEnd() { Depth--; }
            public void Value(string Name, string Value) { Lines.Add(Name + " = " + Value); }
        }

        /// <summary>
        /// Builds a new framework on each call, so connections never carry over between tests,
        /// though the base unit system is set through a static call under this assembly's owner
        /// name. Units, culture, report image folder and catalogue are all set before any type or
        /// component is loaded. The structural type is loaded before the two components, in the
        /// order the class summary gives. Only then is the connections list created from the
        /// factory.
        /// </summary>
        static IConnections NewConnections()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("ENConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // catalogue.txt is read from the folder the tests run from, so it has to sit beside
            // the test assembly. PushInto loads it into the framework's database.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // Each load names an assembly by the location of a type it contains, plus the full
            // name of the class to start in it.
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(GussetPlateTGB).Assembly.Location, "ENConnectionDesign.Framework.ENConnectionDesign");
            cdf.LoadComponent(typeof(GussetPlateTGB_VM).Assembly.Location, "ENConnectionDesignVM.ENConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        /// <summary>
        /// GetCustomAttribute returns null for a type without a ConnectionAttribute, and reading
        /// ClassName then throws NullReferenceException.
        /// </summary>
        static string ClassName(Type ConnectionType)
        {
            return ConnectionType.GetCustomAttribute<ConnectionAttribute>().ClassName;
        }

        /// <summary>
        /// Each case pairs a connection type with the view model type that IConnections.ViewModel
        /// must return for it.
        /// </summary>
        [Theory]
        [InlineData(typeof(CleatAngleBCF), typeof(CleatAngleBCF_VM))]
        [InlineData(typeof(CleatAngleBCW), typeof(CleatAngleBCW_VM))]
        [InlineData(typeof(CleatAngleBG), typeof(CleatAngleBG_VM))]
        [InlineData(typeof(FinPlateBCF), typeof(FinPlateBCF_VM))]
        [InlineData(typeof(FinPlateBCW), typeof(FinPlateBCW_VM))]
        [InlineData(typeof(FinPlateBG), typeof(FinPlateBG_VM))]
        [InlineData(typeof(EndPlateCS), typeof(EndPlateCS_VM))]
        [InlineData(typeof(EndPlateBS), typeof(EndPlateBS_VM))]
        [InlineData(typeof(EndPlateBCF), typeof(EndPlateBCF_VM))]
        [InlineData(typeof(EndPlateBCW), typeof(EndPlateBCW_VM))]
        [InlineData(typeof(EndPlateBG), typeof(EndPlateBG_VM))]
        [InlineData(typeof(BEPBeamSplice), typeof(BEPBeamSplice_VM))]
        [InlineData(typeof(WebCoverPlateBS), typeof(WebCoverPlateBS_VM))]
        [InlineData(typeof(WebCoverPlateCS), typeof(WebCoverPlateCS_VM))]
        [InlineData(typeof(FlangeCoverPlateBS), typeof(FlangeCoverPlateBS_VM))]
        [InlineData(typeof(FlangeCoverPlateCS), typeof(FlangeCoverPlateCS_VM))]
        [InlineData(typeof(CS4Angles), typeof(CS4Angles_VM))]
        [InlineData(typeof(FlangesWeldedBCF), typeof(FlangesWeldedBCF_VM))]
        [InlineData(typeof(FlangesWeldedBCW), typeof(FlangesWeldedBCW_VM))]
        [InlineData(typeof(FullyWeldedBCF), typeof(FullyWeldedBCF_VM))]
        [InlineData(typeof(FullyWeldedBCW), typeof(FullyWeldedBCW_VM))]
        [InlineData(typeof(BasePlate), typeof(BasePlate_VM))]
        [InlineData(typeof(BasePlateBiaxial), typeof(BasePlateBiaxial_VM))]
        [InlineData(typeof(BoltGroup), typeof(BoltGroup_VM))]
        [InlineData(typeof(WeldGroup), typeof(WeldGroup_VM))]
        [InlineData(typeof(TubularMitredKneeBCF), typeof(TubularMitredKneeBCF_VM))]
        [InlineData(typeof(TubularMitredKneeBCW), typeof(TubularMitredKneeBCW_VM))]
        [InlineData(typeof(CapPlateCC), typeof(CapPlateCC_VM))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(Type ConnectionType, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            Guid id = connections.New(ClassName(ConnectionType));
            // Taken before the view model exists, so the final check proves the view model writes
            // into this same connection object.
            object connection = connections[id];
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            // The handler is attached before Optimize is set, and the count must end at 1. So
            // setting Optimize raises no DataValueChanged, and the load assignment raises exactly
            // one.
            viewModel.DataValueChanged += (Sender, e) => changes++;

            viewModel.Optimize = true;
            Assert.True(connections[id].Optimize);

            // The load table is the one zone: a row set through the zone's worksheet field, as the
            // property editor sets it, lands in the connection's own load table.
            IRegion[] regions = viewModel.Assemble();
            IZone zone = Assert.Single(Assert.Single(regions).Zones);
            // The zone's data type differs from one connection to the next, so Loads is found by
            // reflection. It is an array, and its element type is the row type the editor would
            // create.
            var field = zone.Data.GetType().GetProperty("Loads");
            // A one-element array holding a row built by the row type's parameterless constructor,
            // with only Description set.
            Array rows = Array.CreateInstance(field.PropertyType.GetElementType(), 1);
            object row = Activator.CreateInstance(field.PropertyType.GetElementType());
            row.GetType().GetProperty("Description").SetValue(row, "ULS 1");
            rows.SetValue(row, 0);
            field.SetValue(zone.Data, rows);

            // Loads on the connection is only known to be enumerable. Assert.Single fails unless
            // exactly one record is there.
            var loads = (IEnumerable)connection.GetType().GetProperty("Loads").GetValue(connection);
            object record = Assert.Single(loads);
            Assert.Equal("ULS 1", record.GetType().GetProperty("Description").GetValue(record));
            Assert.Equal(1, changes);
        }

        [Fact]
        public void BasePlateBiaxialDataReportShowsTheLugWidthOnlyWhileItIsAnInput()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New(ClassName(typeof(BasePlateBiaxial)));
            var connection = (BasePlateBiaxial)connections[id];
            // A lug key with its own width makes the width an input, so its row is expected in the
            // report.
            connection.ShearKeyType = ShearKeyType.Lug;
            connection.ConsiderShearLugWidthAsBasePlate = false;
            // 150 becomes a length through DataType.Length. The expected row shows the stored
            // value back in the unit system with ToSmartString, so it matches the report's own
            // formatting.
            connection.ShearLugWidth = 150.0.FromDataType(DataType.Length);
            string widthRow = ENStrings.LABEL_SCR_00000059 + " = " + connection.ShearLugWidth.ToUnitSystem().ToSmartString();

            // Each run gets a new DataReport, since Lines only grows.
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains(widthRow, report.Lines);
            Assert.Equal(0, report.Depth);

            // Taking the lug width from the plate makes variable 74 inactive: its row goes.
            connection.ConsiderShearLugWidthAsBasePlate = true;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.DoesNotContain(widthRow, report.Lines);
            // The flag that took over is still reported, as its yes/no text.
            Assert.Contains(ENStrings.LABEL_SCR_00000058 + " = " + true.ToYesNoString(), report.Lines);
        }

        [Fact]
        public void GussetPlateTGBDataReportListsTheChordAndBranchInputs()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New(ClassName(typeof(GussetPlateTGB)));
            var connection = (GussetPlateTGB)connections[id];
            // The chord section and the branch flag are set straight on the connection, and the
            // report must echo both, the flag through ToYesNoString.
            connection.Chord_Section = "HEA200";
            connection.HasULBranch = false;

            var report = new DataReport();
            connections.DataReport(id, report);

            Assert.Contains(ENStrings.LABEL_SCR_00000048 + " = HEA200", report.Lines);
            Assert.Contains(ENStrings.LABEL_JOA_00000009 + " = " + false.ToYesNoString(), report.Lines);
            // Every group heading begun is ended.
            Assert.Equal(0, report.Depth);
        }
    }
}
