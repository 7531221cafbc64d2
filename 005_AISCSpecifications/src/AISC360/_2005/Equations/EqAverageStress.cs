/*
 * Computes an average shear stress f_v as force V over gross area A_g, and can scale it by a
 * multiplier. When logging is active it logs the equation with force, area and stress formatting.
 * Calc computes first and logs second, and the overload without a factor passes 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAverageStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as a stress, so its displayed unit follows the stress
                // setting rather than being shown as force per area.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_v),
                        TimesFactor.ToSmartString(DataType.None), 
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "p. 10-103", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "p. 10-103", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double V, double A_g)
        {
            // A_g is not checked. As double division, A_g = 0 gives infinity, or NaN when V is
            // also 0, and that value is returned and logged instead of raising an exception.
            // Example: V = 50 and A_g = 10 give 5, and TimesFactor 2 gives 10.
            double Result = TimesFactor * (V / A_g);

            if (IsLogginActive())
                WriteToLog(TimesFactor, V, A_g, Result);

            return Result;
        }
        public static double Calc(double V, double A_g)
        {
            double Result =  V / A_g;

            if (IsLogginActive())
                WriteToLog(1, V, A_g, Result);

            return Result;
        }
    }
}
