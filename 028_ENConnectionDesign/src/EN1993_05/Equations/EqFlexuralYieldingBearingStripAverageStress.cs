/*
 * Averages two bearing stresses, f_p and f_pmax, into f_paver, with an optional scale factor. The
 * step is logged only when EqEquation.IsLogginActive() is true. The result is logged under the
 * f_paver symbol that EqFlexuralYieldingBearingMomentBetweenStiffeners takes as its stress input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingStripAverageStress : EqEquation
    {
        /// <summary>
        /// The factor variant puts TimesFactor at index 7 and reuses it before both formula forms,
        /// so every later index is one higher than in the else branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_p, double f_pmax, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmax),
                    f_p.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmax),
                    f_p.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_p, double f_pmax)
        {
            // Example: TimesFactor = 1.5, f_p = 8 and f_pmax = 12 give 1.5*10 = 15. The mean is
            // the same in either order of the two stresses, and no check makes sure f_p is not
            // above f_pmax.
            double Result = TimesFactor*((f_p + f_pmax)/2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_p, f_pmax, Result);
            }

            return Result;
        }

        public static double Calc(double f_p, double f_pmax)
        {
            // Example: 8 and 12 average to 10; the log is written with a factor of 1.
            double Result = ((f_p + f_pmax)/2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_p, f_pmax, Result);
            }

            return Result;
        }
    }
}
