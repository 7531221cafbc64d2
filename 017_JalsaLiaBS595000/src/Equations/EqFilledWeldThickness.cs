using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFilledWeldThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}{10}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.a), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.s), s.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "Cl. 6.8.7.1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.7*{7} = 0.7*{8} = {5}{9}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.a), Nomenclature.DisplayName(Nomenclature.Parameter.s), s.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "Cl. 6.8.7.1", EQuationPriority.Low);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="s">Leg length of weld</param>
        public static double Calc(double TimesFactor, double s)
        {
            // Example: s = 8 gives 0.7*8 = 5.6, and a factor of 2 gives 11.2. Zero or negative leg
            // lengths pass through unchecked.
            var result = TimesFactor * (0.7 * s);
            if (IsLogginActive())
                WriteToLog(TimesFactor, s, result);
            return result;
        }

        /// <param name="s">Leg length of weld</param>
        public static double Calc(double s)
        {
            // Same value as the factored overload with a factor of 1; WriteToLog receives 1.
            var result = 0.7 * s;
            if (IsLogginActive())
                WriteToLog(1, s, result);
            return result;
        }
    }
}
