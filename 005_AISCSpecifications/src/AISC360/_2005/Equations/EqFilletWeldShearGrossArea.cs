using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate shear area (gross) of the weld including heel and toe</summary>
    public class EqFilletWeldShearGrossArea : EqEquation
    {
        /// <summary>
        /// The fixed 2 appears in both format strings and in both Calc overloads, so keep all four
        /// in step. Result is logged as an area, while L and t_p are logged as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tp),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tp),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate shear area (gross) of the weld including heel and toe
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="L">Weld length in the direction of force</param>
        /// <param name="t_p">The thinner plate weld is connected to</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double L, double t_p)
        {
            // Example: L 100 and t_p 10 give 2 * 100 * 10 = 2000. With TimesFactor 0.5 the result
            // is 1000.
            double Result = TimesFactor * (2.0 * L * t_p);
            if (IsLogginActive()) { WriteToLog(TimesFactor, L, t_p, Result); }
            return Result;
        }
        /// <summary>
        /// t_p is the thinner connected plate per the parameter description. Passing a thicker
        /// value raises the area in proportion.
        /// </summary>
        public static double Calc(double L, double t_p)
        {
            double Result = 2.0 * L * t_p;
            if (IsLogginActive()) { WriteToLog(1.0, L, t_p, Result); }
            return Result;
        }
    }
}
