/*
 * Computes a length as twice the slotted plate thickness plus twice the Tee web thickness plus the
 * offset t_j, optionally scaled by a times factor. When logging is active, the working is recorded
 * through WriteToLog. The two Calc overloads share the formula, and the one without a factor logs
 * with a factor of 1. WriteToLog chooses between a template that shows the factor and one that
 * omits it, based on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeForkedPlateCapPlatePunchingWe : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed markers behind placeholders {0} to {5}, and the
        /// numbered placeholders below rely on that order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_j, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8} to {10} are the names, {11} to {13} are the values
                // and {14} is the result.
                AddEquationToLog("{6} = {7} * (2*{8} + 2*{9} + {10}) = {7} * (2*{11} + 2*{12} + {13}) = {5}{14}{5}",
                    new string[] {
                         "~*s~",
                         "~*S~",
                         "~Unit1~",
                         "~symbol~",
                         "~*I~",
                         "~*B~",

                         //Nomenclature and Value
                         NomenclatureMembers.DisplayName(NomenclatureMembers.L_cu),
                         TimesFactor.ToSmartString(DataType.Unitless),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_j),
                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                },
                  "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor every index drops by one: {7} to {9} are the names, {10} to
                // {12} the values and {13} the result.
                AddEquationToLog("{6} = 2*{7} + 2*{8} + {9} = 2*{10} + 2*{11} + {12} = {5}{13}{5}",
                    new string[] {
                         "~*s~",
                         "~*S~",
                         "~Unit1~",
                         "~symbol~",
                         "~*I~",
                         "~*B~",

                         //Nomenclature and Value
                         NomenclatureMembers.DisplayName(NomenclatureMembers.L_cu),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_j),
                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                },
                  "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }
        /// <param name="t_p"> The thickness of the Slotted Plate.</param>
        /// <param name="t_w1"> The thickness of the HSS Tee Web.</param>
        /// <param name="t_j"> The length that is used to offset the Tee Web Plates.</param>
        public static double Calc(double TimesFactor, double t_p, double t_w1, double t_j)
        {
            // Example: t_p = 12, t_w1 = 10 and t_j = 6 give 24 + 20 + 6 = 50, and a factor of 2
            // makes it 100.
            double LRes = TimesFactor * (2 * t_p + 2 * t_w1 + t_j);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, t_w1, t_j, LRes);

            return LRes;
        }

        /// <param name="t_p"> The thickness of the Slotted Plate.</param>
        /// <param name="t_w1"> The thickness of the HSS Tee Web.</param>
        /// <param name="t_j"> The length that is used to offset the Tee Web Plates.</param>
        public static double Calc( double t_p, double t_w1, double t_j)
        {
            // Gives the same value as the factored overload called with a factor of 1.
            double LRes = 2 * t_p + 2 * t_w1 + t_j;

            // Passes 1 so the logged working matches the unscaled result.
            if (IsLogginActive())
                WriteToLog(1, t_p, t_w1, t_j, LRes);

            return LRes;
        }
    }
}
