using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class BasePlateAnalysisTests
    {
        public BasePlateAnalysisTests()
        {
            // The concentric-load tolerance is 3 mm in the global units: N and mm here.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "SteelFrameConnectionElements.Tests");
        }

        // Plate 400 long, 300 wide, no anchors, linear bearing, bearing strength 20 MPa.
        static TBasePlateAnalysisResults Analyse(double Axial, double Moment)
        {
            var effective = new RBasePlateEffectiveResults(new BasePlateEffectiveArea(400, 300, false), 20, null);
            var plate = new BasePlateRectangularAnalysisGeometryInfo(400, 300, default(ConcreteSupportGeometry), () => null, default(AnchorsGeometry));
            var analysis = new BasePlateUniaxialAnalysis(effective, new TPressureDistributionLinear(400), plate,
                new RUniAxialLoad(Axial, Moment), false, 8);
            return analysis.CreateAnalysisResults();
        }

        [Fact]
        public void CompressionWithASmallMomentBearsOverTheWholePlate()
        {
            // P = 600 kN, M = 20 kNm: e = 33.3 mm < L/6, so the whole plate bears.
            // P/(BL) = 600000/120000 = 5 MPa, 6M/(BL^2) = 120e6/48e6 = 2.5 MPa:
            // 7.5 MPa at the compressed edge, 2.5 MPa at the other; the linear stress
            // would reach zero 7.5/(5/400) = 600 mm from the compressed edge.
            var results = Analyse(-600000, 20e6);

            Assert.True(results.Solved);
            Assert.False(results.IsConcentricallyLoaded);
            Assert.Equal(600.0, results.BearingLength, 3);
            Assert.Equal(7.5, results.ConcreteBearing[0][1].z, 4);
            Assert.Equal(2.5, results.ConcreteBearing[0][0].z, 4);
            // The moment turns the compressed edge to the negative side.
            Assert.Equal(-200.0, results.ConcreteBearing[0][1].y, 6);
        }

        [Fact]
        public void CompressionWithALargeMomentBearsOverPartOfThePlate()
        {
            // P = 300 kN, M = 30 kNm: e = 100 mm > L/6. The triangle's resultant lies at
            // L/2 - e = 100 mm from the edge, so it is 300 mm long and peaks at
            // 2P/(B*300) = 600000/90000 = 6.667 MPa.
            var results = Analyse(-300000, 30e6);

            Assert.True(results.Solved);
            Assert.Equal(300.0, results.BearingLength, 3);
            Assert.Equal(600000.0 / 90000.0, results.ConcreteBearing[0][1].z, 4);
        }

        [Fact]
        public void TensionWithoutAnchorsIsNotSolved()
        {
            var results = Analyse(100000, 0);
            Assert.True(results.IsConcentricallyLoaded);
            Assert.False(results.Solved);
        }
    }
}
