/*
 * Evaluates b_c/2*(h_1/s + h_o/s) + 2/g*(h_1*(s + 3c/4) + h_o*(s + c/4) + c²/2) + g/2, optionally
 * multiplied by a factor, and writes the worked equation to the design log. Both Calc overloads
 * compute first and log afterwards, only when IsLogginActive returns true. The unscaled overload
 * passes 1.0 to WriteToLog, which chooses the template accordingly.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBEP4BoltsPerFlangeUnstiffenedColumnFlangeYielding : EqEquation
  {
    /// <summary>
    /// The first six array entries fill placeholders {0} to {5}, so symbol names begin at {6}; each
    /// template's indices must stay aligned with the array order.
    /// </summary>
    static void WriteToLog(double TimesFactor, double b_c, double h_1, double s, double h_o, double g, double c, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2) = {5}{20}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(DataType.Number), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(43), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(55), b_c.ToSmartString(DataType.SI100, "{2}[", "]{2}"), h_1.ToSmartString(DataType.SI100, "{2}[", "]{2}"),
				s.ToSmartString(DataType.SI100, "{2}[", "]{2}"), h_o.ToSmartString(DataType.SI100, "{2}[", "]{2}"), g.ToSmartString(DataType.SI100, "{2}[", "]{2}"), c.ToSmartString(DataType.SI100, "{2}[", "]{2}"), Result.ToSmartString(DataType.SI100, "{2}[", "]{2}")}, "MCSA Table 6.3",
          EQuationPriority.High);
      }
      else
      {
        // Without the factor, {7} is gone and every later index shifts down by one, so this
        // template and its array differ from the scaled ones.
        AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2 = {5}{19}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(43), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(55), b_c.ToSmartString(DataType.SI100, "{2}[", "]{2}"), h_1.ToSmartString(DataType.SI100, "{2}[", "]{2}"),
				s.ToSmartString(DataType.SI100, "{2}[", "]{2}"), h_o.ToSmartString(DataType.SI100, "{2}[", "]{2}"), g.ToSmartString(DataType.SI100, "{2}[", "]{2}"), c.ToSmartString(DataType.SI100, "{2}[", "]{2}"), Result.ToSmartString(DataType.SI100, "{2}[", "]{2}")}, "MCSA Table 6.3",
          EQuationPriority.High);
      }
    }

    public static double Calc(double TimesFactor, double b_c, double h_1, double s, double h_o, double g, double c)
    {
      // Example: b_c=200, h_1=400, s=100, h_o=300, g=100, c=80, factor 1 gives 100*7=700, plus
      // 0.02*(64000+36000+3200)=2064, plus 50, so 2814. Zero s or g divides by zero in floating
      // point, yielding infinity or NaN, not an exception.
      double RetValue = TimesFactor * (b_c / 2 * (h_1 * (1 / s) + h_o * (1 / s)) + 2 / g * (h_1 * (s + ((3 * c) / 4)) + h_o * (s + (c / 4)) + Math.Pow(c, 2) / 2) + (g / 2));
      if (IsLogginActive())
        WriteToLog(TimesFactor, b_c, h_1, s, h_o, g, c, RetValue);
      return RetValue;
    }

    public static double Calc(double b_c, double h_1, double s, double h_o, double g, double c)
    {
      // Same expression as the scaled overload without the multiplier; edits must be made in both.
      double RetValue = b_c / 2 * (h_1 * (1 / s) + h_o * (1 / s)) + 2 / g * (h_1 * (s + ((3 * c) / 4)) + h_o * (s + (c / 4)) + Math.Pow(c, 2) / 2) + (g / 2);
      if (IsLogginActive())
        WriteToLog(1.0, b_c, h_1, s, h_o, g, c, RetValue);
      return RetValue;
    }
  }
}
