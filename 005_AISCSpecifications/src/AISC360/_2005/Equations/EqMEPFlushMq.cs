/*
 * Computes a moment as the larger of two force-times-lever-arm candidates, optionally scaled by a
 * factor, and records the calculation when logging is active. Both Calc overloads share one
 * formula and one log writer, and the unscaled overload passes 1.0 as the factor. Nothing is
 * stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqMEPFlushMq : EqEquation
  {
    /// <summary>
    /// Inputs are formatted by kind: P_t, Q_maxi and T_b as forces, d_1mep and d_2mep as sizes, and
    /// the result as a moment; the factored template puts TimesFactor in slot {7}, shifting every
    /// later slot by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*({10} + {11}), 2*{12}*({10} + {11}))) = {7} * (Max(2*({13} - {14})*({15} + {16}), 2*{17}*({15} + {16}))) = {5}{18}{5}", new string[19]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(464),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(557),
          EquationNomenclatureAISC360.DisplayName(626),
          EquationNomenclatureAISC360.DisplayName(144),
          EquationNomenclatureAISC360.DisplayName(146),
          EquationNomenclatureAISC360.DisplayName(702),
          P_t.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          Q_maxi.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          d_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          d_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          T_b.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
        }, "DG16 Sec 2.5");
      }
      else
        AddEquationToLog("{6} = Max(2*({7} - {8})*({9} + {10}), 2*{11}*({9} + {10})) = Max(2*({12} - {13})*({14} + {15}), 2*{16}*({14} + {15})) = {5}{17}{5}", new string[18]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(464),
          EquationNomenclatureAISC360.DisplayName(557),
          EquationNomenclatureAISC360.DisplayName(626),
          EquationNomenclatureAISC360.DisplayName(144),
          EquationNomenclatureAISC360.DisplayName(146),
          EquationNomenclatureAISC360.DisplayName(702),
          P_t.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          Q_maxi.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          d_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          d_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          T_b.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
        }, "DG16 Sec 2.5");
    }

    /// <summary>
    /// Both candidates share the factor 2·(d_1mep + d_2mep), so when the lever-arm sum is positive
    /// the result follows the larger of P_t − Q_maxi and T_b. With P_t=40, Q_maxi=5, T_b=30,
    /// d_1mep=10, d_2mep=6, 2·35·16 = 1120 beats 2·30·16 = 960, so 1120 times TimesFactor is
    /// returned.
    /// </summary>
    public static double Calc(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b)
    {
      // TimesFactor multiplies the chosen maximum, not each candidate; for a positive factor the
      // choice is the same either way.
      double result = TimesFactor * MathEx.Max(new double[2]
      {
        2.0 * (P_t - Q_maxi) * (d_1mep + d_2mep),
        2.0 * T_b * (d_1mep + d_2mep)
      });
      if (IsLogginActive())
      {
        EqMEPFlushMq.WriteToLog(TimesFactor, P_t, Q_maxi, d_1mep, d_2mep, T_b, result);
      }
      return result;
    }

    /// <summary>
    /// The two overloads differ only in argument count, five doubles here against six, so adding or
    /// dropping an argument switches overload and moves every value one position.
    /// </summary>
    public static double Calc(double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b)
    {
      double result = MathEx.Max(new double[2]
      {
        2.0 * (P_t - Q_maxi) * (d_1mep + d_2mep),
        2.0 * T_b * (d_1mep + d_2mep)
      });
      if (IsLogginActive())
      {
        EqMEPFlushMq.WriteToLog(1.0, P_t, Q_maxi, d_1mep, d_2mep, T_b, result);
      }
      return result;
    }
  }
}
