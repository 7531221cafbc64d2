using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Class 3 limit (BS 5950-1 Table 11, outstand of a rolled compression flange),
    /// 15 times epsilon. Example: epsilon = 0.92 gives 13.8. The limit has no
    /// dimension, so both epsilon and the result are logged as plain numbers without units.
    /// </summary>
    public class EqFlangeClassificationClass3Limit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (15*{8}) = {7} * (15*{9}) = {5}{10}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.c_r), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.epsilon), epsilon.ToSmartString(DataType.SimpleDigit), Result.ToSmartString(DataType.SimpleDigit) },
                                "Cl. 3.5 T11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 15*{7} = 15*{8} = {5}{9}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.c_r), Nomenclature.DisplayName(Nomenclature.Parameter.epsilon), epsilon.ToSmartString(DataType.SimpleDigit), Result.ToSmartString(DataType.SimpleDigit) },
                                "Cl. 3.5 T11", EQuationPriority.Low);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="epsilon">Constant epsilon of the section classification</param>
        /// <returns>Flange Edge length for cl. 3 for Class3</returns>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // epsilon is taken as given; this class does not derive it. A zero epsilon gives a
            // zero limit.
            var result = TimesFactor * (15 * epsilon);
            if (IsLogginActive())
                WriteToLog(TimesFactor, epsilon, result);
            return result;
        }

        /// <param name="epsilon">Constant epsilon of the section classification</param>
        /// <returns>Flange Edge length for cl. 3 for Class3</returns>
        public static double Calc(double epsilon)
        {
            var result = 15 * epsilon;
            if (IsLogginActive())
                WriteToLog(1, epsilon, result);
            return result;
        }
    }
}
