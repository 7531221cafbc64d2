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
using CSAConnectionDesign.Connections;
using CSAConnectionDesignVM.Connections;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace CSAConnectionDesignVM.Tests
{
    /// <summary>
    /// The view-model component as the start loads it: CDF in N and mm with the start's catalogue,
    /// the structural type, the CSA design code (part 024), then this component, each by assembly
    /// path and main class. Its view models and reports are reached as the connection pad and the
    /// reporter reach them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public class ViewModelTests
    {
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Values = new List<string>();
            public int Depth;
            public void Bitmap(string Description, string FileName) { }
            public void Data(string Data) { }
            public void DataTable(string Name, IDataTable Data) { }
            public void TitleBegin(string Title) { Depth++; }
            public void TitleEnd() { Depth--; }
            public void Value(string Name, string Value) { Values.Add(Name + " = " + Value); }
        }

        internal static IConnections NewConnections()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("CSAConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(AngleCleatBCF).Assembly.Location, "CSAConnectionDesign.Framework.CSAConnectionDesign");
            cdf.LoadComponent(typeof(AngleCleatBCF_VM).Assembly.Location, "CSAConnectionDesignVM.CSAConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        static Guid New(IConnections Connections, Type ConnectionType)
        {
            return Connections.New(ConnectionType.GetCustomAttribute<ConnectionAttribute>().ClassName);
        }

        // The classes the component registers whose view model holds the load table only; GPlateCBB_VM
        // and GussetPlateTGB_VM build catalogue lists through ArticleCollectionFactory (WPF). BEPBeamSplice
        // is left out: 024 registers no such connection yet.
        public static IEnumerable<object[]> Registered()
        {
            foreach (var types in new[]
            {
                new[] { typeof(AngleCleatBCF), typeof(AngleCleatBCF_VM) }, new[] { typeof(AngleCleatBCW), typeof(AngleCleatBCW_VM) },
                new[] { typeof(AngleCleatBG), typeof(AngleCleatBG_VM) }, new[] { typeof(SinglePlateBCF), typeof(SinglePlateBCF_VM) },
                new[] { typeof(SinglePlateBCW), typeof(SinglePlateBCW_VM) }, new[] { typeof(SinglePlateBG), typeof(SinglePlateBG_VM) },
                new[] { typeof(EPShearBCF), typeof(EPShearBCF_VM) }, new[] { typeof(EPShearBCW), typeof(EPShearBCW_VM) },
                new[] { typeof(EPShearBG), typeof(EPShearBG_VM) }, new[] { typeof(FlangePlateBCF), typeof(FlangePlateBCF_VM) },
                new[] { typeof(FlangePlateBCW), typeof(FlangePlateBCW_VM) }, new[] { typeof(BoltedEndPlateBCF), typeof(BoltedEndPlateBCF_VM) },
                new[] { typeof(MitredKneeBCF), typeof(MitredKneeBCF_VM) },
                new[] { typeof(BasePlate), typeof(BasePlate_VM) }, new[] { typeof(WeldedBeamToColumnBCF), typeof(WeldedBeamToColumnBCF_VM) },
                new[] { typeof(FlangePlateColumnSplice), typeof(FlangePlateColumnSplice_VM) }, new[] { typeof(FlangePlateBeamSplice), typeof(FlangePlateBeamSplice_VM) },
                new[] { typeof(WebCoverPlateBS), typeof(WebCoverPlateBS_VM) }, new[] { typeof(WebCoverPlateCS), typeof(WebCoverPlateCS_VM) },
                new[] { typeof(SeatedBCF), typeof(SeatedBCF_VM) }, new[] { typeof(SeatedBCW), typeof(SeatedBCW_VM) },
                new[] { typeof(BearingPadBCF), typeof(BearingPadBCF_VM) }, new[] { typeof(BearingPadBCW), typeof(BearingPadBCW_VM) },
                new[] { typeof(BoltGroup), typeof(BoltGroup_VM) }, new[] { typeof(WeldGroup), typeof(WeldGroup_VM) },
                new[] { typeof(EndPlateCS), typeof(EndPlateCS_VM) }, new[] { typeof(EndPlateBS), typeof(EndPlateBS_VM) },
                new[] { typeof(TubularMitredKneeBCF), typeof(TubularMitredKneeBCF_VM) }, new[] { typeof(TubularMitredKneeBCW), typeof(TubularMitredKneeBCW_VM) },
                new[] { typeof(CapPlateCC), typeof(CapPlateCC_VM) },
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
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            viewModel.DataValueChanged += (Sender, e) => changes++;

            viewModel.Optimize = true;
            Assert.True(connections[id].Optimize);

            // The load table is the one zone: a row set through the zone's worksheet field, as the
            // property editor sets it, lands in the connection's own load table.
            IRegion[] regions = viewModel.Assemble();
            IZone zone = Assert.Single(Assert.Single(regions).Zones);
            var field = zone.Data.GetType().GetProperty("Loads");
            Array rows = Array.CreateInstance(field.PropertyType.GetElementType(), 1);
            object row = Activator.CreateInstance(field.PropertyType.GetElementType());
            row.GetType().GetProperty("Description").SetValue(row, "ULS 1");
            rows.SetValue(row, 0);
            field.SetValue(zone.Data, rows);

            var loads = (IEnumerable)connection.GetType().GetProperty("Loads").GetValue(connection);
            object record = Assert.Single(loads);
            Assert.Equal("ULS 1", record.GetType().GetProperty("Description").GetValue(record));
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
            connections.DataReport(id, report);
            Assert.NotEmpty(report.Values);
            Assert.Equal(0, report.Depth);
        }

        [Fact]
        public void AngleCleatBCFReportListsTheBeamBoltRowsOnlyWhenBolted()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(AngleCleatBCF));
            var connection = (AngleCleatBCF)connections[id];
            connection.BeamPlateBoltsNrow = 7;

            // Bolted to the beam (the default): its input 32, the bolt rows, is listed under the
            // caption VariableName gives it (its own key: no text is given for it).
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains("LABEL_DEP_00000032 = 7", report.Values);

            // Welded to the beam: input 32 is off, and so is the row.
            connection.BeamPlateBoltsBolted = ConnectionTypes.Welded;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.DoesNotContain("LABEL_DEP_00000032 = 7", report.Values);
        }
    }
}
