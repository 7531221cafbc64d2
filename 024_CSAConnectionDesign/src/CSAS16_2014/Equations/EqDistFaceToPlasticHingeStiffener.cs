/*
 * Computes a hinge distance for a stiffened case as a stiffener length plus a plate thickness,
 * optionally scaled by a multiplier, and logs the substituted equation. Each Calc overload returns
 * its value regardless of logging and calls WriteToLog only when IsLogginActive is true. The
 * two-argument overload forwards 1 as the factor so both overloads share WriteToLog. WriteToLog
 * uses MustApplyTimesFactor to choose between a template that prints the factor and one that omits
 * it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqDistFaceToPlasticHingeStiffener : EqEquation
    {
        /// <summary>
        /// The result is logged under symbol x, the same symbol the face-to-hinge equation uses,
        /// and both cite the same reference label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_s, double t_p, double Result)
        {
            // Placeholder numbers index the string array, so keep them in step when editing either
            // template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 6
                        DoubleExtension.ToSmartString(
                            TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.L_s), // 8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_p), // 9
                        DoubleExtension.ToSmartString(L_s, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(t_p, DataType.LengthInch, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "MCSA Eq. 6.2", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7} + {8} = {9} + {10} = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.L_s), // 7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_p), // 8
                        DoubleExtension.ToSmartString(L_s, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(t_p, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "MCSA Eq. 6.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_s, double t_p)
        {
            // The factor multiplies the whole sum, not each term. Example: L_s = 4 and t_p = 0.75
            // give 4.75, and a factor of 2 gives 9.5.
            var returnValue = TimesFactor * (L_s + t_p); //MCSA Eq. 6.2

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_s, t_p, returnValue);

            return returnValue;
        }

        public static double Calc(double L_s, double t_p) //MCSA Eq. 6.2
        {
            // Plain sum; negative or zero inputs pass through unchecked.
            var returnValue = L_s + t_p;

            if (IsLogginActive())
                WriteToLog(1, L_s, t_p, returnValue);

            return returnValue;
        }
    }
}
