/*
 * Evaluates one yield-line expression for a flush end-plate case against an unstiffened column
 * end: a length test plus two alternative formulas, each with an optional overall multiplier.
 * Condition compares s with L_ev, while CalcTrue and CalcFalse each compute a length-style sum
 * from plate, bolt and geometry inputs; which formula applies is left to the caller. Each public
 * method computes its value first and, only when logging is active, passes the inputs and result
 * to a private writer that fills a symbolic template and then a numeric one. No state is kept
 * between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd : EqEquation
  {
    /// <summary>
    /// Writes the comparison as symbols, then as formatted sizes, then the boolean; the first six
    /// array entries are fixed tokens that fill slots {0} to {5}, so named values start at {6}.
    /// </summary>
    private static void WriteConditionToLog(double s, double L_ev, bool Result)
    {
      AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", new string[11]
      {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        EquationNomenclatureAISC360.DisplayName(661),
        EquationNomenclatureAISC360.DisplayName(381),
        s.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
        L_ev.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
        Convert.ToString(Result)
      }, "");
    }

    /// <summary>
    /// Chooses between two templates: when MustApplyTimesFactor accepts the factor, it goes into
    /// slot {7} and every later slot shifts up by one, so each array must stay in step with its own
    /// string.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_1mep, double L_ev, double h_2mep, double s, double g, double p_b, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12})) + 2/{13}*({9}*({10} + 0.75*{14}) + {11}*({12} + 0.25*{14})) + {13}/2) = {7} * ({15}/2*({16}*(1/(2*{17})) + {18}*(1/{19})) + 2/{20}*({16}*({17} + 0.75*{21}) + {18}*({19} + 0.25*{21})) + {20}/2) = {5}{22}{5}", new string[23]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(802),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(64),
          EquationNomenclatureAISC360.DisplayName(284),
          EquationNomenclatureAISC360.DisplayName(381),
          EquationNomenclatureAISC360.DisplayName(286),
          EquationNomenclatureAISC360.DisplayName(661),
          EquationNomenclatureAISC360.DisplayName(270),
          EquationNomenclatureAISC360.DisplayName(530),
          b_cf.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          L_ev.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          s.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          g.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          p_b.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SIZE, "{2}[", "]{2}")
        }, "DG16 Table 3-5");
      }
      else
        AddEquationToLog("{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11})) + 2/{12}*({8}*({9} + 0.75*{13}) + {10}*({11} + 0.25*{13})) + {12}/2 = {14}/2*({15}*(1/(2*{16})) + {17}*(1/{18})) + 2/{19}*({15}*({16} + 0.75*{20}) + {17}*({18} + 0.25*{20})) + {19}/2 = {5}{21}{5}", new string[22]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(802),
          EquationNomenclatureAISC360.DisplayName(64),
          EquationNomenclatureAISC360.DisplayName(284),
          EquationNomenclatureAISC360.DisplayName(381),
          EquationNomenclatureAISC360.DisplayName(286),
          EquationNomenclatureAISC360.DisplayName(661),
          EquationNomenclatureAISC360.DisplayName(270),
          EquationNomenclatureAISC360.DisplayName(530),
          b_cf.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          L_ev.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          s.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          g.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          p_b.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SIZE, "{2}[", "]{2}")
        }, "DG16 Table 3-5");
    }

    /// <summary>
    /// Mirrors WriteCalcTrueToLog for the formula that has no L_ev; its argument order matches
    /// CalcFalse, and the symbol slots come before the value slots in that same order.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double s, double h_1mep, double h_2mep, double g, double p_b, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/2*((1/{9})*({10} + {11})) + 2/{12}*({10}*({9} + 0.75*{13}) + {11}*({9} + 0.25*{13})) + {12}/2) = {7} * ({14}/2*((1/{15})*({16} + {17})) + 2/{18}*({16}*({15} + 0.75*{19}) + {17}*({15} + 0.25*{19})) + {18}/2) = {5}{20}{5}", new string[21]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(802),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360.DisplayName(64),
          EquationNomenclatureAISC360.DisplayName(661),
          EquationNomenclatureAISC360.DisplayName(284),
          EquationNomenclatureAISC360.DisplayName(286),
          EquationNomenclatureAISC360.DisplayName(270),
          EquationNomenclatureAISC360.DisplayName(530),
          b_cf.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          s.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          g.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          p_b.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SIZE, "{2}[", "]{2}")
        }, "DG16 Table 3-5");
      }
      else
        AddEquationToLog("{6} = {7}/2*((1/{8})*({9} + {10})) + 2/{11}*({9}*({8} + 0.75*{12}) + {10}*({8} + 0.25*{12})) + {11}/2 = {13}/2*((1/{14})*({15} + {16})) + 2/{17}*({15}*({14} + 0.75*{18}) + {16}*({14} + 0.25*{18})) + {17}/2 = {5}{19}{5}", new string[20]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(802),
          EquationNomenclatureAISC360.DisplayName(64),
          EquationNomenclatureAISC360.DisplayName(661),
          EquationNomenclatureAISC360.DisplayName(284),
          EquationNomenclatureAISC360.DisplayName(286),
          EquationNomenclatureAISC360.DisplayName(270),
          EquationNomenclatureAISC360.DisplayName(530),
          b_cf.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          s.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_1mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          h_2mep.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          g.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          p_b.ToSmartString(DataType.SIZE, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SIZE, "{2}[", "]{2}")
        }, "DG16 Table 3-5");
    }

    /// <summary>
    /// Returns true when s reaches L_ev, with MathEx.ZERO of slack so values equal within that
    /// tolerance still pass; for example s = 4 and L_ev = 2 gives true, and s = 2 with L_ev = 4
    /// gives false.
    /// </summary>
    public static bool Condition(double s, double L_ev)
    {
      bool flag = s >= L_ev - MathEx.ZERO;
      // Logging happens after the test and does not change the returned flag.
      if (IsLogginActive())
      {
        EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.WriteConditionToLog(s, L_ev, flag);
      }
      return flag;
    }

    /// <summary>
    /// Sums three parts: b_cf/2 times (h_1mep/(2·L_ev) + h_2mep/s), then 2/g times (h_1mep·(L_ev +
    /// 0.75·p_b) + h_2mep·(s + 0.25·p_b)), then g/2. With b_cf=8, h_1mep=10, L_ev=2, h_2mep=6, s=4,
    /// g=5, p_b=3 this is 16 + 28.4 + 2.5 = 46.9.
    /// </summary>
    public static double CalcTrue(double b_cf, double h_1mep, double L_ev, double h_2mep, double s, double g, double p_b)
    {
      // Zero L_ev, s or g is not guarded; double division then yields infinity or NaN rather than
      // throwing.
      double result = b_cf / 2.0 * (h_1mep * (1.0 / (2.0 * L_ev)) + h_2mep * (1.0 / s)) + 2.0 / g * (h_1mep * (L_ev + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0;
      if (IsLogginActive())
      {
        // The unscaled overload logs with a factor of 1.0 so it can share the writer with the
        // scaled overload.
        EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.WriteCalcTrueToLog(1.0, b_cf, h_1mep, L_ev, h_2mep, s, g, p_b, result);
      }
      return result;
    }

    /// <summary>
    /// Same formula as the unscaled overload, with TimesFactor multiplying the whole sum, so a
    /// factor of 2 turns the 46.9 of the example into 93.8.
    /// </summary>
    public static double CalcTrue(double TimesFactor, double b_cf, double h_1mep, double L_ev, double h_2mep, double s, double g, double p_b)
    {
      double result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / (2.0 * L_ev)) + h_2mep * (1.0 / s)) + 2.0 / g * (h_1mep * (L_ev + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0);
      if (IsLogginActive())
      {
        EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.WriteCalcTrueToLog(TimesFactor, b_cf, h_1mep, L_ev, h_2mep, s, g, p_b, result);
      }
      return result;
    }

    /// <summary>
    /// Differs from CalcTrue in two places: both plate-width terms divide by s, so h_1mep/s
    /// replaces h_1mep/(2·L_ev), and s replaces L_ev in the h_1mep bracket. With b_cf=8, s=2,
    /// h_1mep=10, h_2mep=6, g=5, p_b=3 this gives 32 + 23.6 + 2.5 = 58.1.
    /// </summary>
    public static double CalcFalse(double b_cf, double s, double h_1mep, double h_2mep, double g, double p_b)
    {
      // Zero s or g gives infinity or NaN under double arithmetic instead of an exception.
      double result = b_cf / 2.0 * (1.0 / s * (h_1mep + h_2mep)) + 2.0 / g * (h_1mep * (s + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0;
      if (IsLogginActive())
      {
        EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.WriteCalcFalseToLog(1.0, b_cf, s, h_1mep, h_2mep, g, p_b, result);
      }
      return result;
    }

    /// <summary>
    /// TimesFactor scales the full sum before logging, so the logged result already includes it.
    /// </summary>
    public static double CalcFalse(double TimesFactor, double b_cf, double s, double h_1mep, double h_2mep, double g, double p_b)
    {
      double result = TimesFactor * (b_cf / 2.0 * (1.0 / s * (h_1mep + h_2mep)) + 2.0 / g * (h_1mep * (s + 0.75 * p_b) + h_2mep * (s + 0.25 * p_b)) + g / 2.0);
      if (IsLogginActive())
      {
        EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.WriteCalcFalseToLog(TimesFactor, b_cf, s, h_1mep, h_2mep, g, p_b, result);
      }
      return result;
    }
  }
}
