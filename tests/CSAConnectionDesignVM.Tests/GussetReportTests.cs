using System;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesignVM.Tests
{
    /// <summary>
    /// The gusset connections' data reports through the loaded component. Their view models build
    /// catalogue lists through ArticleCollectionFactory (WPF at run time), so only the reports run
    /// here.
    /// </summary>
    public class GussetReportTests
    {
        static Guid New(IConnections Connections, Type ConnectionType)
        {
            return Connections.New(((ConnectionAttribute)Attribute.GetCustomAttribute(ConnectionType, typeof(ConnectionAttribute))).ClassName);
        }

        [Fact]
        public void GPlateCBBDataReportListsTheInputsAsItsViewModelShowsThem()
        {
            IConnections connections = ViewModelTests.NewConnections();
            Guid id = New(connections, typeof(GPlateCBB));
            var connection = (GPlateCBB)connections[id];
            connection.Column_Section = "W14X90";
            connection.HasLLBrace = false;
            connection.URColCnx_ClipType = GussetConnectorType.ClipAngles;

            var report = new ViewModelTests.DataReport();
            connections.DataReport(id, report);

            // Each row under the connection's own label of its variable (CSAStrings keys are their
            // own text): zone 2's column section (17), zone 1's lower left brace flag (13) and zone
            // 13's column connector type (318).
            Assert.Contains(CSAStrings.LABEL_SER_00000010 + " = W14X90", report.Values);
            Assert.Contains(CSAStrings.LABEL_SER_0000000C + " = " + false.ToYesNoString(), report.Values);
            Assert.Contains(CSAStrings.LABEL_MAR_00000024 + " = " + LanguageReport.Description(GussetConnectorType.ClipAngles), report.Values);
            // Every group heading begun is ended.
            Assert.Equal(0, report.Depth);
        }

        [Fact]
        public void GussetPlateTGBDataReportListsTheChordAndBranchInputs()
        {
            IConnections connections = ViewModelTests.NewConnections();
            Guid id = New(connections, typeof(GussetPlateTGB));
            var connection = (GussetPlateTGB)connections[id];
            connection.Chord_Section = "W14X90";
            connection.URBranch_SlopeAngle = 40.0;

            var report = new ViewModelTests.DataReport();
            connections.DataReport(id, report);

            // The chord section (12) and the upper right branch's slope (17), under VariableName's labels.
            Assert.Contains(CSAStrings.LABEL_DEP_0000006E + " = W14X90", report.Values);
            Assert.Contains(CSAStrings.LABEL_CAR_0000001F + " = " + 40.0.ToSmartString(), report.Values);
            Assert.Equal(0, report.Depth);
        }
    }
}
