/*
 * Computes a required minimum column flange thickness as the larger of a given minimum t_cfmin and
 * one sixth of the flange width b_f, with an optional scaling factor. Both Calc overloads return
 * the value and, only when IsLogginActive() is true, pass it with the inputs to WriteToLog, which
 * records the substituted equation. The two-argument overload sends 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMinColumnFlangeThicknessWithoutStiffener : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between two templates. In both, the first six array entries
        /// fill placeholders {0}–{5}, so symbol names start at {6} and the numeric values follow in
        /// the same order as the symbols.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_cfmin, double b_f, double Result)
        {
            //Needs to be multiplied by a factor??
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9}/6)) = {7} * (max({10}, {11}/6)) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(720), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(707), //t_cfmin
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    t_cfmin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "AISC 358 Sec. 2.4.4",
                Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = max({7}, {8}/6) = max({9}, {10}/6) = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(720),
                    EquationNomenclatureAISC360.DisplayName(707), //t_cfmin
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    t_cfmin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "AISC 358 Sec. 2.4.4",
                Priority: EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double t_cfmin, double b_f)
        {
            // The factor scales the maximum, not each argument. For example, t_cfmin = 0.5 and b_f
            // = 12 give max(0.5, 2) = 2, and TimesFactor = 1.5 then gives 3.
            double EqResult = TimesFactor * MathEx.Max(t_cfmin, b_f / 6);

            if (IsLogginActive()) WriteToLog(TimesFactor, t_cfmin, b_f, EqResult);
            return EqResult;
        }
        public static double Calc(double t_cfmin, double b_f)
        {
            double EqResult = MathEx.Max(t_cfmin, b_f / 6);

            // Passing 1 means the log template is chosen by MustApplyTimesFactor(1).
            if (IsLogginActive()) WriteToLog(1, t_cfmin, b_f, EqResult);
            return EqResult;
        }
    }
}
