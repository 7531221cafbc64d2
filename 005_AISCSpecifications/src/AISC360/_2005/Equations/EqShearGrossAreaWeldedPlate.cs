/*
 * Computes L·t_p, optionally scaled by a TimesFactor, with no condition check. When IsLogginActive
 * reports true, it writes the equation and its substituted values to the equation log, and both
 * overloads go through the one WriteToLog helper.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq2. Yielding of Components Subject to Axial Tension or Shear
    ///
    ///  AISC 360-10 Eq. J4-3, Yielding Welded Plate 
    /// 
    /// </summary>

    public class EqShearGrossAreaWeldedPlate : EqEquation
    {
        #region Private

        /// <summary>
        /// The one-factor overload passes 1.0 here, so whether the multiplier is shown depends on
        /// MustApplyTimesFactor rather than on which overload was called.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                       }, "Sec. J4-3");
            }
            else
            {

                // In this plain form the two symbols fill {7} and {8}, their values {9} and {10},
                // and the area {11}; the factored branch shifts each by one to fit the factor at
                // {7}.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
              new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
              }, "Sec. J4-3");

            }
        }

        #endregion

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="L"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double L, double t_p)
        {
            // Example: L = 10, t_p = 0.25 gives 2.5, and TimesFactor = 0.6 makes it 1.5. Inputs
            // are not checked, so a negative length gives a negative area.
            double Result = TimesFactor *(L *t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L,t_p, Result);

            return Result;
        }

        /// <summary>
        /// Calc without condition checking, using Timesfactor of 1.0
        /// </summary>
        /// <param name="L"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double Calc(double L, double t_p)
        {
            // Same product as the factored overload with TimesFactor = 1.0.
            double Result = L * t_p;

            if (IsLogginActive())
                WriteToLog(1.0, L, t_p, Result);
           
            return Result;
        }

    }
}
