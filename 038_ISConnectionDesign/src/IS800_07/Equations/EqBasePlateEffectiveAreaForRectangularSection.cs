/*
 * Computes the effective bearing area of a base plate around a rectangular section. It picks
 * between two formulas using a geometric test and writes each step to the design log when logging
 * is on. A caller first evaluates Condition with the projection c, width b and thickness t, then
 * calls CalcTrue when it holds or CalcFalse when it does not; the class itself does not link these
 * calls. Each public method computes its value first. Only then, if IsLogginActive reports true,
 * does it pass the inputs and result to a private writer that builds the log text.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using MathExtensions;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveAreaForRectangularSection : EqEquation
    {
        /// <summary>
        /// Fills the template's {6} to {12} with the three display names, the three formatted
        /// inputs and the bool result as text. Entries 0 to 5 of the array are the fixed tokens the
        /// template refers to as {0} to {5}.
        /// </summary>
        private static void WriteConditionToLog(double c, double b, double t, bool Result)
        {
            AddEquationToLog(@"{6}>=({7} - 2.0*{8})/2.0{3} ® {3}{9}>=({10} - 2.0*{11})/2.0{3} ® {3}{5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.t), c.ToSmartString(DataType.Double, "{2}[", "]{2}"), b.ToSmartString(DataType.Double, "{2}[", "]{2}"), t.ToSmartString(DataType.Double, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Chooses between two templates. When MustApplyTimesFactor accepts the factor, the factor
        /// is shown as an integer in front of the bracketed expression; otherwise the bare
        /// expression is written with every later index shifted down by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c, double h, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (4.0*{8}{1}2.0{1} + 2.0*({9} + {10})*{8} + {9}*{10}) = {7} * (4.0*{11}{1}2.0{1} + 2.0*({12} + {13})*{11} + {12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b), c.ToSmartString(DataType.Double, "{2}[", "]{2}"), h.ToSmartString(DataType.Double, "{2}[", "]{2}"), b.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = 4.0*{7}{1}2.0{1} + 2.0*({8} + {9})*{7} + {8}*{9} = 4.0*{10}{1}2.0{1} + 2.0*({11} + {12})*{10} + {11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b), c.ToSmartString(DataType.Double, "{2}[", "]{2}"), h.ToSmartString(DataType.Double, "{2}[", "]{2}"), b.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double P_col, double t, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*({9} + 2.0*{10})) = {7} * ({11}*({12} + 2.0*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.N), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.t), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.c), P_col.ToSmartString(DataType.Double, "{2}[", "]{2}"), t.ToSmartString(DataType.Double, "{2}[", "]{2}"), c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*({8} + 2.0*{9}) = {10}*({11} + 2.0*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.N), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.t), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.c), P_col.ToSmartString(DataType.Double, "{2}[", "]{2}"), t.ToSmartString(DataType.Double, "{2}[", "]{2}"), c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static bool Condition(double c, double b, double t)
        {
            // The limit (b - 2t)/2 is lowered by MathEx.ZERO before the comparison. Example: b =
            // 300, t = 10 gives (300 - 20)/2 = 140, so c = 140 passes and c = 120 fails.
            bool Result = c >= ((b - 2.0 * t) / 2.0 - MathEx.ZERO);

            if (IsLogginActive())
                WriteConditionToLog(c, b, t, Result);

            return Result;
        }

        /// <summary>
        /// Expands (h + 2c)(b + 2c), the h by b rectangle grown by c on every side. Example: h =
        /// 200, b = 100, c = 20 gives 1600 + 12000 + 20000 = 33600 = 240 × 140.
        /// </summary>
        public static double CalcTrue(double c, double h, double b)
        {
            double Result = 4.0 * Math.Pow(c, 2.0) + 2.0 * (h + b) * c + h * b;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, c, h, b, Result);
            
            return Result;
        }

        /// <summary>
        /// Gives the same area as the three-argument overload, scaled by TimesFactor. The factor
        /// multiplies the whole sum, so a factor of 2 with the inputs above gives 67200.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c, double h, double b)
        {
            double Result = TimesFactor * (4.0 * Math.Pow(c, 2.0) + 2.0 * (h + b) * c + h * b);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c, h, b, Result);
            
            return Result;
        }

        /// <summary>
        /// Gives the area of a strip of length P_col and width t + 2c. Example: P_col = 800, t =
        /// 10, c = 20 gives 800 × 50 = 40000.
        /// </summary>
        public static double CalcFalse(double P_col, double t, double c)
        {
            double Result = P_col * (t + 2.0 * c);

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, P_col, t, c, Result);
            
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double P_col, double t, double c)
        {
            // TimesFactor scales the whole product. It is also passed to the writer so the logged
            // expression can show it.
            double Result = TimesFactor * P_col * (t + 2.0 * c);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, P_col, t, c, Result);
            
            return Result;
        }
    }
}
