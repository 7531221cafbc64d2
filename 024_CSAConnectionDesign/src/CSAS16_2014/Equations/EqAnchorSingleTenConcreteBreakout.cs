/*
 * Computes a single anchor's concrete breakout tension value as TimesFactor × (A_Nc / A_Nco) ×
 * PSI_edN × PSI_cN × PSI_cpN × N_br. When logging is active, it also records the equation under
 * "Eq. D.3", first with symbols and then with the values substituted. Both Calc overloads compute
 * the result before calling WriteToLog, so the logged result is the value that gets returned. The
 * overload without a factor passes 1, and WriteToLog uses MustApplyTimesFactor on that factor to
 * choose its template.
 */
using CSAConnectionDesign;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSingleTenConcreteBreakout : EqEquation
    {
        /// <summary>
        /// The first six array slots hold the style markers that the template uses as {0} to {5},
        /// so symbols and values start at {6}. Areas and forces are formatted with their unit types
        /// and wrapped in "{2}[" and "]{2}". Index 2 is the slot that EQ_UNITS fills.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_br, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} is the factor printed in front of the bracketed
                // product. The result {20} is wrapped in {5}, which is the BOLD slot.
                AddEquationToLog("{6} = {7} * (({8}/{9})*{10}*{11}*{12}*{13}) = {7} * (({14}/{15})*{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.N_n),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nc),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nco),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ed_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_c_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_cp_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.N_br),
                    A_Nc.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    A_Nco.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    PSI_edN.ToSmartString(),
                    PSI_cN.ToSmartString(),
                    PSI_cpN.ToSmartString(),
                    N_br.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitForce, "{2}[", "]{2}") },
                    "Eq. D.3",
                    EQuationPriority.High);
            }
            else
            {
                // The unfactored template has no factor term, so every index after {6} is one
                // lower than in the factored one. Each template must stay aligned with its own
                // array.
                AddEquationToLog("{6} = ({7}/{8})*{9}*{10}*{11}*{12} = ({13}/{14})*{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.N_n),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nc),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nco),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_ed_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_c_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.PSI_cp_N),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.N_br),
                    A_Nc.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    A_Nco.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    PSI_edN.ToSmartString(),
                    PSI_cN.ToSmartString(),
                    PSI_cpN.ToSmartString(),
                    N_br.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitForce, "{2}[", "]{2}") },
                    "Eq. D.3",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: A_Nc 45000, A_Nco 90000, all three PSI factors 1 and N_br 100 give 0.5 × 100 =
        /// 50. With TimesFactor 0.9 the result is 45.
        /// </summary>
        public static double Calc(double TimesFactor, double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_br)
        {
            // Nothing guards A_Nco. Under double arithmetic a zero A_Nco gives infinity, or NaN
            // when A_Nc is also zero, and that value is returned and logged as is.
            double result = TimesFactor * ((A_Nc / A_Nco) * PSI_edN * PSI_cN * PSI_cpN * N_br);

            // The result is computed whether or not logging is on. Logging only adds a report
            // entry and leaves the return value unchanged.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_br, result);
            }

            return result;
        }

        public static double Calc(double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_br)
        {
            double result = ((A_Nc / A_Nco) * PSI_edN * PSI_cN * PSI_cpN * N_br);

            if (IsLogginActive())
            {
                // A factor of 1 lets WriteToLog pick its unfactored template through
                // MustApplyTimesFactor.
                WriteToLog(1, A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_br, result);
            }

            return result;
        }
    }
}
