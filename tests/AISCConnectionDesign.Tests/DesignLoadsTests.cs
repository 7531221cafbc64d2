/*
 * Checks how the AISC design-load classes route each combination to a getter. With the second
 * constructor argument true, Design rows feed only the plain axial and Seismic rows only the
 * amplified one. With it false, a Design row feeds both. The truss and gusset tests check that
 * each position reads its numbered argument. Rows are assigned by index, or at the current row,
 * and read back by moving cursor.Current.
 */
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class DesignLoadsTests
    {
        /// <summary>
        /// Ids start at 1, so entries read "Load 1", "Load 2" and so on.
        /// </summary>
        static LoadsCursor Cursor(int count)
        {
            var cursor = new LoadsCursor();
            for (int i = 0; i < count; i++)
                cursor.Add(i + 1, "Load " + (i + 1));
            return cursor;
        }

        [Fact]
        public void Column_moment_loads_split_seismic_and_design_combinations_when_seismic_provisions_are_on()
        {
            var cursor = Cursor(2);
            var loads = new ColumnDesignLoadsMomentConnectionsAISC(cursor, true);
            loads.Assign(0, "1.2D+1.6L", 40, -300, 0, 0, 0, 0, DesignLoadType.Design);
            loads.Assign(1, "1.2D+Omega E", 60, 250, 0, 0, 0, 0, DesignLoadType.Seismic);

            // Row 0 is Design: Axial gives -300 and AmplifiedAxial 0; row 1 is Seismic and gives
            // the reverse, 0 and 250.
            cursor.Current = 0;
            Assert.Equal(-300, loads.Axial());
            Assert.Equal(0, loads.AmplifiedAxial());
            cursor.Current = 1;
            Assert.Equal(0, loads.Axial());
            Assert.Equal(250, loads.AmplifiedAxial());
        }

        [Fact]
        public void Without_seismic_provisions_a_design_combination_also_counts_as_amplified()
        {
            var cursor = Cursor(1);
            var loads = new AxialDesignLoadsAISC(cursor, false);
            cursor.Current = 0;
            loads.Assign("1.2D+1.6L", -120, false, DesignLoadType.Design);

            // -120 is compression, so AmplifiedAxialCompression also gives -120 and AxialTension
            // 0.
            Assert.Equal(-120, loads.AmplifiedAxial());
            Assert.Equal(-120, loads.AmplifiedAxialCompression());
            Assert.Equal(0, loads.AxialTension());
        }

        [Fact]
        public void Truss_branch_positions_read_the_branches_in_their_numbered_order()
        {
            var cursor = Cursor(1);
            var loads = new TrussGussetChordBranchesDesignLoadsAISC(cursor);
            // The last six values, 11 to 16, are the branches in order: UpperRight reads the first
            // (11), UpperLeft the third (13) and LowerRight the sixth (16).
            loads.Assign(0, "1.2D+1.6L", 0, 0, 0, 11, 12, 13, 14, 15, 16, DesignLoadType.Design);
            cursor.Current = 0;

            Assert.Equal(11, loads.BraceAxial(TrussBranchPosition.UpperRight));
            Assert.Equal(13, loads.BraceAxial(TrussBranchPosition.UpperLeft));
            Assert.Equal(16, loads.BraceAxial(TrussBranchPosition.LowerRight));
        }

        [Fact]
        public void Gusset_brace_positions_read_braces_one_to_four()
        {
            var cursor = Cursor(1);
            var loads = new GussetCBBDesignLoadsAISC(cursor);
            // The last four values, 21 to 24, are braces one to four: UpperRight reads the first
            // and LowerRight the fourth.
            loads.Assign(0, "1.2D+E", 0, 0, 0, 0, 0, 0, 0, 0, 21, 22, 23, 24, DesignLoadType.Seismic);
            cursor.Current = 0;

            Assert.Equal(21, loads.BraceAxial(BracePosition.UpperRight));
            Assert.Equal(24, loads.BraceAxial(BracePosition.LowerRight));
        }
    }
}
