using System;
using AISCSpecifications.AISC341;
using AISCSpecifications.AISC341._2010;
using Xunit;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// AISC 341-10 width-to-thickness limits of brace elements, through the edition's own rules.
    /// </summary>
    public class SeismicSpecificationTests
    {
        [Fact]
        public void UnstiffenedLimitFollowsTheFrameDuctilityAndTakesChannelAndIShapeFlanges()
        {
            var changes = new SeismicSpecificationChanges_10();
            // Table D1.1, angles: SCBF highly ductile 0.30*(29000/50)^1/2 = 7.2250; OCBF moderately
            // ductile 0.38*(29000/50)^1/2 = 9.1516.
            Assert.Equal(7.2250, changes.SeismicallyCompactLimitRatio(BracedFrameType.SCBF, SectionShapes.L, 0, 0, 29000.0, 50.0, 1.1), 3);
            Assert.Equal(9.1516, changes.SeismicallyCompactLimitRatio(BracedFrameType.OCBF, SectionShapes.L, 0, 0, 29000.0, 50.0, 1.1), 3);
            // The flanges of channels and I-shapes are unstiffened elements of the same row; a frame
            // type without braces is not allowed.
            Assert.Equal(7.2250, changes.SeismicallyCompactLimitRatio(BracedFrameType.SCBF, SectionShapes.C, 0, 0, 29000.0, 50.0, 1.1), 3);
            Assert.Equal(9.1516, changes.SeismicallyCompactLimitRatio(BracedFrameType.OCBF, SectionShapes.I, 0, 0, 29000.0, 50.0, 1.1), 3);
            Assert.Throws<ArgumentException>(() => changes.SeismicallyCompactLimitRatio(BracedFrameType.None, SectionShapes.L, 0, 0, 29000.0, 50.0, 1.1));
        }

        [Fact]
        public void WeldedFlangePlateLeverArmIsTheBeamDepthPlusThePlateThickness()
        {
            var spec = new SpecificationAISCSeismic(new AISC360._2010.SpecificationChanges_10(), new SeismicSpecificationChanges_10());
            // Myf / (Fy b (d + t)) = 1.0*1050 / (50*10*(20 + 1)) = 0.1.
            Assert.Equal(0.1, spec.SeismicFlangPlateThickness(10.0, 1.0, 12.0, 20.0, 50.0, 1050.0, 1.0, ConnectionTypes.Welded, SectionShapes.I), 9);
        }
    }
}
