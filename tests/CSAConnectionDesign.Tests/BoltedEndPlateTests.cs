using System;
using System.Linq;
using CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// The bolt rows that an end plate flange gets from its bolt configuration.
    /// </summary>
    public class BoltedEndPlateTests
    {
        static FlangeInfo Flange(bool seismic, BEPBoltConfiguration configuration)
        {
            // pfo 40, pfi 45, pb 75, two bolt columns, flange square to the plate.
            return new FlangeInfo(seismic, 0.0, 40.0, 45.0, 75.0, WeldTypeDraw.Fillet, null, 2)
            {
                BoltConfiguration = configuration,
                BoltConfigurationSeismic = configuration,
            };
        }

        [Fact]
        public void BoltPitchesFollowTheOuterAndInnerRowsOfTheConfiguration()
        {
            // Six-bolt extended: one row outside the flange, two inside. By hand with a_e 35, tf 10:
            // 35, then across the flange 40 + 10 + 45 = 95, then pb 75; 3 rows x 2 columns = 6 bolts.
            var extended = Flange(false, BEPBoltConfiguration.Unstiffened6Extended);
            Assert.Equal(new[] { 35.0, 95.0, 75.0 }, extended.GetBoltPitches(35.0, 10.0).ToArray());
            Assert.Equal(6, extended.GetBoltsNumber());
            Assert.Equal(75.0, extended.GetOutLength(35.0));

            // Two-bolt flush: no outer row, so the only row sits 35 + 10 + 45 = 90 from the edge.
            var flush = Flange(false, BEPBoltConfiguration.Unstiffened2Flush);
            Assert.Equal(new[] { 90.0 }, flush.GetBoltPitches(35.0, 10.0).ToArray());
            Assert.Equal(35.0, flush.GetOutLength(35.0));
        }

        [Fact]
        public void SeismicStiffenedEightBoltLayoutMovesARowOutsideAndOtherLayoutsThrow()
        {
            // Stiffened eight-bolt: one outer and three inner rows, two and two under seismic
            // provisions (out length 35 + 75 + 40 = 150).
            Assert.Equal(3, Flange(false, BEPBoltConfiguration.Stiffened8Extended).InnerBoltsRowNro);
            var seismic = Flange(true, BEPBoltConfiguration.Stiffened8Extended);
            Assert.Equal(2, seismic.OuterBoltsRowNro);
            Assert.Equal(2, seismic.InnerBoltsRowNro);
            Assert.Equal(150.0, seismic.GetOutLength(35.0));
            Assert.True(seismic.IsStiffened);

            Assert.Throws<ArgumentException>(() => Flange(false, BEPBoltConfiguration.OneThroughBolt).GetBoltRows());
        }
    }
}
