/*
 * Holds the display text of the end-plate splice and single-bolt symbols in one static
 * NomenclatureTable, where each string's array position, 0 to 103, is its index. A raw index, an
 * eAISC360Splice member cast to int, and an Entry holding a fixed index all reach
 * s_table.DisplayName, always with a null hook. IsUsed and ClearUsed read and reset the per-index
 * state those lookups leave in the shared table, so one ClearUsed resets it for every caller.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Symbols of the end-plate splice and single-bolt (ASI) equations. The moment end-plate
    /// splice equations name a symbol by its index, EqBoltGroupShearCapacityForAS by an
    /// eAISC360Splice member and the single-bolt equations by a named entry. A null entry is an
    /// index whose symbol is not known.
    /// </summary>
    public enum eAISC360Splice
    {
        /// <summary>
        /// Each value is the table index it names: 89 holds "φV_f". Only the number links the
        /// member to its text, so renumbering it makes it read another entry.
        /// </summary>
        phi_V_f = 89,
        V_f = 90,
        n = 91,
        /// <summary>
        /// Entry 98 (krThreaded) holds the same text "k_r" under a different index, so the two are
        /// tracked apart.
        /// </summary>
        k_r = 92,
    }

    public static class NomenclatureEPSpliceAISC360
    {
        /// <summary>
        /// A named symbol of the list; reading DisplayName marks it as used, as DisplayName(Index) does.
        /// </summary>
        public sealed class Entry
        {
            /// <summary>
            /// This is set once in the constructor, and nothing here checks it against the table's
            /// size.
            /// </summary>
            private readonly int m_index;

            /// <summary>
            /// The constructor is internal, so only this assembly makes entries, and the static
            /// fields below are the named set.
            /// </summary>
            internal Entry(int Index)
            {
                m_index = Index;
            }

            public string DisplayName
            {
                get { return NomenclatureEPSpliceAISC360.DisplayName(m_index); }
            }
        }

        /// <summary>
        /// Only indices 26, 53, 59 to 63, 71, 72, 74, 76, 77 and 86 to 103 hold text. Inserting or
        /// deleting a line shifts every later index away from the enum and Entry numbers, so edit
        /// entries in place or append them.
        /// </summary>
        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            null, // 3
            null, // 4
            null, // 5
            null, // 6
            null, // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            null, // 12
            null, // 13
            null, // 14
            null, // 15
            null, // 16
            null, // 17
            null, // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            null, // 23
            null, // 24
            null, // 25
            "f_pl", // 26
            null, // 27
            null, // 28
            null, // 29
            null, // 30
            null, // 31
            null, // 32
            null, // 33
            null, // 34
            null, // 35
            null, // 36
            null, // 37
            null, // 38
            null, // 39
            null, // 40
            null, // 41
            null, // 42
            null, // 43
            null, // 44
            null, // 45
            null, // 46
            null, // 47
            null, // 48
            null, // 49
            null, // 50
            null, // 51
            null, // 52
            "g_ep", // 53
            null, // 54
            null, // 55
            null, // 56
            null, // 57
            null, // 58
            "f_tp", // 59
            "t_weld", // 60
            "l_sw", // 61
            "l_sf", // 62
            "d_bh", // 63
            null, // 64
            null, // 65
            null, // 66
            null, // 67
            null, // 68
            null, // 69
            null, // 70
            "φ", // 71
            "d_f", // 72
            null, // 73
            "t_p", // 74
            null, // 75
            "d", // 76
            "t", // 77
            null, // 78
            null, // 79
            null, // 80
            null, // 81
            null, // 82
            null, // 83
            null, // 84
            null, // 85
            "f_up", // 86
            "a_e", // 87
            "R_nbrg", // 88
            "φV_f", // 89
            "V_f", // 90
            "n", // 91
            "k_r", // 92
            "φV_d", // 93
            "φV_d", // 94
            "φR_n", // 95
            "φ", // 96
            "f_uf", // 97
            "k_r", // 98
            "n_n", // 99
            "n_x", // 100
            "A_c", // 101
            "A_o", // 102
            "A_s", // 103
        });

        /// <summary>
        /// Indices 93 and 94 both hold "φV_d", so these two entries differ only by index.
        /// </summary>
        public static readonly Entry φVdThreadedDesignStrength = new Entry(93);
        public static readonly Entry φVdUnthreadedDesignStrength = new Entry(94);
        public static readonly Entry φRnTensionDesignStrength = new Entry(95);
        public static readonly Entry phib = new Entry(96);
        public static readonly Entry fubolt = new Entry(97);
        public static readonly Entry krThreaded = new Entry(98);
        public static readonly Entry NumberOfPlanesThatIntersectTheThreaded = new Entry(99);
        public static readonly Entry NumberOfPlanesThatIntersectTheThreadsUnthreaded = new Entry(100);
        public static readonly Entry Ac = new Entry(101);
        public static readonly Entry AoUnthreaded = new Entry(102);
        public static readonly Entry As = new Entry(103);

        public static int Count()
        {
            return s_table.Count();
        }

        public static string DisplayName(int Index)
        {
            // This passes null where the truss list passes its OnGetMultipleValueIndex hook.
            return s_table.DisplayName(Index, null);
        }

        public static string DisplayName(eAISC360Splice Symbol)
        {
            // The member is cast to its index, so DisplayName(eAISC360Splice.n) and
            // DisplayName(91) are the same lookup.
            return DisplayName((int)Symbol);
        }

        public static string Description(int Index)
        {
            // Returns string.Empty for any Index without reading s_table, so it marks nothing and
            // accepts out-of-range values.
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            return s_table.IsUsed(Index);
        }

        public static void ClearUsed()
        {
            // Resets the shared state for all indices at once.
            s_table.ClearUsed();
        }
    }
}
