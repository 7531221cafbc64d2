/*
 * Computes a gross shear area as (L_eh + spa*(n_c - 1))*t_p, optionally scaled by a multiplier,
 * and writes the substituted equation to the calculation log when logging is active. Both Calc
 * overloads compute the value first and only then call WriteToLog, so logging never alters the
 * returned number. The four-argument overload behaves like the five-argument one with a factor of
 * 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearInGussetTBraceAGV : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides which of the two templates is used, so the factor appears
        /// in the text only when that check passes. In both templates the first six array entries
        /// fill {0} to {5}. From {6} on come the symbol names, then the numeric values in the same
        /// order as the formula.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_eh, double spa, double n_c, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9}*({10} - 1))*{11})" +
                    " = {7} * (({12} + {13}*({14} - 1))*{15}) = {5}{16}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),L_eh.ToSmartString(DataType.Length,"{2}[","]{2}"),spa.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),t_p.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4-5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + {8}*({9} - 1))*{10}" +
                    " = ({11} + {12}*({13} - 1))*{14} = {5}{15}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),L_eh.ToSmartString(DataType.Length,"{2}[","]{2}"),spa.ToSmartString(DataType.Length,"{2}[","]{2}"),n_c.ToSmartString(DataType.Rounding0),t_p.ToSmartString(DataType.Length,"{2}[","]{2}"),Result.ToSmartString(DataType.AreaBig,"{2}[","]{2}")},
                    "Sec. J4-5", EQuationPriority.High);
        }


        /// <summary>
        /// J4-5
        /// </summary>
        public static double Calc(double TimesFactor, double L_eh, double spa, double n_c, double t_p)
        {
            // Example: L_eh = 1.5, spa = 3, n_c = 4, t_p = 0.5 gives (1.5 + 3*3)*0.5 = 5.25, then
            // times TimesFactor. With n_c = 1 the spacing term drops out, leaving L_eh*t_p. Inputs
            // are not range-checked, so n_c below 1 subtracts spacing instead of adding it.
            double result = TimesFactor * ((L_eh + spa * (n_c - 1)) * t_p);

            if (IsLogginActive()) WriteToLog(TimesFactor, L_eh, spa, n_c, t_p, result);

            return result;
        }


        /// <summary>
        /// J4-5
        /// </summary>
        public static double Calc(double L_eh, double spa, double n_c, double t_p)
        {
            double result = (L_eh + spa * (n_c - 1)) * t_p;

            // Passing 1 keeps the logged values consistent with the unscaled result computed
            // above.
            if (IsLogginActive()) WriteToLog(1, L_eh, spa, n_c, t_p, result);

            return result;
        }
    }
}
