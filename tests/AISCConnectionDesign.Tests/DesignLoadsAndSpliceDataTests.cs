/*
 * Checks single-combination results of the AISC design-load classes and the data comparison of two
 * beam splice types. Cursor builds a LoadsCursor with one entry per combination. Each test assigns
 * values, then sets cursor.Current so the getters read that combination. The splice test borrows
 * the catalogue database built by TrussGussetTests.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class DesignLoadsAndSpliceDataTests
    {
        /// <summary>
        /// Entry ids start at 1, so the names read "Load 1", "Load 2" and so on.
        /// </summary>
        static LoadsCursor Cursor(int count)
        {
            var cursor = new LoadsCursor();
            for (int i = 0; i < count; i++)
                cursor.Add(i + 1, "Load " + (i + 1));
            return cursor;
        }

        [Fact]
        public void Column_flange_force_maximum_compression_is_the_larger_compression()
        {
            var cursor = Cursor(1);
            var loads = new ColumnDesignLoadsMomentConnectionsAISC(cursor, false);
            // Of the two non-zero values, -5 and -20, the assertion expects -20, the larger
            // compression, so compression is negative here.
            loads.Assign(0, "1.2D+1.6L", 0, 0, -5, -20, 0, 0, DesignLoadType.Design);
            cursor.Current = 0;

            Assert.Equal(-20, loads.MaxPufCompression());
        }

        [Fact]
        public void Amplified_axial_tension_maximum_is_not_the_plain_maximum()
        {
            var cursor = Cursor(2);
            var loads = new AxialDesignLoadsAISC(cursor, true);
            // This Assign takes no row index, so Current is set before each call to choose the row
            // it writes.
            cursor.Current = 0;
            loads.Assign("1.2D+1.6L", 100, false, DesignLoadType.Design);
            cursor.Current = 1;
            loads.Assign("1.2D+Omega E", 50, false, DesignLoadType.Seismic);

            // With the second constructor argument true, the 100 kip Design row feeds only the
            // plain maximum and the 50 kip Seismic row only the amplified one.
            Assert.Equal(100, loads.MaxAxialTension());
            Assert.Equal(50, loads.MaxAmplifiedAxialTension());
        }

        [Fact]
        public void Column_splice_amplified_axial_is_the_axial_force()
        {
            var cursor = Cursor(1);
            var loads = new ColumnSpliceDesignLoadsTensionConnections(cursor, false);
            loads.Assign(0, "1.2D+1.6L", 80, DesignLoadType.Design);
            cursor.Current = 0;

            // Built with false, a single Design row of 80 is also expected from AmplifiedAxial.
            Assert.Equal(80, loads.AmplifiedAxial());
        }
    
        [Fact]
        public void Fresh_splices_compare_equal_without_a_null_name_throwing()
        {
            // Each pair differs only in its new Guid, so EqualData must ignore the id and cope
            // with an unset name.
            var database = TrussGussetTests.CatalogueDatabase();

            Assert.True(new FullyDWBeamSplice(Guid.NewGuid(), database).EqualData(new FullyDWBeamSplice(Guid.NewGuid(), database)));
            Assert.True(new MEPlateBeamSplice(Guid.NewGuid(), database).EqualData(new MEPlateBeamSplice(Guid.NewGuid(), database)));
        }
    }
}
