using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The splice designers read each load row through MemberDesignLoadsShearConnectionsAASHTO,
    /// filled row by row as the load conversor does.
    /// </summary>
    public class LoadsTests
    {
        private static MemberDesignLoadsShearConnectionsAASHTO OneRow(double alphaTopPos, double alphaBottomPos, double eta)
        {
            var cursor = new LoadsCursor();
            cursor.Add(7, "Strength I");
            var loads = new MemberDesignLoadsShearConnectionsAASHTO(cursor);
            // Every force and factor gets its own number, so a value read from the wrong group or
            // slot shows.
            loads.Assign(0, "Strength I", DesignLoadType.Design, CompositeLoadType.Composite,
                alphaTopPos, alphaBottomPos, 0, 0, eta,
                0.90, 1.25, 0.91, 1.26, 0.65, 1.50, 0.92, 1.27, 0.0, 1.75,
                11, 12, 13, 14, 15,
                21, 22, 23, 24, 25,
                31, 32, 33, 34, 35,
                41, 42, 43, 44,
                51, 52, 53, 54, 55,
                61, 62, 63, 64, 65);
            cursor.Current = 0;
            return loads;
        }

        [Fact]
        public void RowIsReadByLoadGroup()
        {
            var loads = OneRow(0.8, 0.7, 0.95);

            Assert.Equal(7, loads.ID);
            Assert.Equal(CompositeLoadType.Composite, loads.Composite);
            // Shear is V2, moment M33, lateral moments M22 top/bottom, torsion M11 of each group.
            Assert.Equal(11, loads.ShearDC1);
            Assert.Equal(24, loads.MomentDC2);
            Assert.Equal(32, loads.LateralMomentTopDW);
            Assert.Equal(43, loads.LateralMomentBottomFSW);
            Assert.Equal(54, loads.MomentLLPos);
            Assert.Equal(65, loads.TorsionMomentLLNegative);
            // Factors: min/max pairs in the order DC1, DC2, DW, FSW, LL.
            Assert.Equal(0.91, loads.MinFactorDC2());
            Assert.Equal(1.50, loads.MaxFactorDW());
            Assert.Equal(1.27, loads.MaxFactorFSW());
            Assert.Equal(1.75, loads.MaxFactorLL());
        }

        [Fact]
        public void UnsetAlphaAndEtaReadAsOne()
        {
            var loads = OneRow(0.0, 0.7, 0.0);

            // Values below 1e-7 mean "not given" and read as 1.0; given ones pass unchanged.
            Assert.Equal(1.0, loads.AlphaTopPos());
            Assert.Equal(0.7, loads.AlphaBottomPos());
            Assert.Equal(1.0, loads.AlphaTopNeg(0));
            Assert.Equal(1.0, loads.Eta());
            // The indexed eta is the stored value, without the default.
            Assert.Equal(0.0, loads.Eta(0));
        }
    }
}
