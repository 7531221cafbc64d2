/*
 * Computes an anchor steel specified strength as the minimum of f_uta, 1.9 × f_ya and 860 MPa,
 * optionally scaled by TimesFactor. When logging is active it logs the result under "Cl. D.6.1.2".
 * Both Calc overloads take MathEx.Min over a three-element array and then pass the inputs and
 * result to WriteToLog. The 860 cap is built from GlobalUnitSystem's newton and millimetre values
 * rather than written as a raw number in one unit.
 */
using CSAConnectionDesign;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSteelSpecifiedStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_uta, double f_ya, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 860 MPa cap is literal text in the template, so the log always shows it in
                // MPa. The other values are formatted as stresses with their units.
                AddEquationToLog("{6} = {7} * (min({8}, 1.9*{9}, 860 {2}[MPa]{2})) = {7} * (min({10}, 1.9*{11}, 860 {2}[MPa]{2})) = {5}{12}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_ut),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_ut),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_y),
                    f_uta.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    f_ya.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                    "Cl. D.6.1.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, 1.9*{8}, 860 {2}[MPa]{2}) = min({9}, 1.9*{10}, 860 {2}[MPa]{2}) = {5}{11}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_ut),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_ut),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.f_y),
                    f_uta.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    f_ya.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                    "Cl. D.6.1.2",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_uta, double f_ya)
        {
            // Example: f_uta 620 MPa and f_ya 250 MPa give candidates 620, 475 and 860, so the
            // result is 475 MPa. With f_uta 900 MPa and f_ya 500 MPa the candidates are 900, 950
            // and 860, so the result is 860.
            double result = TimesFactor * MathEx.Min(new double[] { f_uta, 1.9 * f_ya, 860 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_uta, f_ya, result);
            }

            return result;
        }

        public static double Calc(double f_uta, double f_ya)
        {
            // Same minimum without the factor. It passes 1 so that WriteToLog uses its unfactored
            // template.
            double result = MathEx.Min(new double[] { f_uta, 1.9 * f_ya, 860 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm });

            if (IsLogginActive())
            {
                WriteToLog(1, f_uta, f_ya, result);
            }

            return result;
        }
    }
}
