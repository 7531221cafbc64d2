/*
 * Maps each symbol of the knee equations to the text written for it, and keeps a mark of which
 * symbols have been used. The Symbol enum and the array in s_table share one numbering: a symbol's
 * int value is its slot in the array, and unused slots hold null. DisplayName turns an index or a
 * Symbol into text through the table and passes along the OnGetMultipleValueIndex callback. IsUsed
 * and ClearUsed read and reset the table's marks. All of this state is static, so every caller
 * shares one set of marks.
 */
using System;

namespace AISCSpecifications
{
    /// <summary>
    /// The HSS mitred knee symbol list that the knee equations write to the design log.
    /// The listed symbols stand in alphabetical order; those named only through Symbol follow
    /// them. Descriptions of the symbols are not known, so Description gives an empty text.
    /// </summary>
    public static class EquationNomenclatureHSSMitredKnee
    {
        /// <summary>
        /// The symbols by name; each value is the symbol's index in the list.
        /// </summary>
        public enum Symbol
        {
            /// <summary>
            /// Each value is the slot that holds the same name in s_table's array. A_i = 1 reads
            /// slot 1, and V_p = 52 reads slot 52, so a new symbol needs a matching string at
            /// exactly its value.
            /// </summary>
            A_i = 1,
            alpha_90 = 4,
            B = 6,
            B_2 = 9,
            D = 18,
            F_y = 24,
            F_yi = 25,
            H = 26,
            r_max = 40,
            r_min = 41,
            t = 42,
            THETA = 44,
            V_p = 52,
            Phi_omega = 53,
            A_w = 54,
            C_v = 55,
            WallWidthtoThicknessRatioRHS = 56,
            OutsideMemberDiameter = 57,
            DesignWallThicknessofMember = 58,
            FlatWidthPerpendicularExcludingCorner = 59,
            h = 60,
            MemberWidthtoDepthRatio = 61,
            WidthThicknessRatioRHSBraceBranch = 62,
            A = 63,
            DiameterThicknessRatioCHS = 64,
            ModulusofElasticityofSteel = 65,
            SpecifiedMinimumYieldStress = 66,
            DiameterThicknessRatioCHSBraceBranch = 67,
            WidthThicknessRatioRHS = 68,
            t_minGusset = 69,
            t_mainMemb = 70,
            Hprim = 71,
            alpha = 72,
            MemberDepthPerpendicular = 73
        }

        /// <summary>
        /// Every DisplayName call hands this to the table unchanged. Nothing in this class assigns
        /// it, so it holds whatever its callers set.
        /// </summary>
        public static Func<int> OnGetMultipleValueIndex;

        /// <summary>
        /// Slot 0 and every gap hold null, so an array position always equals a Symbol value.
        /// Removing or reordering even one null entry would move every later name off its symbol.
        /// For example, losing slot 43 would make THETA's index 44 read "V_p"'s neighbour instead.
        /// </summary>
        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            null, // 0
            "A_i", // 1
            null, // 2
            null, // 3
            "alpha_90", // 4
            null, // 5
            "B", // 6
            null, // 7
            null, // 8
            "B_2", // 9
            null, // 10
            null, // 11
            null, // 12
            null, // 13
            null, // 14
            null, // 15
            null, // 16
            null, // 17
            "D", // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            null, // 23
            "F_y", // 24
            "F_yi", // 25
            "H", // 26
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
            "r_max", // 40
            "r_min", // 41
            "t", // 42
            null, // 43
            "THETA", // 44
            null, // 45
            null, // 46
            null, // 47
            null, // 48
            null, // 49
            null, // 50
            null, // 51
            "V_p", // 52
            "Phi_omega", // 53
            "A_w", // 54
            "C_v", // 55
            "WallWidthtoThicknessRatioRHS", // 56
            "OutsideMemberDiameter", // 57
            "DesignWallThicknessofMember", // 58
            "FlatWidthPerpendicularExcludingCorner", // 59
            "h", // 60
            "MemberWidthtoDepthRatio", // 61
            "WidthThicknessRatioRHSBraceBranch", // 62
            "A", // 63
            "DiameterThicknessRatioCHS", // 64
            "ModulusofElasticityofSteel", // 65
            "SpecifiedMinimumYieldStress", // 66
            "DiameterThicknessRatioCHSBraceBranch", // 67
            "WidthThicknessRatioRHS", // 68
            "t_minGusset", // 69
            "t_mainMemb", // 70
            "Hprim", // 71
            "alpha", // 72
            "MemberDepthPerpendicular", // 73
        });

        public static int Count()
        {
            return s_table.Count();
        }

        /// <summary>
        /// Lookup, the used marks and the multiple-value callback are all handled by the shared
        /// table.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return s_table.DisplayName(Index, OnGetMultipleValueIndex);
        }

        /// <summary>
        /// The symbol is cast to its int value, so DisplayName(Symbol.B) reads slot 6 and
        /// DisplayName(Symbol.F_yi) reads slot 25.
        /// </summary>
        public static string DisplayName(Symbol Symbol)
        {
            return DisplayName((int)Symbol);
        }

        public static string Description(int Index)
        {
            // Returns the empty text for every index, in range or not, without consulting the
            // table.
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            return s_table.IsUsed(Index);
        }

        /// <summary>
        /// Clears the marks that IsUsed reads. The table is static, so this resets them for every
        /// caller at once.
        /// </summary>
        public static void ClearUsed()
        {
            s_table.ClearUsed();
        }
    }
}
