/*
 * Computes the tension lever arm h / 2 + DistanceToBolts, with an optional times factor. When
 * logging is active, the substituted formula is recorded with an empty reference string. Calc
 * computes the value first and then hands it to WriteToLog, so the log and the return value match.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateRightTensionLeverArm : EqEquation
    {
        /// <summary>
        /// h is shown under the h_col symbol and DistanceToBolts under the e2 symbol. Values use
        /// the default ToSmartString formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double DistanceToBolts, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // L_tc = h/2 + e_2, where e_2 is distance to the bolt from the outer side of the flange
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_tc),
                    TimesFactor.ToSmartString(DataType.GENERAL),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_col),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e2),
                    h.ToSmartString(),
                DistanceToBolts.ToSmartString(),
               Result.ToSmartString()
        },
                "", EQuationPriority.Low);
            }
            else
            {
                // Unfactored form; its indices are one lower than in the factored branch.
                EqEquation.AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_tc),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_col),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e2),
                    h.ToSmartString(),
                DistanceToBolts.ToSmartString(),
               Result.ToSmartString()
        },
                "", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double h, double DistanceToBolts)
        {
            // For example, h = 300 and DistanceToBolts = 40 give 150 + 40 = 190, which is then
            // multiplied by the factor. There is no sign check, so a negative distance shortens
            // the arm and can make it negative.
            double Result = TimesFactor * (h / 2.0 + DistanceToBolts);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, h, DistanceToBolts, Result);
            }
            return Result;
        }

        public static double Calc(double h, double DistanceToBolts)
        {
            double Result = h / 2.0 + DistanceToBolts;
            if (IsLogginActive() == true)
            {
                // Uses 1 as the logged factor.
                WriteToLog(1, h, DistanceToBolts, Result);
            }
            return Result;
        }
    }
}
