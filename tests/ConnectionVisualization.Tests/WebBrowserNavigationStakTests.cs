/*
 * Checks the help browser's page history. Push adds a page at the marker. PeekPrevious and
 * PeekNext move the marker, report the page there through the out value and return true, or return
 * false at either end. Pushing the page already under the marker adds no entry, and the history
 * keeps only the fifteen newest pages.
 */
using ConnectionVisualization.ViewModels;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class WebBrowserNavigationStakTests
    {
        [Fact]
        public void BackAndForwardWalkThePushedPages()
        {
            var stack = new WebBrowserNavigationStak();
            stack.Push("a");
            stack.Push("b");
            stack.Push("c");
            string page;
            Assert.True(stack.PeekPrevious(out page));
            Assert.Equal("b", page);
            Assert.True(stack.PeekPrevious(out page));
            Assert.Equal("a", page);
            // At the oldest page the call returns false and sets the out value to an empty string
            // rather than leaving it at the last page.
            Assert.False(stack.PeekPrevious(out page));
            Assert.Equal("", page);
            // A failed step back leaves the marker on "a", so the next page is "b", not "c".
            Assert.True(stack.PeekNext(out page));
            Assert.Equal("b", page);
        }

        [Fact]
        public void EmptyHistoryGoesNowhere()
        {
            var stack = new WebBrowserNavigationStak();
            string page;
            Assert.False(stack.PeekPrevious(out page));
            Assert.False(stack.PeekNext(out page));
        }

        [Fact]
        public void PushingTheTopPageAgainAddsNothing()
        {
            var stack = new WebBrowserNavigationStak();
            stack.Push("a");
            stack.Push("b");
            stack.PeekPrevious(out _);
            stack.Push("b"); // marker back on "b", no second "b"
            string page;
            // No page lies past "b" after the repeat push, and "c" was never pushed here.
            Assert.False(stack.PeekNext(out page));
            Assert.True(stack.PeekPrevious(out page));
            Assert.Equal("a", page);
            Assert.False(stack.PeekPrevious(out page));
        }

        [Fact]
        public void OldestPageIsDroppedPastFifteen()
        {
            var stack = new WebBrowserNavigationStak();
            for (int i = 1; i <= 16; i++)
            {
                stack.Push("p" + i);
            }
            // 16 pushes keep p2..p16: 14 steps back reach p2 and no further.
            string page = null;
            for (int i = 0; i < 14; i++)
            {
                Assert.True(stack.PeekPrevious(out page));
            }
            Assert.Equal("p2", page);
            // A fifteenth step back fails, so "p1" was dropped when "p16" came in.
            Assert.False(stack.PeekPrevious(out page));
        }
    }
}
