/*
 * Computes the weld tension capacity under extreme prying as 2 * 1.25 * p_w * a * (L_ew - 2*s),
 * optionally scaled by a factor, and logs the working when logging is active. Both Calc overloads
 * evaluate the expression first. They then pass every input plus the result to WriteToLog, which
 * selects the factored or unfactored template through MustApplyTimesFactor.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using System;

    using General.Core;

    /// <summary>
    /// BCSA-JSCSC p99
    /// </summary>
    public class EqWeldTensionCapacityForExtremePrying : ConnectionDesignFramework.Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double p_w, double a, double L_ew,
                                      double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template spells out the same constants 2 and 1.25 and the 2*s deduction as
                // Calc. A change to the formula must be made in both templates and both overloads
                // to keep the log consistent with the result.
                AddEquationToLog("{6} = {7} * (2*(1.25*{8}*{9}*({10} - 2*{11}))) = {7} * (2*(1.25*{12}*{13}*({14} - 2*{15}))) = {5}{16}{5}",
                                  new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  Nomenclature.DisplayName(NomenclatureKeys.FEW),
                                  TimesFactor.ToSmartString(),
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_PW),
                                  Nomenclature.DisplayName(NomenclatureKeys.A_GROSS),
                                  Nomenclature.DisplayName(NomenclatureKeys.LEW),
                                  Nomenclature.DisplayName(NomenclatureKeys.S),
                                  p_w.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                                  a.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  L_ew.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  s.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}") },
                                  "BCSA-JSCSC p99",
                                  ConnectionDesignFramework.Design.EQuationPriority.Medium);
                // Returning stops the unfactored template from also being written.
                return;
            }
            AddEquationToLog("{6} = 2*(1.25*{7}*{8}*({9} - 2*{10})) = 2*(1.25*{11}*{12}*({13} - 2*{14})) = {5}{15}{5}",
                              new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              Nomenclature.DisplayName(NomenclatureKeys.FEW),
                              Nomenclature.DisplayName(NomenclatureKeys.BS_PW),
                              Nomenclature.DisplayName(NomenclatureKeys.A_GROSS),
                              Nomenclature.DisplayName(NomenclatureKeys.LEW),
                              Nomenclature.DisplayName(NomenclatureKeys.S),
                              p_w.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                              a.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              L_ew.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              s.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}") },
                              "BCSA-JSCSC p99",
                              ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        public static Double Calc(Double TimesFactor, Double p_w, Double a, Double L_ew, Double s)
        {
            // Example: p_w = 220, a = 6, L_ew = 200, s = 10 gives 1.25*220*6 = 1650, times (200 -
            // 20) = 297000, times 2 = 594000. When 2*s exceeds L_ew the bracket, and so the
            // result, is negative; nothing here clamps it.
            Double Result = TimesFactor * (2 * (1.25 * p_w * a *
                                          (L_ew - 2 * s)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_w, a, L_ew, s, Result);
            }

            return Result;
        }

        public static Double Calc(Double p_w, Double a, Double L_ew, Double s)
        {
            // Same expression without the factor; WriteToLog receives 1.0 in its place.
            Double Result = 2 * (1.25 * p_w * a *
                                          (L_ew - 2 * s));

            if (IsLogginActive())
            {
                WriteToLog(1.0, p_w, a, L_ew, s, Result);
            }

            return Result;
        }



    }
}
