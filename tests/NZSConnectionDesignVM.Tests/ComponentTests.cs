using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using ConnectionDesignHost;
using General.Core;
using General.DesktopControls.RegionZonesControl;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesignVM.Connections;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace NZSConnectionDesignVM.Tests
{
    /// <summary>
    /// The NZS view-model component as the start loads it: CDF in N and mm with the start's
    /// catalogue, the structural type, the NZS design code (part 041), then this component, each by
    /// assembly path and main class. Its view models and reports are reached as the connection pad
    /// and the reporter reach them, through IConnections.ViewModel and DataReport. The gusset view
    /// models (GPlateCBB_VM, GussetPlateTGB_VM) build catalogue lists through ArticleCollectionFactory,
    /// which Mono cannot run, so only their data reports are tested.
    /// </summary>
    public class ComponentTests
    {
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

        static IConnections NewConnections()
        {
            return NewCdf().Factory.CreateConnectionsList();
        }

        static CDF NewCdf()
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("NZSConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(WebSidePlateBCF).Assembly.Location, "NZSConnectionDesign.Framework.NZSConnectionDesign");
            cdf.LoadComponent(typeof(WebSidePlateBCF_VM).Assembly.Location, "NZSConnectionDesignVM.NZSConnectionDesignVM");
            return cdf;
        }

        [Theory]
        [InlineData("Bentley.NZS.WebSidePlateBCF", typeof(WebSidePlateBCF_VM))]
        [InlineData("Bentley.NZS.WebSidePlateBCW", typeof(WebSidePlateBCW_VM))]
        [InlineData("Bentley.NZS.WebSidePlateBG", typeof(WebSidePlateBG_VM))]
        [InlineData("Bentley.NZS.EndPlateBCF", typeof(EndPlateBCF_VM))]
        [InlineData("Bentley.NZS.EndPlateBCW", typeof(EndPlateBCW_VM))]
        [InlineData("Bentley.NZS.EndPlateBG", typeof(EndPlateBG_VM))]
        [InlineData("Bentley.NZS.EndPlateCS", typeof(EndPlateCS_VM))]
        [InlineData("Bentley.NZS.EndPlateBS", typeof(EndPlateBS_VM))]
        [InlineData("Bentley.NZS.WebCoverPlateBS", typeof(WebCoverPlateBS_VM))]
        [InlineData("Bentley.NZS.WebCoverPlateCS", typeof(WebCoverPlateCS_VM))]
        [InlineData("Bentley.NZS.BearingPadBCF", typeof(BearingPadBCF_VM))]
        [InlineData("Bentley.NZS.BearingPadBCW", typeof(BearingPadBCW_VM))]
        [InlineData("Bentley.NZS.SeatedBCF", typeof(SeatedBCF_VM))]
        [InlineData("Bentley.NZS.SeatedBCW", typeof(SeatedBCW_VM))]
        [InlineData("Bentley.NZS.AngleCleatBCF", typeof(AngleCleatBCF_VM))]
        [InlineData("Bentley.NZS.AngleCleatBCW", typeof(AngleCleatBCW_VM))]
        [InlineData("Bentley.NZS.AngleCleatBG", typeof(AngleCleatBG_VM))]
        [InlineData("Bentley.NZS.TubularMitredKneeBCF", typeof(TubularMitredKneeBCF_VM))]
        [InlineData("Bentley.NZS.TubularMitredKneeBCW", typeof(TubularMitredKneeBCW_VM))]
        [InlineData("Bentley.NZS.CapPlateCC", typeof(CapPlateCC_VM))]
        [InlineData("Bentley.NZS.BoltGroup", typeof(BoltGroup_VM))]
        [InlineData("Bentley.NZS.WeldGroup", typeof(WeldGroup_VM))]
        [InlineData("Bentley.NZS.BoltedEndPlateBCF", typeof(BoltedEndPlateBCF_VM))]
        [InlineData("Bentley.NZS.BEPBeamSplice", typeof(BEPBeamSplice_VM))]
        [InlineData("Bentley.NZS.WeldedBeamColumnBCF", typeof(WeldedBeamColumnBCF_VM))]
        [InlineData("Bentley.NZS.FlangePlateBCF", typeof(FlangePlateBCF_VM))]
        [InlineData("Bentley.NZS.FlangePlateBCW", typeof(FlangePlateBCW_VM))]
        [InlineData("Bentley.NZS.FlangePlateBeamSplice", typeof(FlangePlateBeamSplice_VM))]
        [InlineData("Bentley.NZS.FlangePlateColumnSplice", typeof(FlangePlateColumnSplice_VM))]
        [InlineData("Bentley.NZS.BasePlate", typeof(BasePlate_VM))]
        // The mitred knee's report reads its joint, which takes no column of the connection's default kind.
        [InlineData("Bentley.NZS.MitredKneeBCF", typeof(MitredKneeBCF_VM), false)]
        public void ViewModelEditsTheLoadTableAndTheReportRuns(string ClassName, Type ViewModelType, bool RunsReport = true)
        {
            IConnections connections = NewConnections();
            Guid id = connections.New(ClassName);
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

            // The registered report runs on the new connection and closes every heading it opens.
            if (!RunsReport)
                return;
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.NotEmpty(report.Lines);
            Assert.Equal(0, report.Depth);
        }

        [Fact]
        public void DataReportListsTheActiveInputsUnderTheirCaptions()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.NZS.WebSidePlateBCF");
            var connection = (WebSidePlateBCF)connections[id];
            connection.FrictionCoefficient = 0.35;
            connection.Setback = 12.0.FromDataType(DataType.Length);

            var report = new DataReport();
            connections.DataReport(id, report);

            // Rows under the connection's own captions (NZSStrings keys are their own text): the
            // setback (14) is always shown, the friction coefficient (6) only with slip resistance.
            Assert.Contains(NZSStrings.LABEL_CAR_0000000F + " = " + connection.Setback.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.DoesNotContain(report.Lines, Line => Line.StartsWith(NZSStrings.LABEL_CAR_00000006 + " = "));
            Assert.Equal(0, report.Depth);

            connection.ConsiderSlipResistanceAtBeam = true;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains(NZSStrings.LABEL_CAR_00000006 + " = " + 0.35.ToSmartString(), report.Lines);
        }

        [Fact]
        public void FlangePlateColumnSpliceDataReportShowsTheInnerPlateOnlyWhenIncluded()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.NZS.FlangePlateColumnSplice");
            var connection = (FlangePlateColumnSplice)connections[id];
            connection.InnerPlateWidth = 90.0.FromDataType(DataType.Length);

            // The inner plate's width (45) is an input only with the inner plate (23).
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains("IncludeInnerPlate = " + false.ToYesNoString(), report.Lines);
            Assert.DoesNotContain(report.Lines, Line => Line.StartsWith("InnerPlateWidth = "));
            Assert.Equal(0, report.Depth);

            connection.IncludeInnerPlate = true;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains("InnerPlateWidth = " + connection.InnerPlateWidth.ToUnitSystem().ToSmartString(), report.Lines);
        }

        [Fact]
        public void SeatedBCWDataReportGatesItsRowsOnTheSeatKind()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.NZS.SeatedBCW");
            var connection = (SeatedBCW)connections[id];
            connection.ConnectorType = SeatConnectorType.Tee;
            connection.TeeSeatPlateWidth = 180.0.FromDataType(DataType.Length);

            var report = new DataReport();
            connections.DataReport(id, report);

            // A tee seat: its plate width (26) is shown, the angle's stiffener flag (21) is not.
            Assert.Contains(NZSStrings.LABEL_MAR_00000009 + " = " + connection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.DoesNotContain(report.Lines, Line => Line.StartsWith(NZSStrings.LABEL_MAR_00000004 + " = "));
            Assert.Equal(0, report.Depth);

            connection.ConnectorType = SeatConnectorType.Angle;
            report = new DataReport();
            connections.DataReport(id, report);
            Assert.DoesNotContain(report.Lines, Line => Line.StartsWith(NZSStrings.LABEL_MAR_00000009 + " = "));
            Assert.Contains(NZSStrings.LABEL_MAR_00000004 + " = " + connection.HasAngleStiffener.ToYesNoString(), report.Lines);
        }

        [Fact]
        public void GussetPlateTGBDataReportListsTheInputsAsItsViewModelShowsThem()
        {
            // The connection is made on the loaded catalogue.
            var connection = new GussetPlateTGB(Guid.NewGuid(), (IConnectionDatabase)NewCdf().Database);
            connection.Chord_Section = "HSS8X8X1/2";
            connection.LLBranch_DC_Leh = 32.0.FromDataType(DataType.Length);
            connection.LRBranch_Splice_Ecc = 45.0.FromDataType(DataType.Length);

            var report = new DataReport();
            new GussetPlateTGB_Report(connection, null).Run(report);

            // Each row under the connection's own label of its variable: zone 2's chord section (13),
            // zone 14's lower left bolt edge distance (357) and zone 16's lower right splice
            // eccentricity (548).
            Assert.Contains(NZSStrings.LABEL_CAR_0000005F + " = HSS8X8X1/2", report.Lines);
            Assert.Contains(NZSStrings.LABEL_SER_00000058 + " = " + connection.LLBranch_DC_Leh.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.Contains(NZSStrings.LABEL_SER_00000020 + " = " + connection.LRBranch_Splice_Ecc.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.Equal(0, report.Depth);
        }

        [Fact]
        public void GPlateCBBDataReportListsTheInputsAsItsViewModelShowsThem()
        {
            // 041 does not register GPlateCBB yet, so the connection is made on the loaded catalogue.
            var connection = new GPlateCBB(Guid.NewGuid(), (IConnectionDatabase)NewCdf().Database);
            connection.Column_Section = "310UC97";
            connection.HasLLBrace = false;
            connection.URBrace_s = 20.0.FromDataType(DataType.Length);
            connection.URColCnx_ClipType = GussetConnectorType.SINGLEANGLE;

            // The report the component registers for GPlateCBB.
            var report = new DataReport();
            new GPlateCBB_Report(connection, null).Run(report);

            // Each row under the connection's own label of its variable (NZSStrings keys are their
            // own text): zone 2's column section (18), zone 1's lower left brace flag (14), zone 12's
            // brace setback (250) and zone 13's column connector type (326).
            Assert.Contains(NZSStrings.LABEL_SER_00000011 + " = 310UC97", report.Lines);
            Assert.Contains(NZSStrings.LABEL_SER_0000000D + " = " + false.ToYesNoString(), report.Lines);
            Assert.Contains(NZSStrings.LABEL_JOA_0000000B + " = " + connection.URBrace_s.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.Contains(NZSStrings.LABEL_SER_0000005E + " = SINGLEANGLE", report.Lines);
            // Every group heading begun is ended.
            Assert.Equal(0, report.Depth);
        }
    }
}
