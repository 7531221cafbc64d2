/*
 * Computes a required width equal to b_uc, optionally multiplied by a times factor. Each Calc
 * overload forms the result first and then, only while logging is active, writes the worked
 * equation through the inherited AddEquationToLog. Because the value is fixed before logging, the
 * logged Result is exactly the value returned.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeCoverPlateMinimumWidth : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeCoverPlateMinimumWidth() { }

        /// <summary>
        /// Picks one of two log formats: one shows the factor and one leaves it out. Placeholders 0
        /// to 5 index the six marker strings, and 6 onward index the display names and formatted
        /// values in array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_uc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(49),
                        TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE),
                        Nomenclature.DisplayName(58),
                        b_uc.ToSmartString(),
                        Result.ToSmartString() },
                    "SCI P358 p.185", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(49),
                        Nomenclature.DisplayName(58),
                        b_uc.ToSmartString(),
                        Result.ToSmartString() },
                    "SCI P358 p.185", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_uc)
        {
            //Function
            double Result = TimesFactor * b_uc;

            if (IsLogginActive()) { WriteToLog(TimesFactor, b_uc, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled overload: the result is b_uc itself. A factor of 1 is passed to the log, so the
        /// logged factor agrees with the unscaled value.
        /// </summary>
        public static double Calc(double b_uc)
        {
            //Function
            double Result = b_uc;

            if (IsLogginActive()) { WriteToLog(1, b_uc, Result); }

            return Result;
        }
    }
}
