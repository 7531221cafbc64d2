/*
 * Loads the view-model component through the framework and runs each AS connection through its
 * view model and its data report. NewConnections builds a CDF in N and mm with the catalogue and
 * the structural type, loads ASConnections and then the view-model component, and returns a
 * connections list. The theories take each connection and view-model pair from Registered, create
 * the connection by its ConnectionAttribute class name, and check the view model's single load
 * zone and the report's balance. Two facts check report rows that one input shows or hides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using ASConnectionDesignVM.Connections;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace ASConnectionDesignVM.Tests
{
    /// <summary>
    /// The AS connections as 008's main class registers them (class, load sheet, joint, design
    /// parameters). That class is still out of 008's build (it waits on AS4100_98_Builder), so the
    /// tests register the same classes through this component; the designers are not needed to
    /// show or report a connection, and none is given.
    /// </summary>
    public class ASConnections : IConnectionDesignComponent
    {
        /// <summary>
        /// Only a label for the component; nothing in the tests reads it.
        /// </summary>
        string IConnectionDesignComponent.Name => "AS connections (008's registrations)";

        /// <summary>
        /// Each call pairs a connection class with its load table, joint and design parameter
        /// types. The load table type is the row type whose array the view-model theory writes. The
        /// BCW and BG classes take the OpV2 tables, which carry the opposite beam's shear, and the
        /// BCF classes take the plain ones.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterConnection<WebSidePlateBCF, LoadsV2Ax, SinglePlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<WebSidePlateBCW, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<WebSidePlateBG, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<AngleCleatBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<AngleCleatBCW, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<AngleCleatBG, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<EndPlateBCF, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<EndPlateBCW, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<EndPlateBG, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersAS>(null);
            // SeatedBCW takes LoadsV2OpV2, while its BCF counterpart below takes LoadsV2.
            Registry.RegisterConnection<SeatedBCW, LoadsV2OpV2, FlangeAnglesJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<SeatedBCF, LoadsV2, FlangeAnglesJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BearingPadBCF, LoadsV2, BearingPadJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BearingPadBCW, LoadsV2OpV2, BearingPadJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<FlangePlateBCF, LoadsStiffenerE, FlangePlateSimpleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<FlangePlateBCW, LoadsM3Ax, FlangePlateSimpleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BoltedEndPlateBCF, LoadsStiffenerE, BoltedEndPlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<MitredKneeBCF, LoadsMitredKnee, MitredKneeJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<BEPBeamSplice, LoadsMitredKnee, BEPlateBeamSpliceJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<DirectlyWeldedBeamSplice, LoadsM3Ax, DirectlyWeldedBeamSpliceJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<DirectlyWeldedColumnSplice, LoadsCM3Ax, DirectlyWeldedColumnSpliceJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<FlangePlateBeamSplice, LoadsM3Ax, FlangePlateBeamSpliceSimpleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<FlangePlateColumnSplice, LoadsCM3Ax, FlangePlateColumnSpliceSimpleJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<WeldedBeamColumnBCF, LoadsStiffenerE, DWJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<EndPlateCS, LoadsCM3Ax, EndPlateCSJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<TubularChordBranches, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJoint, DesignParametersAS>(null);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJointDXF, DesignParametersAS>(null);
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersAS>(null);
        }
    }

    /// <summary>
    /// The view-model component as the start loads it: CDF in N and mm with the start's catalogue,
    /// the structural type, the AS connections, then this component, each by assembly path and main
    /// class. Its view models and reports are reached as the connection pad and the reporter reach
    /// them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public partial class ViewModelTests
    {
        /// <summary>
        /// Records what the framework reports. Value names and values go into two parallel lists
        /// and table names into a third. Depth goes up at each TitleBegin and down at each
        /// TitleEnd, so a report whose titles all close ends at zero. Bitmaps and free text are
        /// ignored.
        /// </summary>
        internal class DataReport : IDataReporterCallback
        {
            /// <summary>
            /// Value adds to Names and Values together, so both lists stay index-aligned.
            /// </summary>
            public readonly List<string> Names = new List<string>();
            public readonly List<string> Values = new List<string>();
            public readonly List<string> Tables = new List<string>();
            /// <summary>
            /// A negative or non-zero depth after a report means TitleBegin and TitleEnd calls did
            /// not pair up.
            /// </summary>
            public int Depth;
            public void Bitmap(string Description, string FileName) { }
            public void Data(string Data) { }
            public void DataTable(string Name, IDataTable Data) { Tables.Add(Name); }
            public void TitleBegin(string Title) { Depth++; }
            public void TitleEnd() { Depth--; }
            public void Value(string Name, string Value) { Names.Add(Name); Values.Add(Value); }
        }

        /// <summary>
        /// Builds a whole framework on every call, so each test gets its own connections list and
        /// database. Units, culture and the image folder are set and the catalogue is pushed before
        /// the structural type and the two components are loaded.
        /// </summary>
        static IConnections NewConnections()
        {
            var cdf = new CDF();
            // The configuration's N_mm setting matches the base unit system registered next.
            cdf.Configuration.Units = EUnits.N_mm;
            // Registers the N and mm spec under this test assembly's name as the SI base system.
            BaseUnitSystem.Set("ASConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            // Fixes the culture the reports format with, so the reported strings do not depend on
            // the machine's settings.
            cdf.Configuration.Culture = "en-US";
            // Report images go to the temporary folder.
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            // ASConnections is loaded from this test assembly by its full type name, so the AS
            // connection classes get registered.
            cdf.LoadComponent(typeof(ASConnections).Assembly.Location, typeof(ASConnections).FullName);
            // The view-model component is loaded by its main class name from the assembly that
            // holds AngleCleatBCF_VM.
            cdf.LoadComponent(typeof(AngleCleatBCF_VM).Assembly.Location, "ASConnectionDesignVM.ASConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        static Guid New(IConnections Connections, Type ConnectionType)
        {
            // The connections list creates a connection by the class name in the type's
            // ConnectionAttribute, not by the type's name. GetCustomAttribute returns null for a
            // type without the attribute, so such a type would throw a NullReferenceException
            // here.
            return Connections.New(ConnectionType.GetCustomAttribute<ConnectionAttribute>().ClassName);
        }

        // Every class the component registers.
        public static IEnumerable<object[]> Registered()
        {
            // Each pair is a connection type and the view-model type that the component must
            // return for it. xUnit passes the two elements as the theory's two arguments.
            foreach (var types in new[]
            {
                new[] { typeof(WebSidePlateBCF), typeof(WebSidePlateBCF_VM) }, new[] { typeof(WebSidePlateBCW), typeof(WebSidePlateBCW_VM) },
                new[] { typeof(WebSidePlateBG), typeof(WebSidePlateBG_VM) }, new[] { typeof(AngleCleatBCF), typeof(AngleCleatBCF_VM) },
                new[] { typeof(AngleCleatBCW), typeof(AngleCleatBCW_VM) }, new[] { typeof(AngleCleatBG), typeof(AngleCleatBG_VM) },
                new[] { typeof(EndPlateBCF), typeof(EndPlateBCF_VM) }, new[] { typeof(EndPlateBCW), typeof(EndPlateBCW_VM) },
                new[] { typeof(EndPlateBG), typeof(EndPlateBG_VM) }, new[] { typeof(SeatedBCW), typeof(SeatedBCW_VM) },
                new[] { typeof(BoltGroup), typeof(BoltGroup_VM) }, new[] { typeof(FlangePlateBCF), typeof(FlangePlateBCF_VM) },
                new[] { typeof(FlangePlateBCW), typeof(FlangePlateBCW_VM) },
                new[] { typeof(BoltedEndPlateBCF), typeof(BoltedEndPlateBCF_VM) }, new[] { typeof(MitredKneeBCF), typeof(MitredKneeBCF_VM) },
                new[] { typeof(BEPBeamSplice), typeof(BEPBeamSplice_VM) }, new[] { typeof(DirectlyWeldedBeamSplice), typeof(DirectlyWeldedBeamSplice_VM) },
                new[] { typeof(DirectlyWeldedColumnSplice), typeof(DirectlyWeldedColumnSplice_VM) }, new[] { typeof(WeldedBeamColumnBCF), typeof(WeldedBeamColumnBCF_VM) },
                new[] { typeof(EndPlateCS), typeof(EndPlateCS_VM) }, new[] { typeof(EndPlateBS), typeof(EndPlateBS_VM) },
                new[] { typeof(TubularMitredKneeBCW), typeof(TubularMitredKneeBCW_VM) }, new[] { typeof(TubularChordBranches), typeof(TubularChordBranches_VM) },
                new[] { typeof(CapPlateCC), typeof(CapPlateCC_VM) }, new[] { typeof(BasePlate), typeof(BasePlate_VM) },
                new[] { typeof(SeatedBCF), typeof(SeatedBCF_VM) }, new[] { typeof(BearingPadBCF), typeof(BearingPadBCF_VM) },
                new[] { typeof(BearingPadBCW), typeof(BearingPadBCW_VM) }, new[] { typeof(WeldGroup), typeof(WeldGroup_VM) },
                new[] { typeof(FlangePlateBeamSplice), typeof(FlangePlateBeamSplice_VM) }, new[] { typeof(FlangePlateColumnSplice), typeof(FlangePlateColumnSplice_VM) },
            })
                yield return types;
        }

        [Theory]
        [MemberData(nameof(Registered))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(Type ConnectionType, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, ConnectionType);
            object connection = connections[id];
            // ViewModel returns the view model as an object. The cast checks the interface, and
            // IsType checks the exact type paired with the connection.
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            // Counts change notifications; the single load write below must raise exactly one.
            viewModel.DataValueChanged += (Sender, e) => changes++;

            // Set through the view model, the flag must show up on the connection itself.
            viewModel.Optimize = true;
            Assert.True(connections[id].Optimize);

            // The load table is the one zone: a row set through the zone's worksheet field, as the
            // property editor sets it, lands in the connection's own load table.
            IRegion[] regions = viewModel.Assemble();
            // Assert.Single returns the one element it checks, so the nested calls demand one
            // region with one zone and hand back that zone.
            IZone zone = Assert.Single(Assert.Single(regions).Zones);
            Assert.Same(regions[0], zone.Owner);
            // The zone's data exposes the rows as an array property named Loads. Its element type
            // differs per connection, so the row and the array are built through reflection.
            var field = zone.Data.GetType().GetProperty("Loads");
            Array rows = Array.CreateInstance(field.PropertyType.GetElementType(), 1);
            object row = Activator.CreateInstance(field.PropertyType.GetElementType());
            row.GetType().GetProperty("Description").SetValue(row, "ULS 1");
            rows.SetValue(row, 0);
            // Assigning a new array to the property is the write that must reach the connection's
            // table.
            field.SetValue(zone.Data, rows);

            // Read through reflection because each connection has its own load table type, which
            // only needs to be enumerable here.
            var loads = (IEnumerable)connection.GetType().GetProperty("Loads").GetValue(connection);
            object record = Assert.Single(loads);
            Assert.Equal("ULS 1", record.GetType().GetProperty("Description").GetValue(record));
            // Exactly one notification for the one assignment.
            Assert.Equal(1, changes);
        }

        // The framework builds each report from the connection and the joint its Design attribute
        // names; a report whose constructor takes another joint, or whose titles do not close, fails.
        [Theory]
        [MemberData(nameof(Registered))]
        public void DataReportRunsOnTheConnectionsJoint(Type ConnectionType, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, ConnectionType);
            var report = new DataReport();
            // The framework drives the callback with the connection's data; an exception from
            // building the report fails the theory.
            connections.DataReport(id, report);
            Assert.NotEmpty(report.Values);
            // A depth of zero shows every report title was closed.
            Assert.Equal(0, report.Depth);
        }

        [Fact]
        public void AngleCleatBGReportListsTheBeamBoltRowsOnlyWhenBolted()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(AngleCleatBG));
            var connection = (AngleCleatBG)connections[id];
            // The row count 7 is looked for as the string "7" among the report's values. The later
            // DoesNotContain holds only while no other reported value is also "7".
            connection.BeamPlateBoltsNrow = 7;

            // Bolted to the beam (the default): its input 34, the bolt rows, is listed.
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains("7", report.Values);

            // Welded to the beam: input 34 is off, and so is the row.
            connection.BeamPlateBoltsBolted = ConnectionTypes.Welded;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.DoesNotContain("7", report.Values);
        }

        [Fact]
        public void FlangePlateColumnSpliceReportListsTheWeldRowsOnlyWhenWeldedAtOneSide()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(FlangePlateColumnSplice));
            var connection = (FlangePlateColumnSplice)connections[id];

            // Bolted to both columns (the default): the spacing between the two bolt groups (its
            // input 22) is listed, the weld (29 to 32) is not.
            var report = new DataReport();
            connections.DataReport(id, report);
            // The report names its values by property name, so the checks use nameof on the
            // connection's properties.
            Assert.Contains(nameof(FlangePlateColumnSplice.FlangePlateSpaLongitudinalBetweenGroups), report.Names);
            Assert.DoesNotContain(nameof(FlangePlateColumnSplice.FlangePlateWeldSize), report.Names);

            // Welding at one side swaps which of the two inputs is listed.
            connection.WeldedAtOneSide = true;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.DoesNotContain(nameof(FlangePlateColumnSplice.FlangePlateSpaLongitudinalBetweenGroups), report.Names);
            Assert.Contains(nameof(FlangePlateColumnSplice.FlangePlateWeldSize), report.Names);
        }
    }
}
