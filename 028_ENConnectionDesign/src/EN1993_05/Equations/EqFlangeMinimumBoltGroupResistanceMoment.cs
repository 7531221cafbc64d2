/*
 * Computes a moment resistance as the product of the lever arm h_spl and the force F_Rdfp,
 * optionally scaled by a times factor, and logs the equation while logging is active. The log line
 * is written after the product is formed, so it always shows the returned value, formatted as
 * force times length.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeMinimumBoltGroupResistanceMoment : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeMinimumBoltGroupResistanceMoment() { }

        private static void WriteToLog(double TimesFactor, double h_spl, double F_Rdfp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder 7 is the factor and is reused on both sides, so the symbolic and
                // numeric forms line up. Placeholders 8 and 9 are the symbol names, and 10 and 11
                // are their values in the same order.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                    Nomenclature.DisplayName(350),
                                    TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                    Nomenclature.DisplayName(240),
                                    Nomenclature.DisplayName(155),
                                    h_spl.ToSmartString(),
                                    F_Rdfp.ToSmartString(General.Core.DataType.FORCE),
                                    Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Without a factor the numbering shifts down by one: 7 and 8 are the names, 9 and
                // 10 the values and 11 the result.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(350),
                                Nomenclature.DisplayName(240),
                                Nomenclature.DisplayName(155),
                                h_spl.ToSmartString(),
                                F_Rdfp.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: h_spl 300 and F_Rdfp 500 give 150000, and a factor of 0.9 makes it 135000.
        /// Either input at zero gives zero.
        /// </summary>
        public static double Calc(double TimesFactor, double h_spl, double F_Rdfp)
        {
            //Function
            double Result = TimesFactor * (h_spl * F_Rdfp);

            if (IsLogginActive()) { WriteToLog(TimesFactor, h_spl, F_Rdfp, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled form. Logging passes 1 in place of the factor.
        /// </summary>
        public static double Calc(double h_spl, double F_Rdfp)
        {
            //Function
            double Result = h_spl * F_Rdfp;

            if (IsLogginActive()) { WriteToLog(1, h_spl, F_Rdfp, Result); }

            return Result;
        }
    }
}
