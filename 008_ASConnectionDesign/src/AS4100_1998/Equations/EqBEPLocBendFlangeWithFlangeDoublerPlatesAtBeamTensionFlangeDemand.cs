/*
 * Combines two moment values into one design moment, scaled by an optional TimesFactor. The result
 * is whatever MathEx.Min returns for the two-element array, and the log writes it as Min of the
 * two. Logging happens only after the value is computed and does not alter it.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlangeDemand : EqEquation
  {
    /// <summary>
    /// The two templates differ only in whether the factor is shown outside the Min. Values are
    /// formatted as moments, and their placeholders follow the two symbol names in the same order.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi_M_bt, double phi_M_s, double Result) { if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(416), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(414), Nomenclature.DisplayName(419), phi_M_bt.ToSmartString(DataType.Moment, "{2}[", "]{2}"), phi_M_s.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, "DG. 12 p. 51", EQuationPriority.Medium); } else { AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(416), Nomenclature.DisplayName(414), Nomenclature.DisplayName(419), phi_M_bt.ToSmartString(DataType.Moment, "{2}[", "]{2}"), phi_M_s.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, "DG. 12 p. 51", EQuationPriority.Medium); } }
    /// <summary>
    /// Example, reading Min as the smaller value: phi_M_bt 150 and phi_M_s 120 give 120, and with
    /// TimesFactor 1.2 the result is 144. A zero factor returns zero whatever the inputs.
    /// </summary>
    public static double Calc(double TimesFactor, double phi_M_bt, double phi_M_s) { double ret; ret = TimesFactor * MathEx.Min(new double[]{phi_M_bt, phi_M_s}); if (IsLogginActive()) WriteToLog(TimesFactor, phi_M_bt, phi_M_s, ret); ; return ret; }
    /// <summary>
    /// Unscaled form; it passes 1 to WriteToLog as the factor.
    /// </summary>
    public static double Calc(double phi_M_bt, double phi_M_s) { double ret; ret = MathEx.Min(new double[]{phi_M_bt, phi_M_s}); if (IsLogginActive()) WriteToLog(1, phi_M_bt, phi_M_s, ret); ; return ret; }
    public EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlangeDemand()
    {
    }
  }
}
