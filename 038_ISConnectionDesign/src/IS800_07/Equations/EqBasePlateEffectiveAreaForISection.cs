/*
 * Computes the effective bearing area of a base plate under I-shaped sections: a built-up section
 * with two flange thicknesses and a rolled section with one. In each class, Condition compares the
 * projection c with half the depth left between the flanges. When it holds, CalcTrue returns the
 * expanded rectangle (h + 2c)(b + 2c); otherwise CalcFalse returns 4c² + P_col*c + A_col. Every
 * public method computes its own result and, when logging is active, forwards the inputs to a
 * private formatter; the TimesFactor overloads scale the whole result. The two classes differ only
 * in Condition and its log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Only Condition takes the two flange thicknesses t_f1 and t_f2; CalcTrue and CalcFalse match
    /// the single-flange class term for term.
    /// </summary>
    public class EqBasePlateEffectiveAreaForBuiltUpISection : EqEquation
    {

        /// <summary>
        /// Logs the inequality with symbols, then with values, then the boolean. It passes
        /// EQuationPriority.Low, while the area logs in this class pass no priority.
        /// </summary>
        private static void WriteConditionToLog(double c, double h, double t_f1, double t_f2, bool Result)
        {

            AddEquationToLog("{6}>=({7} - ({8} + {9}))/2.0{3} ® {3}{10}>=({11} - ({12} + {13}))/2.0{3} ® {3}{5}{14}{5}",
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t_f1),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t_f2),
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_f1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_f2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result),"",EQuationPriority.Low);
        }
        /// <summary>
        /// Prints the expanded polynomial rather than (h + 2c)(b + 2c), so each logged term lines
        /// up with the CalcTrue expression.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c, double h, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.0*{8}{1}2.0{1} + 2.0*({9} + {10})*{8} + {9}*{10}) = {7} * (4.0*{11}{1}2.0{1} + 2.0*({12} + {13})*{11} + {12}*{13}) = {5}{14}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = 4.0*{7}{1}2.0{1} + 2.0*({8} + {9})*{7} + {8}*{9} = 4.0*{10}{1}2.0{1} + 2.0*({11} + {12})*{10} + {11}*{12} = {5}{13}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
        }
        /// <summary>
        /// P_col enters the formula multiplied by the length c to give an area, so it is formatted
        /// with DataType.Length while A_col uses DataType.Area.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c, double P_col, double A_col, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.0*{8}{1}2.0{1} + {9}*{8} + {10}) = {7} * (4.0*{11}{1}2.0{1} + {12}*{11} + {13}) = {5}{14}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.P_col),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_col),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_col.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_col.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = 4.0*{7}{1}2.0{1} + {8}*{7} + {9} = 4.0*{10}{1}2.0{1} + {11}*{10} + {12} = {5}{13}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.P_col),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_col),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_col.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_col.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),"");
        }

        public static bool Condition(double c, double h, double t_f1, double t_f2)
        {
            // The clear depth is h minus both flange thicknesses. Example: h 400, t_f1 12 and t_f2
            // 16 give (400 - 28)/2 = 186, so c 186 passes and c 185 fails. Because h is a double,
            // dividing by the integer 2 does not truncate, and MathEx.ZERO lowers the bound as in
            // the other Condition methods.
            bool Result = (c >= (h-(t_f1+t_f2))/2 - MathEx.ZERO);
            if (IsLogginActive())
                WriteConditionToLog(c, h, t_f1, t_f2, Result);
            return Result;
        }
        public static double CalcTrue(double c, double h, double b)
        {
            // Expands (h + 2c)(b + 2c). Example: c 50, h 400 and b 200 give 10000 + 60000 + 80000
            // = 150000, which equals 500 * 300.
            double Result = 4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, c, h, b, Result);
            return Result;
        }
        /// <summary>
        /// The factor multiplies the full sum, not only the first term.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c, double h, double b)
        {
            double Result = TimesFactor * (4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c, h, b, Result);
            return Result;
        }


        public static double CalcFalse(double c, double P_col, double A_col)
        {
            // Reads as A_col plus a band c wide along a length P_col plus four c-by-c squares.
            // Example: c 50, P_col 1600 and A_col 8000 give 10000 + 80000 + 8000 = 98000. With c =
            // 0 the result is A_col unchanged.
            double Result = 4.0 * Math.Pow(c, 2) + P_col * c + A_col;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, c, P_col, A_col, Result);
            return Result;
        }
        /// <summary>
        /// Same sum as CalcFalse, scaled by TimesFactor.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c, double P_col, double A_col)
        {
            double Result = TimesFactor * (4.0 * Math.Pow(c, 2) + P_col * c + A_col);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c, P_col, A_col, Result);
            return Result;
        }
    }

    /// <summary>
    /// Single-thickness variant in which both flanges share t_f.
    /// </summary>
    public class EqBasePlateEffectiveAreaForISection : EqEquation
    {

        /// <summary>
        /// Same layout as the two-flange Condition log, with 2.0*t_f in place of t_f1 + t_f2, and
        /// also at EQuationPriority.Low.
        /// </summary>
        private static void WriteConditionToLog(double c, double h, double t_f, bool Result)
        {

            AddEquationToLog("{6}>=({7} - 2.0*{8})/2.0{3} ® {3}{9}>=({10} - 2.0*{11})/2.0{3} ® {3}{5}{12}{5}",
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t_f),
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result),"",EQuationPriority.Low);
        }
        /// <summary>
        /// Produces the same entries as the two-flange class's WriteCalcTrueToLog.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c, double h, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.0*{8}{1}2.0{1} + 2.0*({9} + {10})*{8} + {9}*{10}) = {7} * (4.0*{11}{1}2.0{1} + 2.0*({12} + {13})*{11} + {12}*{13}) = {5}{14}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = 4.0*{7}{1}2.0{1} + 2.0*({8} + {9})*{7} + {8}*{9} = 4.0*{10}{1}2.0{1} + 2.0*({11} + {12})*{10} + {11}*{12} = {5}{13}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
        }
        /// <summary>
        /// Produces the same entries as the two-flange class's WriteCalcFalseToLog.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c, double P_col, double A_col, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.0*{8}{1}2.0{1} + {9}*{8} + {10}) = {7} * (4.0*{11}{1}2.0{1} + {12}*{11} + {13}) = {5}{14}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.P_col),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_col),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_col.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_col.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = 4.0*{7}{1}2.0{1} + {8}*{7} + {9} = 4.0*{10}{1}2.0{1} + {11}*{10} + {12} = {5}{13}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.P_col),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_col),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_col.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_col.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
        }

        public static bool Condition(double c, double h, double t_f)
        {
            // Example: h 300 and t_f 10 give (300 - 20)/2 = 140, so c 140 returns true and c 100
            // returns false, leaving CalcFalse as the formula that applies.
            bool Result = (c >= (h - 2.0 * t_f) / 2.0 - MathEx.ZERO);
            if (IsLogginActive())
                WriteConditionToLog(c, h, t_f, Result);
            return Result;
        }
        public static double CalcTrue(double c, double h, double b)
        {
            // Same rectangle as the two-flange CalcTrue. Example: c 100, h 300 and b 150 give
            // 40000 + 90000 + 45000 = 175000, which equals 500 * 350.
            double Result = 4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, c, h, b, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c, double h, double b)
        {
            // Scales the complete rectangle area by TimesFactor.
            double Result = TimesFactor * (4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c, h, b, Result);
            return Result;
        }


        public static double CalcFalse(double c, double P_col, double A_col)
        {
            // Example: c 20, P_col 1200 and A_col 6000 give 1600 + 24000 + 6000 = 31600.
            double Result = 4.0 * Math.Pow(c, 2) + P_col * c + A_col;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, c, P_col, A_col, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double c, double P_col, double A_col)
        {
            // Scales the complete CalcFalse sum by TimesFactor.
            double Result = TimesFactor * (4.0 * Math.Pow(c, 2) + P_col * c + A_col);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c, P_col, A_col, Result);
            return Result;
        }
    }

}
