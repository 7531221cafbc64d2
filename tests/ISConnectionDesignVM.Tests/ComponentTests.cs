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
using General.DesktopControls.RegionZonesControl;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesignVM.Connections;
using SteelFrameConnectionElements;
using UnitConversions;
using Xunit;

namespace ISConnectionDesignVM.Tests
{
    /// <summary>
    /// The IS view-model component as the start loads it: CDF in N and mm with the start's
    /// catalogue, the structural type, the IS design code (part 038), then this component, each by
    /// assembly path and main class. Its view models and reports are reached as the connection pad
    /// and the reporter reach them, through IConnections.ViewModel and DataReport. GPlateCBB's view
    /// model builds catalogue lists through ArticleCollectionFactory (WPF at run time): only its
    /// report is run here.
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
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("ISConnectionDesignVM.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            cdf.LoadComponent(typeof(GPlateCBB).Assembly.Location, "ISConnectionDesign.Framework.ISConnectionDesign");
            cdf.LoadComponent(typeof(GPlateCBB_VM).Assembly.Location, "ISConnectionDesignVM.ISConnectionDesignVM");
            return cdf.Factory.CreateConnectionsList();
        }

        [Theory]
        [InlineData("Bentley.IS.CleatAngleBCF", typeof(CleatAngleBCF_VM))]
        [InlineData("Bentley.IS.CleatAngleBCW", typeof(CleatAngleBCW_VM))]
        [InlineData("Bentley.IS.CleatAngleBG", typeof(CleatAngleBG_VM))]
        [InlineData("Bentley.IS.SeatingAngleBCF", typeof(SeatingAngleBCF_VM))]
        [InlineData("Bentley.IS.SeatingAngleBCW", typeof(SeatingAngleBCW_VM))]
        [InlineData("Bentley.IS.WebSidePlateBCF", typeof(WebSidePlateBCF_VM))]
        [InlineData("Bentley.IS.WebSidePlateBCW", typeof(WebSidePlateBCW_VM))]
        [InlineData("Bentley.IS.WebSidePlateBG", typeof(WebSidePlateBG_VM))]
        [InlineData("Bentley.IS.EndPlateBCF", typeof(EndPlateBCF_VM))]
        [InlineData("Bentley.IS.EndPlateBCW", typeof(EndPlateBCW_VM))]
        [InlineData("Bentley.IS.EndPlateBG", typeof(EndPlateBG_VM))]
        [InlineData("Bentley.IS.MEPlateBCF", typeof(MEPlateBCF_VM))]
        [InlineData("Bentley.IS.MEPBeamSplice", typeof(MEPBeamSplice_VM))]
        [InlineData("Bentley.IS.MomentAngleBCF", typeof(MomentAngleBCF_VM))]
        [InlineData("Bentley.IS.FlangeCoverPlateBS", typeof(FlangeCoverPlateBS_VM))]
        [InlineData("Bentley.IS.FlangeCoverPlateCS", typeof(FlangeCoverPlateCS_VM))]
        [InlineData("Bentley.IS.BasePlateBiaxial", typeof(BasePlateBiaxial_VM))]
        [InlineData("Bentley.IS.WebCoverPlateBS", typeof(WebCoverPlateBS_VM))]
        [InlineData("Bentley.IS.WebCoverPlateCS", typeof(WebCoverPlateCS_VM))]
        public void ViewModelShowsAndEditsTheConnectionsLoadTable(string ClassName, Type ViewModelType)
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
        }

        [Fact]
        public void GPlateCBBDataReportListsTheInputsAsItsViewModelShowsThem()
        {
            IConnections connections = NewConnections();
            Guid id = connections.New("Bentley.IS.GPlateCBB");
            var connection = (GPlateCBB)connections[id];
            connection.Column_Section = "IPE300";
            connection.HasLLBrace = false;
            connection.URBrace_s = 20.0.FromDataType(DataType.Length);
            connection.URColCnx_ClipType = GussetConnectorType.ClipAngles;

            var report = new DataReport();
            connections.DataReport(id, report);

            // Each row under the connection's own label of its variable (ISStrings keys are their
            // own text): zone 2's column section (22), zone 1's lower left brace flag (18), zone 12's
            // brace setback (247), and zone 13's column connector type (319).
            Assert.Contains(ISStrings.LABEL_SER_00000185 + " = IPE300", report.Lines);
            Assert.Contains(ISStrings.LABEL_SER_00000181 + " = " + false.ToYesNoString(), report.Lines);
            Assert.Contains(ISStrings.LABEL_SER_000001BC + " = " + connection.URBrace_s.ToUnitSystem().ToSmartString(), report.Lines);
            Assert.Contains(ISStrings.LABEL_SER_00000194 + " = " + LanguageReport.Description(GussetConnectorType.ClipAngles), report.Lines);
            // Every group heading begun is ended.
            Assert.Equal(0, report.Depth);
        }
    }
}
