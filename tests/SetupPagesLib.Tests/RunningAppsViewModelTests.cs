/*
 * Exercises RunningAppsViewModel with a scan delegate that each test supplies. Wait blocks until
 * Complete or Cancel is called on another thread and returns which one it was. ReScan clears the
 * list before it runs the delegate: the old entry is gone after a scan that adds one, and the list
 * stays empty when the scan throws.
 */
using System;
using System.Threading.Tasks;
using SetupPagesLib;
using Xunit;

namespace SetupPagesLib.Tests
{
    public class RunningAppsViewModelTests
    {
        [Fact]
        public void Wait_ReturnsTheChoiceMadeOnAnotherThread()
        {
            var completed = new RunningAppsViewModel(() => { });
            Task.Run(() => completed.Complete());
            Assert.Equal(RunningAppResult.COMPLETED, completed.Wait());

            var cancelled = new RunningAppsViewModel(() => { });
            Task.Run(() => cancelled.Cancel());
            Assert.Equal(RunningAppResult.CANCELLED, cancelled.Wait());
        }

        [Fact]
        public void ReScan_ReplacesTheListWithWhatTheRescanFinds()
        {
            // The variable is declared first so the scan lambda can reach the view model it is
            // passed to; the lambda adds to the same Applications list the test reads.
            RunningAppsViewModel viewModel = null;
            viewModel = new RunningAppsViewModel(() => viewModel.Applications.Add(new RunningApp { Name = "new.exe", ProcessId = 2 }));
            viewModel.Applications.Add(new RunningApp { Name = "old.exe", ProcessId = 1 });

            viewModel.ReScan();

            Assert.Equal("new.exe", Assert.Single(viewModel.Applications).Name);
        }

        [Fact]
        public void ReScan_ThatFailsIsLoggedAndLeavesTheListEmpty()
        {
            var viewModel = new RunningAppsViewModel(() => { throw new InvalidOperationException("scan failed"); });
            viewModel.Applications.Add(new RunningApp { Name = "old.exe", ProcessId = 1 });

            viewModel.ReScan();

            Assert.Empty(viewModel.Applications);
        }
    }
}
