/*
 * Computes a linear ductility limit as 0.038·E/F_y, optionally multiplied by a factor, and writes
 * the worked equation to the calculation log when logging is on. Each Calc overload computes the
 * result first and then hands it to WriteToLog, so the log shows the value that is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// Highly ductile width-to-thickness limit that is linear in E/F_y. Unlike the square-root
    /// limits, it takes no Math.Sqrt.
    /// </summary>
    public class EqStiffenedHSSCircHighlyDuctileLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            // MustApplyTimesFactor picks between a format that shows the factor and one that omits
            // it. In both, the first six array entries are fixed tokens referred to as {0} to {5},
            // so the symbol and values start at {6`}`.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (0.038*({8}/{9})) = {7} * (0.038*({10}/{11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdamhd), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = 0.038*({7}/{8}) = 0.038*({9}/{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdamhd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
        }
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // E and F_y must be in the same stress unit so the ratio is dimensionless. Example: E
            // = 29000 ksi and F_y = 50 ksi give 0.038*580 = 22.04. An F_y of 0 gives infinity.
            double Result = TimesFactor * (0.038 * (E / F_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }
            return Result;
        }
        public static double Calc(double E, double F_y)
        {
            // This is the same formula without the factor, so it returns what the three-argument
            // Calc returns with TimesFactor = 1.
            double Result = 0.038 * (E / F_y);
            if (IsLogginActive())
            {
                // Passing 1 as the factor lets both overloads share one log routine.
                WriteToLog(1, E, F_y, Result);
            }
            return Result;
        }
    }
}
