/*
 * Interpolates an effective section modulus linearly between S_i and Z according to lambda_s,
 * optionally scaled by a times factor. Each Calc overload evaluates Z + (115 − lambda_s)/33·(S_i −
 * Z) and then, if logging is active, passes the inputs and result to WriteToLog, which renders the
 * formula in symbols and in numbers. At lambda_s = 82 the result equals S_i, and at 115 it equals
 * Z.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
  public class EqEffectiveSectionModulusNonCompact : EqEquation {

    /// <summary>
    /// The logged text writes the divisor as (115 - 82) while the code uses 33.0; both equal 33, so
    /// changing either limit means changing the code and both format strings together.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double Z, double lambda_s, double S_i, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        AddEquationToLog("{6} = {7} * ({8} + (115 - {9})/(115 - 82)*({10} - {8})) = {7} * ({11} + (115 - {12})/(115 - 82)*({13} - {11})) = {5}{14}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(680),
          TimesFactor.ToSmartString(),
          Nomenclature.DisplayName(671),
          Nomenclature.DisplayName(336),
          Nomenclature.DisplayName(544),
          Z.ToSmartString(DataType.Length3, "{2}[", "]{2}"),
          lambda_s.ToSmartString(),
          S_i.ToSmartString(DataType.Length3, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length3, "{2}[", "]{2}")
        }, "Cl. 5.2.4", EQuationPriority.Medium);
      } else {
        AddEquationToLog("{6} = {7} + (115 - {8})/(115 - 82)*({9} - {7}) = {10} + (115 - {11})/(115 - 82)*({12} - {10}) = {5}{13}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(680),
          Nomenclature.DisplayName(671),
          Nomenclature.DisplayName(336),
          Nomenclature.DisplayName(544),
          Z.ToSmartString(DataType.Length3, "{2}[", "]{2}"),
          lambda_s.ToSmartString(),
          S_i.ToSmartString(DataType.Length3, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length3, "{2}[", "]{2}")
        }, "Cl. 5.2.4", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// Effective section modulus non compact.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <param name="Z">Elastic section modulus.</param>
    /// <param name="lambda_s">Member slenderness.</param>
    /// <param name="S_i">Plastic section modulus.</param>
    /// <returns>Effective section modulus non compact.</returns>
    public static double Calc(double TimesFactor, double Z, double lambda_s, double S_i) {
      // Example: Z 100, S_i 133 and lambda_s 99 give 100 + 16/33·33 = 116, and TimesFactor 0.9
      // makes it 104.4. lambda_s is not clamped, so values outside 82 to 115 extrapolate: lambda_s
      // 49 gives Z + 2·(S_i − Z).
      double result = TimesFactor * (Z + (115.0 - lambda_s) / 33.0 * (S_i - Z));
      if (IsLogginActive()) { WriteToLog(TimesFactor, Z, lambda_s, S_i, result); }
      return result;
    }

    /// <summary>
    /// Effective section modulus non compact.
    /// </summary>
    /// <param name="Z">Elastic section modulus.</param>
    /// <param name="lambda_s">Member slenderness.</param>
    /// <param name="S_i">Plastic section modulus.</param>
    /// <returns>Effective section modulus non compact.</returns>
    public static double Calc(double Z, double lambda_s, double S_i) {
      // Same formula without scaling; the writer receives 1.0 as the factor, so it logs the plain
      // form.
      double result = Z + (115.0 - lambda_s) / 33.0 * (S_i - Z);
      if (IsLogginActive()) { WriteToLog(1.0, Z, lambda_s, S_i, result); }
      return result;
    }
  } //EqEffectiveSectionModulusNonCompact
} //ASConnectionDesign.AS4100_1998.Equations
