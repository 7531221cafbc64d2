using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Warnings;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class ConcreteAreaAndSlotTests
    {
        [Fact]
        public void EffectiveConcreteAreaStaysWithinTheNearSupportEdge()
        {
            // Plate 600 long, 200 wide, 100 from the top edge of a 2000 x 300 support: free edges
            // 50 across and 100 along. Scaling from the width gives 900 x 300, which crosses the
            // top edge; the length must be limited to 600 + 2*100 = 800, the width to 266.67.
            var support = new ConcreteSupportGeometry(600, 200, BasePlateShape.Rectangular,
                BasePlateLocationOnSupport.TopCenter, 100, 0, 2000, 300, 1000, false);

            support.CalculateEffectiveArea(600, 200, out double length, out double width, out double area);

            Assert.Equal(800.0, length, 6);
            Assert.Equal(800.0 * 800.0 / 3.0, area, 3);
        }

        [Fact]
        public void VerticalSlotsAtASpliceFailUnderANegativeMoment()
        {
            var slots = new SlotsAdequacyCalculator(JointType.ColumnSplice, (type, hole, prestressed, adequate) => adequate);
            slots.AddPlate(new RPlateSlotsAdequacyInfo(JointType.ColumnSplice, ConnectionTypes.Bolted, HoleTypes.LongSlot,
                SlotDirection.ParallelToForce, false), PositionType.Support);

            Assert.False(slots.AreSlotsAdequateForConnection(0, 0, 50e6));
            Assert.False(slots.AreSlotsAdequateForConnection(0, 0, -50e6));
        }
    }
}
