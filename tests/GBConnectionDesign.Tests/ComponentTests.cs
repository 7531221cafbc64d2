using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using GBConnectionDesign.Connections;
using GBConnectionDesignVM.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace GBConnectionDesign.Tests
{
    /// <summary>
    /// The GB component (049) and its view-model component (031) as the start loads them: CDF in N
    /// and mm with the start's catalogue, the structural type, then both components by assembly path
    /// and main class. The view models and reports are reached as the connection pad and the
    /// reporter reach them, through IConnections.ViewModel and DataReport.
    /// </summary>
    public class ComponentTests
    {
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Values = new List<string>();
            public readonly Dictionary<string, string> Named = new Dictionary<string, string>();
            public readonly List<string> Bitmaps = new List<string>();
            public int Depth, Titles;
            public void Bitmap(string Description, string FileName) { Bitmaps.Add(FileName); }
            public void Data(string Data) { }
            public void DataTable(string Name, IDataTable Data) { }
            public void TitleBegin(string Title) { Depth++; Titles++; }
            public void TitleEnd() { Depth--; }
            public void Value(string Name, string Value) { Values.Add(Value); Named[Name] = Value; }
        }

        static IConnections NewConnections()
        {
            return NewConnections(out _, out _);
        }

        static IConnections NewConnections(out ISteelFrameConnectionElements Elements, out GBConnectionDesign.Framework.GBConnectionDesign Component)
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("GBConnectionDesign.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            Elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            Component = (GBConnectionDesign.Framework.GBConnectionDesign)cdf.LoadComponent(typeof(SPlateBCF).Assembly.Location, "GBConnectionDesign.Framework.GBConnectionDesign");
            cdf.LoadComponent(typeof(SPlateBCF_VM).Assembly.Location, "GBConnectionDesignVM.GBConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        static Guid New(IConnections Connections, Type ConnectionType)
        {
            return Connections.New(ConnectionType.GetCustomAttribute<ConnectionAttribute>().ClassName);
        }

        // Every class the two components register.
        public static IEnumerable<object[]> Registered()
        {
            foreach (Type type in new[]
            {
                typeof(CAngleBCF), typeof(CAngleBCW), typeof(CAngleBG), typeof(EndPlateCS), typeof(SPlateBCF), typeof(SPlateBCW),
                typeof(SPlateBG), typeof(FPlatesBCF), typeof(FPlatesBCW), typeof(FPlatesBG), typeof(DWeldedBCF), typeof(DWeldedBCW),
                typeof(MEPlateBCF), typeof(BasePlate), typeof(GPlateCBB), typeof(GPlateBP), typeof(SPlateBSBS), typeof(SPlateBSCS),
                typeof(WebCoverPlateBS), typeof(WebCoverPlateCS), typeof(FlangeCoverPlateBS), typeof(FlangeCoverPlateCS),
            })
                yield return new object[] { type, typeof(SPlateBCF_VM).Assembly.GetType("GBConnectionDesignVM.Connections." + type.Name + "_VM") };
        }

        // The classes whose view model is the load table alone: GPlateBP's and GPlateCBB's zones build
        // catalogue lists (ArticleCollectionFactory), which Mono cannot create.
        public static IEnumerable<object[]> LoadTableOnly()
        {
            foreach (object[] data in Registered())
                if ((Type)data[0] != typeof(GPlateBP) && (Type)data[0] != typeof(GPlateCBB))
                    yield return data;
        }

        [Theory]
        [MemberData(nameof(LoadTableOnly))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(Type ConnectionType, Type ViewModelType)
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, ConnectionType);
            object connection = connections[id];
            var viewModel = (IConnectionViewModel)connections.ViewModel(id);
            Assert.IsType(ViewModelType, viewModel);
            int changes = 0;
            viewModel.DataValueChanged += (Sender, e) => changes++;

            // The load table is the one zone: a row set through the zone's worksheet field, as the
            // property editor sets it, lands in the connection's own load table.
            IZone zone = Assert.Single(Assert.Single(viewModel.Assemble()).Zones);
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
            // The column splice end plate's joint describes its plate for tube columns only.
            if (connections[id] is EndPlateCS endPlate)
                endPlate.ColumnSection = "HSS8X8X1/2";
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.True(report.Titles > 0);
            Assert.Equal(0, report.Depth);
        }

        // Each field of GPlateBP's view-model zones edits the connection's variable of the field's ID:
        // the connection names that variable with the field's own label. The view model itself is
        // not created (its zones build catalogue lists); its fields are read from its types.
        [Fact]
        public void GPlateBPViewModelFieldsTakeTheConnectionsVariableIDs()
        {
            IConnections connections = NewConnections();
            object connection = connections[New(connections, typeof(GPlateBP))];
            MethodInfo variableName = typeof(CDFConnection).GetMethod("VariableName", BindingFlags.Instance | BindingFlags.NonPublic);
            int fields = 0;
            foreach (Type zone in typeof(GPlateBP_VM).GetNestedTypes(BindingFlags.NonPublic))
            {
                if (zone.Name == "LoadsZone")
                    continue;
                foreach (PropertyInfo property in zone.GetProperties())
                {
                    PropertyAttribute field = property.GetCustomAttribute<PropertyAttribute>();
                    if (field == null)
                        continue;
                    Assert.Equal(field.LabelResourceKey, variableName.Invoke(connection, new object[] { field.Id }));
                    fields++;
                }
            }
            Assert.Equal(284, fields);
        }

        // GPlateCBB's zones are read from their types (they build catalogue lists): each field has an ID
        // of its own across the view model, and each visibility switch names a field of its zone.
        [Fact]
        public void GPlateCBBViewModelFieldsHaveDistinctIDs()
        {
            var ids = new HashSet<int>();
            foreach (Type zone in typeof(GPlateCBB_VM).GetNestedTypes(BindingFlags.NonPublic))
            {
                var zoneIds = new HashSet<int>();
                foreach (PropertyInfo property in zone.GetProperties())
                {
                    PropertyAttribute field = property.GetCustomAttribute<PropertyAttribute>();
                    if (field != null)
                    {
                        Assert.True(ids.Add(field.Id), property.Name);
                        zoneIds.Add(field.Id);
                    }
                }
                foreach (PropertyInfo property in zone.GetProperties())
                {
                    PropertyVisibleAttribute visible = property.GetCustomAttribute<PropertyVisibleAttribute>();
                    if (visible != null)
                        Assert.True(zoneIds.Contains(visible.Index), property.Name);
                }
            }
            Assert.Equal(825, ids.Count);
        }

        // The anchor rods' yield and ultimate strengths come from the joint as plain numbers in N/mm2
        // (345 and 450 for the catalogue's A992) and print as stresses, as EN's and IS's do.
        [Theory]
        [InlineData(typeof(BasePlate))]
        [InlineData(typeof(GPlateBP))]
        public void BasePlateReportsPrintTheAnchorStrengthsAsStresses(Type ConnectionType)
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, ConnectionType);
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Equal("34500 N/cm2", report.Named[GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000004B]);
            Assert.Equal("45000 N/cm2", report.Named[GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000004C]);
        }

        [Fact]
        public void AGBConnectionWithLoadsHasNoDesign()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(SPlateBCF));
            var connection = (SPlateBCF)connections[id];
            int row = connection.Loads.Append();
            connection.Loads[row].V2 = Quantity.FromF(100000, GlobalUnitSystem.Force.Unit);

            Assert.Null(connections.Design(id));
        }

        [Fact]
        public void SinglePlateReportDrawsTheSketchOfItsSupportsShape()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(SPlateBCF));
            var connection = (SPlateBCF)connections[id];
            connection.SupportSection = "W14X90";
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Equal(new[] { "CnxSinglePlateColFlange.bmp" }, report.Bitmaps);

            connection.SupportSection = "HSS8X8X1/2";
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.Equal(new[] { "CnxSinglePlateColFlangeHSSRect.bmp" }, report.Bitmaps);
        }

        // The GB connections take their AISC counterparts' model joints and joint design data; the
        // component's conversor fills the load table from the beam's end forces.
        [Fact]
        public void ModelJointGivesTheSinglePlateItsMembersAndLoads()
        {
            IConnections connections = NewConnections(out ISteelFrameConnectionElements elements, out GBConnectionDesign.Framework.GBConnectionDesign component);
            IModelJointDesignLoadsInformation loads = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loads.Assign(0, "ULS 1", SteelFrameConnectionElements.Loads.DesignLoadType.Design);
            IModelJointBeamColumnFlange joint = elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, loads, false);
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamMomentAISC();
            joint.Beam.Section = "IPE300";
            joint.Beam.Material = "S355";
            joint.Column.Section = "W14X90";
            joint.Column.Material = "S355";
            joint.Beam.Forces.Vt[0] = 120000;
            joint.Beam.Forces.Ps[0] = 10000;
            Guid id = New(connections, typeof(SPlateBCF));

            Assert.Null(connections.AssignModelJoint(id, joint));
            var connection = (SPlateBCF)connections[id];
            Assert.Equal("IPE300", connection.BeamSection);
            Assert.Equal("W14X90", connection.SupportSection);
            ILoadsV2AxRecord load = Assert.Single(connection.Loads);
            Assert.Equal("ULS 1", load.Description);
            Assert.Equal(120000, load.V2.ToDouble(), 6);
            Assert.Equal(10000, load.Axial.ToDouble(), 6);
        }

        // The start's templates are a connection's saved .ctx text with some values changed.
        [Fact]
        public void ConnectionFileKeepsTheData()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(SPlateBCF));
            var connection = (SPlateBCF)connections[id];
            connection.Nrow = 5;
            connection.Bolt = "M20-10.9";
            string file = Path.GetTempFileName();
            try
            {
                connections.SaveCtx(id, file);
                var loaded = (SPlateBCF)connections[connections.LoadCtx(file)];
                Assert.Equal(5, loaded.Nrow);
                Assert.Equal("M20-10.9", loaded.Bolt);
            }
            finally { File.Delete(file); }
        }

        // The GB gusset's file keeps its own GB load table (the table of the class it derives from
        // stands under the same name).
        [Fact]
        public void GPlateCBBFileKeepsItsLoads()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(GPlateCBB));
            var connection = (GPlateCBB)connections[id];
            int row = connection.Loads.Append();
            connection.Loads[row].Description = "ULS 1";
            string file = Path.GetTempFileName();
            try
            {
                connections.SaveCtx(id, file);
                var loaded = (GPlateCBB)connections[connections.LoadCtx(file)];
                Assert.Equal("ULS 1", Assert.Single(loaded.Loads).Description);
            }
            finally { File.Delete(file); }
        }
    }
}
