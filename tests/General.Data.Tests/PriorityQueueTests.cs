/*
 * Fills a max- and a min-priority queue with 5, 1, 9, 3 and expects Items to enumerate in priority
 * order: skipping the first gives the runner-up (5 for max, 3 for min).
 */
using System.Linq;
using General.Data;
using Xunit;

namespace General.Data.Tests
{
    public class PriorityQueueTests
    {
        [Fact]
        public void ItemsCanBeSkippedAndCountedWithoutReadingEach()
        {
            var max = new MaxPriorityQueue<int>();
            var min = new MinPriorityQueue<int>();
            foreach (var value in new[] { 5, 1, 9, 3 })
            {
                max.Add(value);
                min.Add(value);
            }

            Assert.Equal(5, max.Items.Skip(1).First());
            Assert.Equal(3, min.Items.Skip(1).First());
            // Counting through Items must still see all four values.
            Assert.Equal(4, max.Items.Count());
        }
    }
}
