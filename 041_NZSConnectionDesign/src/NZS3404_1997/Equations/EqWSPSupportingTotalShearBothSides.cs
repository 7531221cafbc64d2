/*
 * Computes a total shear force from two contributions. V_x1 is scaled by the depth ratio d_i2/d_i1
 * and added to V_x2, with an optional overall factor. When logging is active, both the symbolic
 * and the substituted form go to the equation log with the reference string that WriteToLog
 * supplies. The two Calc overloads share that logging routine.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPSupportingTotalShearBothSides : EqEquation
    {
        /// <summary>
        /// Parameter order here matches Calc: V_x1, then d_i2 (numerator), then d_i1 (denominator).
        /// Swapping the two depths inverts the ratio in both the result and the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_x1, double d_i2, double d_i1, double V_x2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor wraps the whole sum, so it scales V_x2 as well as the ratio term.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(351), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(349), NomenclatureMembers.DisplayName(69), NomenclatureMembers.DisplayName(68), NomenclatureMembers.DisplayName(350),
                        V_x1.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_i2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_i1.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_x2.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.10.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(351), NomenclatureMembers.DisplayName(349), NomenclatureMembers.DisplayName(69), NomenclatureMembers.DisplayName(68), NomenclatureMembers.DisplayName(350),
                        V_x1.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_i2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_i1.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_x2.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.10.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double V_x1, double d_i2, double d_i1, double V_x2)
        {
            // For example, V_x1 100, d_i2 150, d_i1 300 and V_x2 40 give 100*0.5 + 40 = 90 before
            // the factor. A d_i1 of zero makes the double division produce infinity or NaN rather
            // than throw.
            var V_f = TimesFactor * (V_x1 * d_i2 / d_i1 + V_x2);

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, V_x1, d_i2, d_i1, V_x2, V_f);
            }

            return V_f;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog and returns the unscaled sum.
        /// </summary>
        public static double Calc(double V_x1, double d_i2, double d_i1, double V_x2)
        {
            // Division binds before the addition, so only V_x1 is scaled by the depth ratio.
            var V_f = V_x1 * d_i2 / d_i1 + V_x2;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, V_x1, d_i2, d_i1, V_x2, V_f);
            }

            return V_f;
        }

    }

}
