using System.Linq;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class AnchorLayoutTests
    {
        [Fact]
        public void AConnectionsOwnLayoutNameGivesTheFourCornerRodsAtTheEdgeDistances()
        {
            // AISC's and AS's default layout, one row of two rods at each end of a 500 x 400 plate,
            // 50 mm from the long edges and 40 mm from the short ones.
            var joint = new TBasePlateJointData(BuiltUpIFlangePosition.None)
            {
                BasePlateLongitudinalDim = 500,
                BasePlateTransversalDim = 400,
                AnchorsLeV = 50,
                AnchorsLeH = 40,
                AnchorsNrRows = 1,
                AnchorsNrPerRow = 2,
                AnchorsSpa = 75,
                AnchorGeometryType = BasePlateAnchorsGeometry.Rect,
            };

            var rods = joint.GetAnchorGeometryCoordinates().Select(p => (p.x, p.y)).OrderBy(p => p.x).ThenBy(p => p.y);

            Assert.Equal(new[] { (-160.0, -200.0), (-160.0, 200.0), (160.0, -200.0), (160.0, 200.0) }, rods);
        }
    }
}
