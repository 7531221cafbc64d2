/*
 * Computes the design pry-out shear resistance by dividing the characteristic resistance V_Rkcp by
 * the partial factor gamma_Mc, optionally scaled by TimesFactor. Both overloads compute first and,
 * only while logging is active, pass the inputs and result to one writer, the unscaled overload
 * with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using static General.Core.DoubleExtension;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearPryOutDesignResistance : EqEquation
    {
        /// <summary>
        /// Logs at High priority, showing the resistances with force unit markers and gamma_Mc as a
        /// plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Rkcp, double gamma_Mc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rdcp), TimesFactor.ToSmartString(DataType.Number),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rkcp), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mc),
                    V_Rkcp.ToSmartString(DataType.Force,"{2}[","]{2}"), gamma_Mc.ToSmartString(DataType.Number),Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    string.Empty, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rdcp),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rkcp), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mc),
                    V_Rkcp.ToSmartString(DataType.Force,"{2}[","]{2}"), gamma_Mc.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    string.Empty, EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double V_Rkcp, double gamma_Mc)
        {
            // Example: V_Rkcp = 20 kN and gamma_Mc = 1.5 give 13.33 kN, which is then multiplied
            // by TimesFactor. A gamma_Mc of zero is not checked and gives an infinite or NaN
            // result under double division.
            double Result = TimesFactor * (V_Rkcp / gamma_Mc);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_Rkcp, gamma_Mc, Result);
            return Result;
        }
        public static double Calc(double V_Rkcp, double gamma_Mc)
        {
            // Same division without scaling, so its result equals Calc(1.0, V_Rkcp, gamma_Mc).
            double Result = V_Rkcp / gamma_Mc;
            if (IsLogginActive()) WriteToLog(1.0, V_Rkcp, gamma_Mc, Result);
            return Result;
        }
    }
}
