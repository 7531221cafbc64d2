/*
 * Computes a net tension area as t*(n - 1)*(g - L_h), optionally scaled by a multiplier, and
 * writes the substituted equation to the log when logging is active. Unlike the other area
 * equations here it has no edge term and no half-L_h deduction, so the area comes only from n - 1
 * copies of g - L_h. Each Calc computes, logs, then returns its result.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearNetTensionAreaInside : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks one of two templates. n is formatted with Rounding0, t, g and
        /// L_h use Length, and the result uses AreaBig.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t, double n, double g, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11})))" +
                    " = {7} * ({12}*(({13} - 1)*({14} - {15}))) = {5}{16}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),n.ToSmartString(DataType.Rounding0),g.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10}))" +
                    " = {11}*(({12} - 1)*({13} - {14})) = {5}{15}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_h),t.ToSmartString(DataType.Length,"{2}[","]{2}"),n.ToSmartString(DataType.Rounding0),g.ToSmartString(DataType.Length,"{2}[","]{2}"),L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4.3", EQuationPriority.High);
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double TimesFactor, double t, double n, double g, double L_h)
        {
            // Example: t = 0.5, n = 3, g = 3, L_h = 1 gives 0.5*(2*2) = 2.0 before TimesFactor. n
            // = 1 yields zero. Because nothing is checked, n = 0 or L_h greater than g yields a
            // negative area.
            double result = TimesFactor * (t * ((n - 1) * (g - L_h)));
                
            if (IsLogginActive()) WriteToLog(TimesFactor, t, n, g, L_h, result);

            return result;
        }


        /// <summary>
        /// J4.3
        /// </summary>
        public static double Calc(double t, double n, double g, double L_h)
        {
            double result = t * ((n - 1) * (g - L_h));

            // A factor of 1 is logged to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, t, n, g, L_h, result);

            return result;
        }
    }
}
