/*
 * Computes beta as (T_avail / (P_r/N_bolts) − 1) / rhoPrying, comparing T_avail with the force P_r
 * shared equally over N_bolts. The result is optionally scaled and is logged with its formula when
 * equation logging is active. Unlike the alpha calculation, no clamp is applied, so the sign of
 * the result shows which of the two forces is larger. The factor-free overload passes 1.0 to the
 * shared logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSFourSidesBetaFactor : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor, double T_avail,
            double P_r, double N_bolts,
            double rhoPrying,
            double Result)
        {
          // The result is logged under the BetaPrying symbol, while rhoPrying is labelled with
          // rho. Forces print with units; N_bolts and the result print unitless.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * ((({8})/({9}/{10}) - 1)*(1/{11})) = {7} * ((({12})/({13}/{14}) - 1)*(1/{15})) = {5}{16}{5}",
                new string[17]
                {
                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BetaPrying),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho), DoubleExtension.ToSmartString(T_avail, DataType.Force, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(rhoPrying, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = (({7})/({8}/{9}) - 1)*(1/{10}) = (({11})/({12}/{13}) - 1)*(1/{14}) = {5}{15}{5}",
                    new string[16]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BetaPrying), 
                     Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_avail),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho), DoubleExtension.ToSmartString(T_avail, DataType.Force, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_bolts, DataType.None), DoubleExtension.ToSmartString(rhoPrying, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                  }, "", EQuationPriority.Low);
        }
      #endregion

      #region Public methods

        public static double Calc(double TimesFactor, double T_avail, double P_r, double N_bolts, double rhoPrying)
        {
          double ret;

          // Example: T_avail 100, P_r 300 and N_bolts 4 give a per-bolt share of 75, so 100/75 − 1
          // ≈ 0.333; with rhoPrying 0.5, beta ≈ 0.667. A P_r above 400 makes beta negative. A P_r
          // of 0 makes the share 0 and T_avail/0 infinite, and a rhoPrying of 0 likewise yields an
          // infinite or NaN result. All of these are passed on unchecked.
          ret = TimesFactor * ((T_avail / (P_r / N_bolts) - 1.0) * (1.0 / rhoPrying));

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, T_avail, P_r, N_bolts, rhoPrying, ret);

          return ret;
        }

        public static double Calc(double T_avail, double P_r, double N_bolts, double rhoPrying)
        {
          double ret;

          // Same expression as the scaled overload with TimesFactor 1.0. The division order is
          // preserved, so P_r/N_bolts is formed first.
          ret = ((T_avail / (P_r / N_bolts) - 1.0) * (1.0 / rhoPrying));

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, T_avail, P_r, N_bolts, rhoPrying, ret);

          return ret;
        }

      #endregion
    }
}
