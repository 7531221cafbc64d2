/*
 * Tests how the visualization view models react to edits and commands, with Moq supplying the
 * connections and design results. The event system is started before any view model is built and
 * stopped in finally, because the view models pass their messages through it. ActiveConnection
 * wraps a connection id and the connections list, and DesignResultsViewModel reads ratio and
 * status from that connection's design.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionVisualization.ViewModels;
using Moq;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class DesignResultsTests
    {
        [Fact]
        public void AZoneEditRedesignsTheConnectionButInvalidDataKeepsTheLastResults()
        {
            var id = Guid.NewGuid();
            var results = new Mock<IDesignResults>();
            results.Setup(r => r.CriticalRatio).Returns(0.85);
            results.Setup(r => r.Status).Returns(StatusType.OK);
            var connections = new Mock<IConnections>();
            connections.Setup(c => c.IsValid(id)).Returns(true);
            connections.Setup(c => c.Design(id)).Returns(results.Object);
            var connectionVm = new Mock<IConnectionViewModel>();
            EventSystemManager.Start();
            try
            {
                var active = new ActiveConnection(id, connections.Object, (IConnectionVisualizationCallbackWin32)null);
                var design = new DesignResultsViewModel(active);
                // The regions view model is not kept; it reacts when DataValueChanged is raised on
                // the connection view model, and the redesign that follows reaches the design
                // results view model.
                new RegionsZonesViewModel(connectionVm.Object, ConnectionPadEditMode.AssignedConnectionEdition);

                connectionVm.Raise(v => v.DataValueChanged += null, EventArgs.Empty);
                Assert.Equal(0.85, design.Ratio);
                Assert.Equal(StatusType.OK, design.Status);

                // IsValid now returns false, so no redesign runs and the ratio stays 0.85 even
                // though the results would now report 2.0.
                connections.Setup(c => c.IsValid(id)).Returns(false);
                results.Setup(r => r.CriticalRatio).Returns(2.0);
                connectionVm.Raise(v => v.DataValueChanged += null, EventArgs.Empty);
                Assert.Equal(0.85, design.Ratio);
            }
            finally
            {
                EventSystemManager.Stop();
            }
        }
        [Fact]
        public void OptimizeFromTheToolbarRedesignsAndTellsThePanelsTheDataChanged()
        {
            var id = Guid.NewGuid();
            var results = new Mock<IDesignResults>();
            results.Setup(r => r.CriticalRatio).Returns(0.6);
            var connections = new Mock<IConnections>();
            connections.Setup(c => c.IsValid(id)).Returns(true);
            connections.Setup(c => c.Design(id)).Returns(results.Object);
            int published = 0;
            EventSystemManager.Start();
            try
            {
                // The handler runs on the publisher's thread, so the counter is updated before the
                // assertions run.
                EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(e => published++, SubscriptionThreadOption.Publisher, true);
                var design = new DesignResultsViewModel(new ActiveConnection(id, connections.Object, (IConnectionVisualizationCallbackWin32)null));

                new ConnectionDesignCommands(design).Optimize.Execute(null);

                // The Optimize command calls Optimize once on the connections; the design results
                // then show the ratio the mock returns.
                connections.Verify(c => c.Optimize(id), Times.Once());
                Assert.Equal(0.6, design.Ratio);
                Assert.Equal(1, published);
            }
            finally
            {
                EventSystemManager.Stop();
            }
        }
    }
}
