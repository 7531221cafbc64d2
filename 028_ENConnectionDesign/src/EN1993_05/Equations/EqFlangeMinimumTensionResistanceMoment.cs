/*
 * Computes a moment from tension as h_spl times the resistance N_flTRd, optionally scaled by a
 * times factor, and logs the equation while logging is active. The product is computed before
 * logging, so the logged Result is the returned value. In the log the result is shown as force
 * times length and N_flTRd as force.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeMinimumTensionResistanceMoment : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeMinimumTensionResistanceMoment() { }

        private static void WriteToLog(double TimesFactor, double h_spl, double N_flTRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder 7 holds the factor on both sides of the equation. The symbol names
                // sit at 8 and 9, their values at 10 and 11 and the result at 12.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(352),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(240),
                                Nomenclature.DisplayName(391),
                                h_spl.ToSmartString(),
                                N_flTRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Without the factor each index drops by one, so the values are at 9 and 10 and
                // the result is at 11.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(352),
                                Nomenclature.DisplayName(240),
                                Nomenclature.DisplayName(391),
                                h_spl.ToSmartString(),
                                N_flTRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: h_spl 200 and N_flTRd 450 give 90000, and a factor of 1.05 gives 94500. A zero
        /// lever arm gives a zero moment.
        /// </summary>
        public static double Calc(double TimesFactor, double h_spl, double N_flTRd)
        {
            //Function
            double Result = TimesFactor * (h_spl * N_flTRd);

            if (IsLogginActive()) { WriteToLog(TimesFactor, h_spl, N_flTRd, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled form. The log is given 1 as the factor.
        /// </summary>
        public static double Calc(double h_spl, double N_flTRd)
        {
            //Function
            double Result = h_spl * N_flTRd;

            if (IsLogginActive()) { WriteToLog(1, h_spl, N_flTRd, Result); }

            return Result;
        }
    }
}
