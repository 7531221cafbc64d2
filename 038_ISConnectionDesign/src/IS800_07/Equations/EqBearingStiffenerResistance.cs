using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBearingStiffenerResistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template with or without the factor prefix. The first six
        /// array entries fill {0} to {5}, so display names start at {6}, and {5} wraps the
        /// formatted result on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_s, double f_ys, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}*{9})/(0.8*{10})) = {7} * (({11}*{12})/(0.8*{13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EPD_Result_EndBearingStifferResistance), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.EPD_EndBearingStiffenerArea), Nomenclature.DisplayName(Nomenclature.EPD_Yield_Strength_StiffPlate), Nomenclature.DisplayName(Nomenclature.EPD_Resistance_Factor), A_s.ToSmartString(DataType.AREA), f_ys.ToSmartString(DataType.STRESS), gamma_m0.ToSmartString(), Result.ToSmartString(DataType.LOAD)
                }, "Cl. 8.7.5.2", EQuationPriority.High);
            }
            else
                AddEquationToLog(
                    "{6} = ({7}*{8})/(0.8*{9}) = ({10}*{11})/(0.8*{12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EPD_Result_EndBearingStifferResistance), Nomenclature.DisplayName(Nomenclature.EPD_EndBearingStiffenerArea), Nomenclature.DisplayName(Nomenclature.EPD_Yield_Strength_StiffPlate), Nomenclature.DisplayName(Nomenclature.EPD_Resistance_Factor), A_s.ToSmartString(DataType.AREA), f_ys.ToSmartString(DataType.STRESS), gamma_m0.ToSmartString(), Result.ToSmartString(DataType.LOAD) }, "Cl. 8.7.5.2", EQuationPriority.High);
        }
         
        public static double Calc(double TimesFactor, double A_s, double f_ys, double gamma_m0)
        {
            // Example: A_s = 2000, f_ys = 250, gamma_m0 = 1.1 gives 500000 / 0.88 ≈ 568181.8, and
            // TimesFactor = 2 doubles it to ≈ 1136363.6. A gamma_m0 of 0 makes the double division
            // give an infinite value or NaN rather than throw.
            var Result = TimesFactor * (A_s * f_ys / (0.8 * gamma_m0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_s, f_ys, gamma_m0, Result);

            return Result;
        }

        public static double Calc(double A_s, double f_ys, double gamma_m0)
        {
            var Result = A_s * f_ys / (0.8 * gamma_m0);
            if (IsLogginActive())
                WriteToLog(1, A_s, f_ys, gamma_m0, Result);


            return Result;
        }
    }
}
