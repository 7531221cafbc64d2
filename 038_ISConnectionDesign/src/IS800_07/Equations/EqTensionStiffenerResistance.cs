/*
 * Computes the tension resistance of a stiffener as its area times its yield strength divided by
 * the partial safety factor gamma_m0, optionally scaled by TimesFactor. Each Calc overload
 * computes first and then, if logging is active, writes the symbolic and substituted equation
 * through WriteToLog at High priority.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// ID = P15 / P1529
    /// [IS800:2007, Cl.6.2, P37]
    /// </summary>
    public class EqTensionStiffenerResistance : EqEquation
    {
        /// <summary>
        /// In the log, A_sn appears under the A_g symbol and the result under T_dw, formatted as a
        /// force. A_sn is formatted as an area and f_yc as a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_sn, double f_yc, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.T_dw),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.ID.A_g),
                        Nomenclature.DisplayName(Nomenclature.ID.f_yc),
                        Nomenclature.DisplayName(Nomenclature.ID.gamma_m0),
                        A_sn.ToSmartString(DataType.Area),
                        f_yc.ToSmartString(DataType.Stress),
                        gamma_m0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "Cl. 6.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.T_dw),
                        Nomenclature.DisplayName(Nomenclature.ID.A_g),
                        Nomenclature.DisplayName(Nomenclature.ID.f_yc),
                        Nomenclature.DisplayName(Nomenclature.ID.gamma_m0),
                        A_sn.ToSmartString(DataType.Area),
                        f_yc.ToSmartString(DataType.Stress),
                        gamma_m0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "Cl. 6.2", EQuationPriority.High);
        }

        /// <summary>
        /// THe tension strength of a stiffener.
        /// P15 [Tension Stiffeners Cls [3.7] [3.11.3] [4]]
        /// P1529 [IS800:2007, Cl.6.2, P37]
        /// </summary>
        public static double Calc(double TimesFactor, double A_sn, double f_yc, double gamma_m0)
        {
            // Example: A_sn 2000, f_yc 275 and gamma_m0 1.1 give 550000 / 1.1 = 500000 before the
            // factor is applied. A gamma_m0 of zero gives infinity, or NaN when the numerator is
            // also zero, rather than an exception.
            var Var_Result = TimesFactor * ((A_sn * f_yc) / gamma_m0);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_sn, f_yc, gamma_m0, Var_Result);
            return Var_Result;
        }

        public static double Calc(double A_sn, double f_yc, double gamma_m0)
        {
            // Unscaled form. It returns the same value as the scaled overload called with
            // TimesFactor 1, and it logs with a factor of 1.
            var Var_Result = (A_sn * f_yc) / gamma_m0;
            if (IsLogginActive()) WriteToLog(1, A_sn, f_yc, gamma_m0, Var_Result);
            return Var_Result;
        }
    }
}
