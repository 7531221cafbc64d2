/*
 * Computes the LTB X factor as 0.566 * h_s * sqrt(A_sec / J), optionally scaled by a factor, and
 * logs the working at Low priority when logging is active. Calc evaluates the square root with
 * Math.Pow(…, 0.5). WriteToLog then picks the factored or unfactored template through
 * MustApplyTimesFactor.
 */
using System;

using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation 8, B.2.3, LTB
    /// </summary>
    public class EqXFactorLTB : ConnectionDesignFramework.Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_s, double A_sec, double J, 
                                        double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 0.5 is written between two copies of token {1}. The result is
                // formatted with a plain ToSmartString call carrying no data type, unlike the
                // length, area and AREA2 inputs.
                AddEquationToLog("{6} = {7} * (0.566*{8}*({9}/{10}){1}0.5{1}) = {7} * (0.566*{11}*({12}/{13}){1}0.5{1}) = {5}{14}{5}",
                                  new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  Nomenclature.DisplayName(NomenclatureKeys.X_FACTOR_LTB),
                                  TimesFactor.ToSmartString(),
                                  Nomenclature.DisplayName(NomenclatureKeys.H),
                                  Nomenclature.DisplayName(NomenclatureKeys.I_XC),
                                  Nomenclature.DisplayName(NomenclatureKeys.J),
                                  h_s.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  A_sec.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}"),
                                  J.ToSmartString(DataType.DATA_AREA2, "{2}[", "]{2}"),
                                  Result.ToSmartString() },
                                  "Cl. B.2.3",
                                  ConnectionDesignFramework.Design.EQuationPriority.Low);
                // Stops the unfactored template from being logged as well.
                return;
            }
            AddEquationToLog("{6} = 0.566*{7}*({8}/{9}){1}0.5{1} = 0.566*{10}*({11}/{12}){1}0.5{1} = {5}{13}{5}",
                              new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              Nomenclature.DisplayName(NomenclatureKeys.X_FACTOR_LTB),
                              Nomenclature.DisplayName(NomenclatureKeys.H),
                              Nomenclature.DisplayName(NomenclatureKeys.I_XC),
                              Nomenclature.DisplayName(NomenclatureKeys.J),
                              h_s.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              A_sec.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}"),
                              J.ToSmartString(DataType.DATA_AREA2, "{2}[", "]{2}"),
                              Result.ToSmartString() },
                              "Cl. B.2.3",
                              ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        public static Double Calc(Double TimesFactor, Double h_s, Double A_sec, Double J)
        {
            // Example: h_s = 300 and A_sec / J = 100 give a square root of 10, so 0.566 * 300 * 10
            // = 1698. A negative ratio makes Math.Pow return NaN, and J = 0 with a positive A_sec
            // gives infinity; neither throws.
            Double Result = TimesFactor * (0.566 * h_s * Math.Pow(A_sec / J, 0.5)); 

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_s, A_sec, J, Result);
            }

            return Result;
        }

        public static Double Calc(Double h_s, Double A_sec, Double J)
        {
            // Unfactored form, giving the same value as the other overload with TimesFactor 1.0,
            // which is what it passes to WriteToLog.
            Double Result = 0.566 * h_s * Math.Pow(A_sec / J, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1.0, h_s, A_sec, J, Result);
            }

            return Result;
        }


    }
}
