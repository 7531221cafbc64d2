/*
 * Computes a tension resistance as 0.75·t_p²·p·F_yp·N_bolts / (3.33·b1Prying), optionally scaled
 * by a multiplier, and logs the worked formula when equation logging is active. Plate thickness
 * enters squared, so it has the strongest effect on the result, while a larger b1Prying in the
 * denominator reduces it. The two Calc overloads evaluate the same expression and then share
 * WriteToLog, with the factor-free one passing 1.0.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSFourSidesRigidTensionResistance : EqEquation
        {
      #region Private methods

        /// <summary>
        /// The result is printed as a force and F_yp as a stress. This entry is logged at
        /// EQuationPriority.High, the same as the alpha factor.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor, double t_p, double p,
            double F_yp, double N_bolts,
            double b1Prying, double Result)
        {

            // The result is logged under the Pn symbol. Both layouts keep the operands in the
            // order t_p, p, F_yp, N_bolts, b1, once as symbols and once as values, so the array
            // must follow that order.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ((0.75*{8}{1}2{1}*{9}*{10}*{11})/(3.33*{12})) = {7} * ((0.75*{13}{1}2{1}*{14}*{15}*{16})/(3.33*{17})) = {5}{18}{5}",
                    new string[19]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pn), DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1),
                      DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yp, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "AISC DG. 24 p.53", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = (0.75*{7}{1}2{1}*{8}*{9}*{10})/(3.33*{11}) = (0.75*{12}{1}2{1}*{13}*{14}*{15})/(3.33*{16}) = {5}{17}{5}",
                    new string[18]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pn),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp),
                        Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1),
                      DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yp, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "AISC DG. 24 p.53", EQuationPriority.High);
        }

      #endregion

      #region Public methods

        /// <summary>
        /// The multiplier scales the finished resistance, after the 0.75 and 3.33 constants have
        /// been applied.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double p, double F_yp, double N_bolts, double b1Prying)
        {
          double ret;

          // Example: t_p 20, p 100, F_yp 350, N_bolts 4 and b1Prying 30 give 0.75·400·100·350·4 =
          // 42,000,000 over 3.33·30 = 99.9, about 420,420 in whatever consistent units the inputs
          // use. Doubling t_p multiplies the result by four. A b1Prying of 0 yields an infinite or
          // NaN value under double arithmetic and is not rejected.
          ret = TimesFactor * ((0.75 * Math.Pow(t_p, 2.0) * p * F_yp * N_bolts) / (3.33 * b1Prying));

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, t_p, p, F_yp, N_bolts, b1Prying, ret);

          return ret;
        }

        public static double Calc(double t_p, double p, double F_yp, double N_bolts, double b1Prying)
        {
          double ret;

          // Same constants and operand order as the scaled overload, and equal to it with
          // TimesFactor 1.0.
          ret = ((0.75 * Math.Pow(t_p, 2.0) * p * F_yp * N_bolts) / (3.33 * b1Prying));

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, t_p, p, F_yp, N_bolts, b1Prying, ret);

          return ret;
        }

      #endregion
    }
}
