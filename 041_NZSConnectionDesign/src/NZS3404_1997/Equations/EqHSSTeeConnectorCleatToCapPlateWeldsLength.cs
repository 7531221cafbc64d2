/*
 * Computes a weld length as a times factor multiplied by the smaller of two doubled sums built
 * from the cleat plate thickness, the cap plate thickness and the bolt diameter. The working is
 * written to the equation log when logging is active. Both Calc overloads do the same arithmetic,
 * and the shorter one passes a factor of 1 to WriteToLog. WriteToLog picks one of two templates
 * based on MustApplyTimesFactor, so the factor only appears in the log when that check passes.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeConnectorCleatToCapPlateWeldsLength : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are fixed marker strings. Later indices are display names and
        /// formatted values, so each template's numbering must stay in step with its array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w2, double t_cp, double s_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor at {7}, the names sit at {8} to {10}, the values at {11} to {13}
                // and the result at {14}. Inserting an array entry shifts every later placeholder.
                AddEquationToLog("{6} = {7} * (Min(2*({8} + 5*{9}), 2*({10} + 2.5*{9}))) = {7} * (Min(2*({11} + 5*{12}), 2*({13} + 2.5*{12}))) = {5}{14}{5}",
                    new string[] {
                         "~*s~",
                         "~*S~",
                         "~Unit1~",
                         "~symbol~",
                         "~*I~",
                         "~*B~",

                         //Nomenclature and Value
                         NomenclatureMembers.DisplayName(NomenclatureMembers.L_wcl),
                         TimesFactor.ToSmartString(DataType.Unitless),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_w2),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.s_d),
                         t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         s_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                },
                  "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry every index moves down one: the names are {7} to {9},
                // the values {10} to {12} and the result {13}.
                AddEquationToLog("{6} = Min(2*({7} + 5*{8}), 2*({9} + 2.5*{8})) = Min(2*({10} + 5*{11}), 2*({12} + 2.5*{11})) = {5}{13}{5}",
                    new string[] {
                         "~*s~",
                         "~*S~",
                         "~Unit1~",
                         "~symbol~",
                         "~*I~",
                         "~*B~",

                         //Nomenclature and Value
                         NomenclatureMembers.DisplayName(NomenclatureMembers.L_wcl),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_w2),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),
                         NomenclatureMembers.DisplayName(NomenclatureMembers.s_d),
                         t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         s_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                },
                  "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }
        /// <param name="t_w2"> The thickness of the connector cleat plates.</param>
        /// <param name="t_cp"> The thickness of the HSS Tee cap plate.</param>
        /// <param name="s_d"> The diameter of the bolt.</param>
        public static double Calc(double TimesFactor, double t_w2, double t_cp, double s_d)
        {
            // Example: t_w2 = 10 and t_cp = 8 give ls = 10 + 40 = 50.
            double ls = t_w2 + 5 * t_cp;
            // With s_d = 20 and t_cp = 8, lb = 20 + 20 = 40. Min(100, 80) then gives 80 before the
            // factor.
            double lb = s_d + 2.5 * t_cp;

            // The factor scales the already chosen minimum, so it never changes which of the two
            // sums wins.
            double LRes = TimesFactor * MathEx.Min( new double[] { 2 * ls, 2 * lb });

            // Logging only records the working, and the value is returned whether or not it runs.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_w2, t_cp, s_d, LRes);

            return LRes;
        }

        /// <param name="t_w2"> The thickness of the connector cleat plates.</param>
        /// <param name="t_cp"> The thickness of the HSS Tee cap plate.</param>
        /// <param name="s_d"> The diameter of the bolt.</param>
        public static double Calc(double t_w2, double t_cp, double s_d)
        {
            double ls = t_w2 + 5 * t_cp;
            double lb = s_d + 2.5 * t_cp;

            double LRes = MathEx.Min(new double[] { 2 * ls, 2 * lb });

            // Passes 1 as the factor so the logged working matches the unscaled result.
            if (IsLogginActive())
                WriteToLog(1, t_w2, t_cp, s_d, LRes);


            return LRes;
        }
    }
}
