/*
 * Combines two eccentricity factors by multiplying PSI_ecNx and PSI_ecNy, optionally scaled by
 * TimesFactor, and logs the product under "Cl. D.6.2.4" when logging is active. Both overloads
 * compute first and then call WriteToLog, and the unfactored overload passes 1. The inputs and the
 * result are logged without units.
 */
using CSAConnectionDesign;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTenFacDueLoadEcc : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PSI_ecNx, double PSI_ecNy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form: symbols for the two factors fill {8} and {9}, and their values
                // fill {10} and {11}.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ec_N),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecx_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecy_N),
                    PSI_ecNx.ToSmartString(),
                    PSI_ecNy.ToSmartString(),
                    Result.ToSmartString() },
                    "Cl. D.6.2.4",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ec_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecx_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ecy_N),
                    PSI_ecNx.ToSmartString(),
                    PSI_ecNy.ToSmartString(),
                    Result.ToSmartString() },
                    "Cl. D.6.2.4",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double PSI_ecNx, double PSI_ecNy)
        {
            // Example: 0.8 × 0.9 = 0.72, and TimesFactor 0.5 gives 0.36. A value of 1 on either
            // axis leaves the other factor unchanged.
            double result = TimesFactor * (PSI_ecNx * PSI_ecNy);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PSI_ecNx, PSI_ecNy, result);
            }

            return result;
        }

        public static double Calc(double PSI_ecNx, double PSI_ecNy)
        {
            // Same product without the factor.
            double result = (PSI_ecNx * PSI_ecNy);

            if (IsLogginActive())
            {
                WriteToLog(1, PSI_ecNx, PSI_ecNy, result);
            }

            return result;
        }
    }
}
