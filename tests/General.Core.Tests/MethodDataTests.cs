/*
 * Tests that a MethodData wrapping Adder.Add through InvokerMethod passes each item of an argument
 * array as a separate argument.
 */
using General.Core;
using Xunit;

namespace General.Core.Tests
{
    public class MethodDataTests
    {
        public class Adder
        {
            public int Add(int a, int b)
            {
                return a + b;
            }
        }

        [Fact]
        public void InvokePassesEachArrayItemAsOneArgument()
        {
            var method = new MethodData("Add", new InvokerMethod(typeof(Adder).GetMethod("Add")));
            // Items 2 and 3 become a and b, so Add returns 5.
            Assert.Equal(5, method.Invoke(new Adder(), new object[] { 2, 3 }));
        }
    }
}
