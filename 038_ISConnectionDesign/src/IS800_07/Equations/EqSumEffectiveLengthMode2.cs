/*
 * Returns Suml_effnc as the result, optionally scaled by a multiplier, and logs it when logging is
 * active. Unlike the two-length form, only one length is involved, so without a factor the value
 * passes through unchanged. Each overload computes before calling WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSumEffectiveLengthMode2 : EqEquation
    {
        /// <summary>
        /// The factor template substitutes the factor, the input name and the input value. The
        /// plain template lists the result name, then the input name, then the result wrapped in
        /// the sixth marker string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_effnc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(81), (TimesFactor).ToSmartString(),
                    NomenclatureMEP.DisplayName(83), (Suml_effnc).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(81), NomenclatureMEP.DisplayName(83),
                    (Suml_effnc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double Suml_effnc)
        {
            // Example: Suml_effnc = 300 with a TimesFactor of 0.8 gives 240; without a factor the
            // result is 300.
            double R = TimesFactor*(Suml_effnc);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_effnc, R);
            return R;
        }

        public static double Calc(double Suml_effnc)
        {
            double R = Suml_effnc;
            if (IsLogginActive())
                WriteToLog(1, Suml_effnc, R);
            return R;
        }
    }
}
