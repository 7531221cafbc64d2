/*
 * Tests a LoadsCursor with named cases feeding a SupportBeamDesignLoadsMomentConnectionsNZS.
 * Assign stores one case's forces by index. Queries such as AxialTension read only the case
 * selected by cursor.Current, while the Max queries take an envelope over every assigned case.
 */
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    public class DesignLoadsTests
    {
        /// <summary>
        /// Only the axial force varies here; every other force argument is zero.
        /// </summary>
        static void Assign(SupportBeamDesignLoadsMomentConnectionsNZS loads, int index, double axial)
        {
            loads.Assign(index, "Case " + index, 10, axial, 0, 0, 0, 0, 0, 0, 0, 0, DesignLoadType.Design);
        }

        [Fact]
        public void AxialEnvelopeSpansAllCasesAndFollowsReassignment()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "Case 1");
            cursor.Add(2, "Case 2");
            cursor.Add(3, "Case 3");
            var loads = new SupportBeamDesignLoadsMomentConnectionsNZS(cursor);
            // Tension positive, compression negative: +25, -40, -10.
            Assign(loads, 0, 25);
            Assign(loads, 1, -40);
            Assign(loads, 2, -10);

            // Current = 1 selects the second assigned case (-40), so tension reads 0 and
            // compression reads -40.
            cursor.Current = 1;
            Assert.Equal(0, loads.AxialTension());
            Assert.Equal(-40, loads.AxialCompression());
            // The envelope does not depend on the current case.
            Assert.Equal(25, loads.MaxAxialTension());
            Assert.Equal(-40, loads.MaxAxialCompression());

            // Reassigning a case drops the cached envelope: -40 becomes -5, so -10 governs.
            Assign(loads, 1, -5);
            Assert.Equal(-10, loads.MaxAxialCompression());
        }

        [Fact]
        public void MaxPufCompressionIsTheLargerFlangeCompression()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "Case 1");
            var loads = new SupportBeamDesignLoadsMomentConnectionsNZS(cursor);
            // Top flange -50, bottom flange -30 (both in compression): -50 governs.
            loads.Assign(0, "Case 1", 10, 0, -50, -30, 0, 0, 0, 0, 0, 0, DesignLoadType.Design);

            cursor.Current = 0;
            // The more negative value counts as the larger compression, so -50 is returned rather
            // than -30.
            Assert.Equal(-50, loads.MaxPufCompression());
        }
    }
}
