using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Tubular mitred knee equation nomenclature: the display name of each symbol, and which symbols
    /// the report has used since the last ClearUsed. The equations pass a symbol's number, either
    /// as a literal or through the constants below.
    /// </summary>
    public static class NomenclatureHSSMitredKnee
    {
        public const int MaxDepthCutback = 41;
        public const int MaxDistHoleWorking = 42;
        public const int AngleCutBack = 43;
        public const int OvalHolesDiameterMin = 44;
        public const int DiamStud = 45;
        public const int OvalHolesDiameter = 46;
        public const int AngleHoleOrslot = 47;
        public const int ProjectedDepth = 48;
        public const int h_0 = 49;
        public const int Teta = 50;
        public const int PlateThicknesMin = 51;
        public const int t_0 = 52;

        /// <summary>
        /// Symbols by index. Most equations name a symbol by its number; the name at a number is the
        /// value that the equations print beside it, and null marks a number whose symbol no equation
        /// shows. Symbols named only by name follow the numbered ones.
        /// </summary>
        private static readonly string[] Names = new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            null, // 3
            null, // 4
            null, // 5
            null, // 6
            null, // 7
            "f_y", // 8
            null, // 9
            null, // 10
            "W_pl", // 11
            "gamma_M0", // 12
            null, // 13
            null, // 14
            "A_v", // 15
            null, // 16
            null, // 17
            null, // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            "L_circ", // 23
            null, // 24
            null, // 25
            "r_max", // 26
            "r_min", // 27
            "R", // 28
            null, // 29
            "K_2", // 30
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
            "MaxDepthCutback", // 41
            "MaxDistHoleWorking", // 42
            "AngleCutBack", // 43
            "OvalHolesDiameterMin", // 44
            "DiamStud", // 45
            "OvalHolesDiameter", // 46
            "AngleHoleOrslot", // 47
            "ProjectedDepth", // 48
            "h_0", // 49
            "Teta", // 50
            "PlateThicknesMin", // 51
            "t_0", // 52
        };

        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            return Names.Length;
        }

        public static string DisplayName(int Index)
        {
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            return Used[Index];
        }

        public static void ClearUsed()
        {
            Array.Clear(Used, 0, Used.Length);
        }
    }
}
