/*
 * Computes bearing pressure on an effective area as P / A_eff, optionally multiplied by
 * TimesFactor, and returns it. The value is computed first, and WriteToLog runs only when
 * IsLogginActive is true. It writes base-plate names, with P formatted as a load, A_eff as an area
 * and the result as a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBearingStressForEffectiveArea : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the factored or plain template. The factored one repeats
        /// {7} so the factor appears in both the symbolic and the numeric form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double A_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Result_BearingPressure), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_TotalLoad), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Area), P.ToSmartString(DataType.LOAD), A_eff.ToSmartString(DataType.AREA), Result.ToSmartString(DataType.STRESS)
                }, "", EQuationPriority.Low);
            }
            else
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Result_BearingPressure), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_TotalLoad), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Area), P.ToSmartString(DataType.LOAD), A_eff.ToSmartString(DataType.AREA), Result.ToSmartString(DataType.STRESS) }, "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double P, double A_eff)
        {
            // Example: P = 100000 and A_eff = 50000 give 2. An A_eff of 0 gives an infinite value,
            // or NaN when P is also 0.
            var Result = TimesFactor * (P / A_eff);
            if (IsLogginActive())
                WriteToLog(TimesFactor, P, A_eff, Result);

            return Result;
        }

        public static double Calc(double P, double A_eff)
        {
            // No factor is applied here, and 1 is handed to the log so it shows the same value.
            var Result = P / A_eff;
            if (IsLogginActive())
                WriteToLog(1, P, A_eff, Result);

            return Result;
        }


    }
}
