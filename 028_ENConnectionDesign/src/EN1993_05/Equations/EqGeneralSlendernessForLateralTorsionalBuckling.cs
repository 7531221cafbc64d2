/*
 * Computes the slenderness λ̄_LT as the square root of W_pl*f_y/M_cr, with an optional scale
 * factor, and logs the step when EqEquation.IsLogginActive() is true. Unlike the base-plate
 * equations, it takes its display names from Nomenclature and Symbol. Each of its log entries
 * carries a clause reference string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqGeneralSlendernessForLateralTorsionalBuckling : EqEquation
    {
        /// <summary>
        /// The result is formatted with no DataType, because W_pl*f_y and M_cr are both moments and
        /// their ratio has no unit. The exponent 0.5 is wrapped by the token at index 1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_pl, double f_y, double M_cr, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}*{9}/{10}){1}0.5{1}) = {7} * (({11}*{12}/{13}){1}0.5{1}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.Symbol_λ_bar_LT),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.Symbol_W_pl),
                    Nomenclature.DisplayName(Symbol.Symbol_f_y),
                    Nomenclature.DisplayName(Symbol.Symbol_M_cr),
                    W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    M_cr.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "pt. 1-1 Cl. 6.3.2.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}*{8}/{9}){1}0.5{1} = ({10}*{11}/{12}){1}0.5{1} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.Symbol_λ_bar_LT),
                    Nomenclature.DisplayName(Symbol.Symbol_W_pl),
                    Nomenclature.DisplayName(Symbol.Symbol_f_y),
                    Nomenclature.DisplayName(Symbol.Symbol_M_cr),
                    W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    M_cr.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "pt. 1-1 Cl. 6.3.2.2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double W_pl, double f_y, double M_cr)
        {
            // Example: W_pl = 1000000, f_y = 355 and M_cr = 500000000 give the square root of
            // 0.71, about 0.843. Math.Pow with 0.5 returns NaN for a negative ratio, and M_cr = 0
            // with a positive numerator gives infinity; neither case is caught.
            double Result = TimesFactor * (Math.Pow(W_pl * f_y / M_cr, 0.5));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, W_pl, f_y, M_cr, Result);
            }

            return Result;
        }

        public static double Calc(double W_pl, double f_y, double M_cr)
        {
            // Same root without scaling; the log gets a factor of 1.
            double Result = (Math.Pow(W_pl * f_y / M_cr, 0.5));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, W_pl, f_y, M_cr, Result);
            }

            return Result;
        }
    }
}
