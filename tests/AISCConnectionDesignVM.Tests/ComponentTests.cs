using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignHost;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesignVM.Connections;
using General.Core;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace AISCConnectionDesignVM.Tests
{
    /// <summary>
    /// The AISC view-model component as the start loads it: CDF in N and mm with the start's
    /// catalogue, the structural type, the AISC design code (part 003), then this component, each
    /// by assembly path and main class. Its view models are reached as the connection pad reaches
    /// them, through IConnections.ViewModel.
    /// </summary>
    public class ComponentTests
    {
        internal class DataReport : IDataReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public int Depth;
            public void Bitmap(string Description, string FileName) { Lines.Add(FileName); }
            public void Data(string Data) { Lines.Add(Data); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void TitleBegin(string Title) { Depth++; }
            public void TitleEnd() { Depth--; }
            public void Value(string Name, string Value) { Lines.Add(Name + " = " + Value); }
        }

        static IConnections NewConnections()
        {
            return NewConnections(out _);
        }

        static IConnections NewConnections(out IConnectionDatabase Database)
        {
            var cdf = new CDF();
            Database = (IConnectionDatabase)cdf.Database;
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("AISCConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(CAngleBCF).Assembly.Location, "AISCConnectionDesign.Framework.AISCConnectionDesign");
            cdf.LoadComponent(typeof(CAngleBCF_VM).Assembly.Location, "AISCConnectionDesignVM.AISCConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        // A view model whose zones build catalogue lists through ArticleCollectionFactory needs WPF
        // at run time (Mono has none): the gusset view models (GPlateCBB, HorizontalGussetBBB/CBB,
        // GPlateVXB, GussetPlateTGB) are followed through the code instead.
        static bool BuildsCatalogueLists(Type ViewModelType)
        {
            return ViewModelType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).Any(zone =>
                zone.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Any(field =>
                    field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(ArticleCollectionFactory<,>)));
        }

        // Every connection class the component registers gets its own view model from the pad's
        // call, with the connection's Optimize and at least one region.
        [Fact]
        public void EachRegisteredConnectionGetsItsViewModel()
        {
            IConnections connections = NewConnections();
            var registered = new List<string>();
            foreach (Type type in typeof(CAngleBCF).Assembly.GetTypes())
            {
                var attribute = (ConnectionAttribute)Attribute.GetCustomAttribute(type, typeof(ConnectionAttribute), false);
                Type viewModelType = typeof(CAngleBCF_VM).Assembly.GetType("AISCConnectionDesignVM.Connections." + type.Name + "_VM");
                if (attribute == null || viewModelType == null || BuildsCatalogueLists(viewModelType))
                    continue;
                Guid id;
                try { id = connections.New(attribute.ClassName); }
                catch (ConnectionClassDoesNotExistException) { continue; }  // not registered by 003 yet
                var viewModel = connections.ViewModel(id) as IConnectionViewModel;
                if (viewModel == null)
                    continue;
                registered.Add(type.Name);
                Assert.IsType(viewModelType, viewModel);
                viewModel.Optimize = true;
                Assert.True(connections[id].Optimize);
                Assert.NotEmpty(viewModel.Assemble());
            }
            Assert.Contains("CAngleBCF", registered);
            Assert.Contains("EndPlateCS", registered);
            Assert.Contains("TeeBCF", registered);
            Assert.Contains("MEPlateBCW", registered);
        }
    
        // The reporter reaches the component's report through DataReport: EndPlateCS (a splice of
        // tube columns) lists its column section under the connection's label and closes every
        // heading it opens.
        [Fact]
        public void EndPlateCSDataReportListsTheColumnSection()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.AISC.EndPlateCS");
            var connection = (EndPlateCS)connections[id];
            connection.ColumnSection = "HSS8X8X1/2";

            var report = new DataReport();
            connections.DataReport(id, report);

            Assert.Contains(AISCStrings.LABEL_SCR_00000028 + " = HSS8X8X1/2", report.Lines);
            Assert.Equal(0, report.Depth);
        }

        // MEPlateBCF's data report as the reporter builds it (the joint filled from the connection;
        // 003 does not register the class yet): a four-bolt extended end plate designed as a beam
        // connection lists its bolt rows' distances from the compression flange's centre (h0 and h1,
        // Design Guide 4). W12X26 (d 309.9, tf 9.65), outer rows 40 and inner rows 50 from the
        // flange: h0 = 309.9 - 9.65/2 + 40 = 345.075 mm, h1 = 309.9 - 9.65/2 - 9.65 - 50 = 245.425 mm
        // (the report shows them in metres); the eight-bolt rows h2-h4 are not listed.
        [Fact]
        public void MEPlateBCFDataReportListsTheBoltRowDistances()
        {
            NewConnections(out IConnectionDatabase database);
            var connection = new MEPlateBCF(Guid.NewGuid(), database);
            connection.BeamSection = "W12X26";
            connection.PlateBehaviour = MEPConnectionDesignType.BeamConnection;
            connection.FourBoltsEndPlate = MEPBoltConfiguration.Four;
            connection.BEPlateType = ExtendedPlateConfiguration.ExtendedBoth;
            connection.InnerTopBoltRow = 1;
            connection.OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            connection.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("50 mm");

            var joint = new MomentEndPlateJointObsolete();
            connection.AssingData(joint, null);
            var report = new DataReport();
            new MEPlateBCF_Report(connection, joint).Run(report);

            Assert.Contains(report.Lines, line => line == AISCStrings.LABEL_SCR_000001F4 + " = 0.345 m");
            Assert.Contains(report.Lines, line => line == AISCStrings.LABEL_SCR_000001F5 + " = 0.245 m");
            Assert.DoesNotContain(report.Lines, line => line.StartsWith(AISCStrings.LABEL_SCR_000001F6 + " = "));
            Assert.Equal(0, report.Depth);
        }

        // GPlateCBB's data report (its Run written from the view model's zones) lists the inputs
        // zone by zone: the left beam's section under its label, every heading closed.
        [Fact]
        public void GPlateCBBReportListsTheLeftBeamSection()
        {
            NewConnections(out IConnectionDatabase database);
            var connection = new GPlateCBB(Guid.NewGuid(), database);
            connection.LeftBeam_Section = "W12X26";

            var report = new DataReport();
            new GPlateCBB_Report(connection, null).Run(report);

            Assert.Contains(AISCStrings.LABEL_SCR_00000028 + " = W12X26", report.Lines);
            Assert.Equal(0, report.Depth);
        }

        // GPlateCVR's and GPlateBP's data reports as the reporter builds them (the joint filled from
        // the connection): each lists the supporting member's
        // section under the section label and closes every heading it opens. GPlateBP's report always
        // reads the joint's anchor rod and material, so the connection names them.
        [Fact]
        public void ChevronAndBasePlateGussetReportsListTheSupportSection()
        {
            NewConnections(out IConnectionDatabase database);
            var chevron = new GPlateCVR(Guid.NewGuid(), database);
            chevron.Beam_Section = "W12X26";
            var chevronJoint = new ChevronGussetJointDXF();
            chevron.AssingData(chevronJoint, null);
            var basePlate = new GPlateBP(Guid.NewGuid(), database);
            basePlate.ColumnSection = "W14X90";
            basePlate.Anchor = "F1554-3/4";
            basePlate.AnchorMaterial = "A992";
            var basePlateJoint = new GussetBasePlateBracesJoint();
            basePlate.AssingData(basePlateJoint, null);

            var chevronReport = new DataReport();
            new GPlateCVR_Report(chevron, chevronJoint).Run(chevronReport);
            var basePlateReport = new DataReport();
            new GPlateBP_Report(basePlate, basePlateJoint).Run(basePlateReport);

            Assert.Contains(AISCStrings.LABEL_SCR_00000028 + " = W12X26", chevronReport.Lines);
            Assert.Equal(0, chevronReport.Depth);
            Assert.Contains(AISCStrings.LABEL_SCR_00000028 + " = W14X90", basePlateReport.Lines);
            Assert.Equal(0, basePlateReport.Depth);
        }

        // An apex splice's slope angle is listed in degrees (10), not read as a length (0.01 m).
        [Fact]
        public void FullyDWBeamSpliceReportListsTheSlopeAngleInDegrees()
        {
            NewConnections(out IConnectionDatabase database);
            var connection = new FullyDWBeamSplice(Guid.NewGuid(), database);
            connection.IsApex = true;
            connection.SlopeAngle = 10.0;
            var joint = new FullyWeldedBeamSpliceJoint();
            connection.AssingData(joint, null);

            var report = new DataReport();
            new FullyDWBeamSplice_Report(connection, joint).Run(report);

            Assert.Contains(AISCStrings.LABEL_SCR_000000E8 + " = 10", report.Lines);
        }

        // The horizontal gusset reports (IDs and drawing checks written for them) on a new
        // connection, with no design and so no joint: each writes its inputs and closes every
        // heading it opens. GPlateVXB's and GussetPlateTGB's read the designed joint's values.
        [Theory]
        [InlineData(typeof(HorizontalGussetCBB), typeof(HorizontalGussetCBB_Report))]
        [InlineData(typeof(HorizontalGussetBBB), typeof(HorizontalGussetBBB_Report))]
        [InlineData(typeof(HorizontalGussetHXB), typeof(HorizontalGussetHXB_Report))]
        public void GussetReportClosesEveryHeading(Type ConnectionType, Type ReportType)
        {
            NewConnections(out IConnectionDatabase database);
            object connection = Activator.CreateInstance(ConnectionType, Guid.NewGuid(), database);
            var report = (IConnectionDataReport)Activator.CreateInstance(ReportType, connection, null);

            var reporter = new DataReport();
            report.Run(reporter);

            Assert.NotEmpty(reporter.Lines);
            Assert.Equal(0, reporter.Depth);
        }
    }
}
