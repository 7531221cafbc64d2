using System;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using Xunit;

namespace ASConnectionDesignVM.Tests
{
    public partial class ViewModelTests
    {
        // The gusset view models build catalogue lists through ArticleCollectionFactory (not made
        // here: Mono); their data reports are reached as the reporter reaches them.
        [Theory]
        [InlineData(typeof(GPlateCBB))]
        [InlineData(typeof(GussetPlateTGB))]
        public void GussetDataReportRunsOnTheConnectionsJoint(Type ConnectionType)
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, ConnectionType);
            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.NotEmpty(report.Values);
            Assert.Equal(0, report.Depth);
        }

        // Each row reads the member its view-model field edits (the upper right brace's section), and a
        // gusset thickness never given (null: the design keeps the joint's own) is shown empty.
        [Fact]
        public void GPlateCBBReportRowsReadTheFieldsTheViewModelEdits()
        {
            IConnections connections = NewConnections();
            Guid id = New(connections, typeof(GPlateCBB));
            var connection = (GPlateCBB)connections[id];
            connection.URBrace_Section = "UR-BRACE-SECTION";
            connection.URBrace_GussetPlate_t = null;

            var report = new DataReport();
            connections.DataReport(id, report);
            Assert.Contains("UR-BRACE-SECTION", report.Values);
            Assert.Contains(string.Empty, report.Values);
        }
    }
}
