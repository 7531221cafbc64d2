using System.Text;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Symbols the AASHTO equations write to the design log. A symbol is either a combination of
    /// parts (the first part in priority order gives the letter, the others add their subscripts,
    /// so Force_Internal | Area_Net reads F_n) or one of the named member symbols of MemberID.
    /// </summary>
    public static class Nomenclature
    {
        public const int Thickness = 1 << 0;
        public const int Resultant_Composite = 1 << 1;
        public const int Resultant_Connection = 1 << 2;
        public const int Moment_Composite = 1 << 3;
        public const int Stress_Beam = 1 << 4;
        public const int Force_Internal = 1 << 5;
        public const int Force_Member = 1 << 6;
        public const int Force_Connection = 1 << 7;
        public const int Stress_Fy = 1 << 8;
        public const int Stress_Fu = 1 << 9;
        public const int Area_Gross = 1 << 10;
        public const int Area_Net = 1 << 11;
        public const int Length_Ecc = 1 << 12;
        public const int Length_Height = 1 << 13;
        public const int Length_Web = 1 << 14;
        public const int Moment_Strong = 1 << 15;
        public const int Shear = 1 << 16;
        public const int Weight_Self = 1 << 17;
        public const int Additional = 1 << 18;

        /// <summary>
        /// Letter and subscript of each part, in priority order (bit i is entry i).
        /// </summary>
        private static readonly string[,] s_parts =
        {
            { "t", "" }, { "M", "c" }, { "M", "v" }, { "M", "c" }, { "f", "b" }, { "F", "" }, { "V", "m" }, { "V", "c" },
            { "F", "y" }, { "F", "u" }, { "A", "g" }, { "A", "n" }, { "e", "" }, { "D", "" }, { "D", "w" }, { "M", "" },
            { "V", "" }, { "w", "sw" }, { "", "add" }
        };

        /// <summary>
        /// Symbols of the web splice members, numbered above every part bit.
        /// </summary>
        public static class MemberID
        {
            public const int D = (1 << 24) + 0;
            public const int F_cf = (1 << 24) + 1;
            public const int M_d = (1 << 24) + 2;
            public const int R_cf = (1 << 24) + 3;
            public const int R_h = (1 << 24) + 4;
            public const int T_d = (1 << 24) + 5;
            public const int T_s = (1 << 24) + 6;
            public const int f_ncf = (1 << 24) + 7;
            public const int f_os = (1 << 24) + 8;
            public const int f_s = (1 << 24) + 9;
            public const int t_w = (1 << 24) + 10;

            internal static readonly string[] Names = { "D", "F_cf", "M_d", "R_cf", "R_h", "T_d", "T_s", "f_ncf", "f_os", "f_s", "t_w" };
        }

        public static string DisplayName(int Symbol)
        {
            if (Symbol >= (1 << 24))
                return MemberID.Names[Symbol - (1 << 24)];

            string letter = null;
            StringBuilder subscript = new StringBuilder();
            for (int i = 0; i < s_parts.GetLength(0); i++)
            {
                if ((Symbol & (1 << i)) == 0)
                    continue;
                if (letter == null)
                    letter = s_parts[i, 0];
                subscript.Append(s_parts[i, 1]);
            }
            return subscript.Length == 0 ? letter : letter + "_" + subscript;
        }
    }
}
