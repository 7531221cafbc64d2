/*
 * Reduces phi_M_sx by the fraction (1 - N / phi_N_s), optionally scaled by a times factor, and
 * logs the working when logging is active. The result keeps the moment formatting of phi_M_sx, and
 * N and phi_N_s are formatted as forces. Each overload computes the value first and then passes it
 * to WriteToLog, which chooses the factored or plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacityphiMrs : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi_M_sx, double N, double phi_N_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal "1 - " in the template stands for the constant 1 in Calc. Only N and
                // phi_N_s are placeholders inside that bracket.
                AddEquationToLog("{6} = {7} * ({8}*(1 - {9}/{10})) = {7} * ({11}*(1 - {12}/{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(418), TimesFactor.ToSmartString(), Nomenclature.DisplayName(425), Nomenclature.DisplayName(362), Nomenclature.DisplayName(432),
                phi_M_sx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(1 - {8}/{9}) = {10}*(1 - {11}/{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(418), Nomenclature.DisplayName(425), Nomenclature.DisplayName(362), Nomenclature.DisplayName(432),
                phi_M_sx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi_M_sx, double N, double phi_N_s)
        {
            // N / phi_N_s is evaluated first. Example: phi_M_sx 200, N 100 and phi_N_s 500 give
            // 200 * 0.8 = 160. If N is larger than phi_N_s the result is negative, and a phi_N_s
            // of zero gives infinity or NaN.
            double result = TimesFactor * (phi_M_sx * (1 - N / phi_N_s));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_M_sx, N, phi_N_s, result);
            }

            return result;
        }

        public static double Calc(double phi_M_sx, double N, double phi_N_s)
        {
            double result = phi_M_sx * (1 - N / phi_N_s);

            if (IsLogginActive())
            {
                // Logs with a factor of 1, which keeps the log consistent with the scaled overload
                // called with a factor of 1.
                WriteToLog(1, phi_M_sx, N, phi_N_s, result);
            }

            return result;
        }
    }
}
