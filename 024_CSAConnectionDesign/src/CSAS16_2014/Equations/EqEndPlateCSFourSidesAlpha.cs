/*
 * Computes a prying factor alpha as Max((P_r·(t_pmin/t)² / (N_bolts·T_avail) − 1) / DeltaPrying,
 * 0), optionally scaled by a multiplier, and logs the worked formula when equation logging is
 * active. The squared thickness ratio scales the applied force, and the product N_bolts·T_avail is
 * the capacity it is compared against. The clamp keeps the unscaled result from going below zero.
 * Both Calc overloads evaluate the same expression and then call one WriteToLog, with the
 * factor-free overload passing 1.0.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSFourSidesAlpha : EqEquation
        {
      #region Private methods

        /// <summary>
        /// Display names come from EqEndPlateCSSixBoltsAlpha.Symbols, so renaming symbols there
        /// changes this report. This entry is logged at EQuationPriority.High with an empty
        /// reference.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double P_r,
            double t_pmin,
            double t,
            double N_bolts,
            double T_avail,
            double DeltaPrying,
            double Result)
        {
          // In both layouts P_r is labelled with the P symbol and t_pmin with the Pry symbol.
          // Counts and factors print unitless, while P_r and T_avail print as forces. The argument
          // array must follow the order P, Pry, t, N_bolts, T_avail, DeltaPrying for both the
          // symbol half and the value half.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (Max((({8}*({9}/{10}){1}2{1})/({11}*{12}) - 1)*(1/{13}), 0.0)) = {7} * (Max((({14}*({15}/{16}){1}2{1})/({17}*{18}) - 1)*(1/{19}), 0.0)) = {5}{20}{5}",
                new string[21]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pry), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DeltaPrying),
                    DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_pmin, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(T_avail, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(DeltaPrying, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                 }, "", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = Max((({7}*({8}/{9}){1}2{1})/({10}*{11}) - 1)*(1/{12}), 0.0) = Max((({13}*({14}/{15}){1}2{1})/({16}*{17}) - 1)*(1/{18}), 0.0) = {5}{19}{5}",
                    new string[20]
                    {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                     Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha), 
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pry), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DeltaPrying),
                    DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_pmin, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(T_avail, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(DeltaPrying, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                  }, "", EQuationPriority.High);
        }

      #endregion

      #region Public methods

      #region EqEndPlateCSFourSidesAlpha Calc

        /// <summary>
        /// The multiplier is applied after the clamp, so a negative TimesFactor can still make the
        /// returned value negative.
        /// </summary>
        public static double Calc(
             double TimesFactor,
             double P_r, double t_pmin, double t, double N_bolts, 
             double T_avail, double DeltaPrying)
        {
          double ret;

          // Example: P_r 400, t_pmin 30, t 25, N_bolts 4, T_avail 100 and DeltaPrying 0.75 give
          // 400·1.44/400 − 1 = 0.44, then 0.44/0.75 ≈ 0.587. With t_pmin 20 the ratio is 0.64, the
          // bracket is −0.36, and the Max returns 0. A zero t, N_bolts, T_avail or DeltaPrying
          // produces an infinite or NaN intermediate, which reaches MathEx.Max unchecked.
          ret = TimesFactor * (MathExtensions.MathEx.Max((P_r * Math.Pow(t_pmin / t, 2.0) / (N_bolts * T_avail) - 1.0) 
           * (1.0 / DeltaPrying), 0.0));

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, P_r, t_pmin, t, N_bolts, T_avail, DeltaPrying, ret);

          return ret;
        }

        public static double Calc(double P_r, double t_pmin, double t, double N_bolts,
            double T_avail, double DeltaPrying)
        {
          double ret;

          // Identical to the scaled overload with TimesFactor 1.0; the clamp still applies.
          ret = (MathExtensions.MathEx.Max((P_r * Math.Pow(t_pmin / t, 2.0) / (N_bolts * T_avail) - 1.0)
           * (1.0 / DeltaPrying), 0.0));

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, P_r, t_pmin, t, N_bolts, T_avail, DeltaPrying, ret);

          return ret;
        }

      #endregion

      #endregion
    }
}
