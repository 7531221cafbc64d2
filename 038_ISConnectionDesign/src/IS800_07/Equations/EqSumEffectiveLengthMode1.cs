/*
 * Combines the two lengths Suml_effnc and Suml_effcp through MathEx.Min, optionally scales the
 * result, and writes the substituted expression to the log when logging is active. The log shows
 * the operation as Min of the two, with the name and value of Suml_effnc always written first.
 * Both overloads compute before logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSumEffectiveLengthMode1 : EqEquation
    {
        /// <summary>
        /// The name and value placeholders follow the argument order, Suml_effnc then Suml_effcp.
        /// The form with the factor is used only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_effnc, double Suml_effcp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(80), (TimesFactor).ToSmartString(),
                    NomenclatureMEP.DisplayName(83), NomenclatureMEP.DisplayName(82),
                    (Suml_effnc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Suml_effcp).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(80), NomenclatureMEP.DisplayName(83), NomenclatureMEP.DisplayName(82),
                    (Suml_effnc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Suml_effcp).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double Suml_effnc, double Suml_effcp)
        {
            // Example, taking MathEx.Min as the smaller of its two arguments: 300 and 250 give
            // 250, and a TimesFactor of 2 makes the result 500.
            double R = TimesFactor*(MathEx.Min(Suml_effnc, Suml_effcp));
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_effnc, Suml_effcp, R);
            return R;
        }

        public static double Calc(double Suml_effnc, double Suml_effcp)
        {
            double R = MathEx.Min(Suml_effnc, Suml_effcp);
            if (IsLogginActive())
                WriteToLog(1, Suml_effnc, Suml_effcp, R);
            return R;
        }
    }
}
