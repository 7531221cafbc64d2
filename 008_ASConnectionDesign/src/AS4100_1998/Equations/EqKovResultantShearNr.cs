/*
 * Computes N_1*CosDeg(theta_1) + N_2*CosDeg(theta_2) from MathEx, optionally scaled by
 * TimesFactor, and logs the working when logging is active. Both Calc overloads compute first and
 * then call WriteToLog, and the unscaled one passes 1. WriteToLog selects its template through
 * MustApplyTimesFactor.
 */
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovResultantShearNr : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Labels fill entries 6 to 10 in the plain template, followed by values. The scaled
        /// template adds the factor at entry 7, raising the later indices by one. Angles and the
        /// factor are formatted with DataType.None, and forces with DataType.Force and the unit
        /// wrapper from entry 2.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_1, double theta_1, double N_2, double theta_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*CosDeg({9}) + {10}*CosDeg({11})) = {7} * ({12}*CosDeg({13}) + {14}*CosDeg({15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(200),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(201),
                        Nomenclature.DisplayName(185),
                        Nomenclature.DisplayName(202),
                        Nomenclature.DisplayName(186),
                        N_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        theta_1.ToSmartString(DataType.None),
                        N_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        theta_2.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    },
                    "DG27 Sec. 3.11.5",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*CosDeg({8}) + {9}*CosDeg({10}) = {11}*CosDeg({12}) + {13}*CosDeg({14}) = {5}{15}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(200),
                        Nomenclature.DisplayName(201),
                        Nomenclature.DisplayName(185),
                        Nomenclature.DisplayName(202),
                        Nomenclature.DisplayName(186),
                        N_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        theta_1.ToSmartString(DataType.None),
                        N_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        theta_2.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                       },
                       "DG27 Sec. 3.11.5",
                       ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double N_1, double theta_1, double N_2, double theta_2)
        {
            // The two terms are added with their signs, so opposite-signed contributions cancel
            // rather than add up; no absolute value is taken. Example: N_1 100 and N_2 -60, with
            // both cosine results 0.5, give 50 - 30 = 20 before the factor.
            double z = TimesFactor * (N_1 * MathEx.CosDeg(theta_1) + N_2 * MathEx.CosDeg(theta_2));
            if (IsLogginActive()) WriteToLog(TimesFactor, N_1, theta_1, N_2, theta_2, z);
            return z;
        }

        public static double Calc(double N_1, double theta_1, double N_2, double theta_2)
        {
            // Unscaled form, logged with a factor of 1.
            double z = N_1 * MathEx.CosDeg(theta_1) + N_2 * MathEx.CosDeg(theta_2);
            if (IsLogginActive()) WriteToLog(1, N_1, theta_1, N_2, theta_2, z);
            return z;
        }
    }
}
