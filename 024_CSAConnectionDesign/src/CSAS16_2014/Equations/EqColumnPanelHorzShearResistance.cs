using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Evaluates the horizontal shear resistance of the column for a standard connection.
    /// </summary>
    public class EqColumnPanelHorzShearResistanceA : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double d_c, double w, double F_yc, double b_c,
                                       double t_c, double d_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch {9} and {10} are d_c and w, reused in the denominator together
                // with b_c ({12}), t_c ({13}) and d_b ({14}). The value side repeats the pattern
                // with {16}, {17}, {19}, {20} and {21}. The constants 0.55 and 3.0 must match
                // Calc.
                AddEquationToLog(
                    "{6} = {7} * (0.55*{8}*{9}*{10}*{11}*(1 + (3.0*{12}*{13}{1}2{1})/({9}*{14}*{10}))) = {7} * (0.55*{15}*{16}*{17}*{18}*(1 + (3.0*{19}*{20}{1}2{1})/({16}*{21}*{17}))) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        TimesFactor.ToSmartString(DataType.DblNumber0),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.b_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.t_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_b),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);
            }
            else
            {
                // Same layout as the factor branch, with every index from {7} on lowered by one.
                AddEquationToLog(
                    "{6} = 0.55*{7}*{8}*{9}*{10}*(1 + (3.0*{11}*{12}{1}2{1})/({8}*{13}*{9})) = 0.55*{14}*{15}*{16}*{17}*(1 + (3.0*{18}*{19}{1}2{1})/({15}*{20}*{16})) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.b_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.t_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_b),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluates the horizontal shear resistance of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <param name="b_c">Column flange width.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="d_b">Beam height(depth).</param>
        /// <returns>Horizontal shear resistance of the column panel.</returns>
        public static double Calc(double TimesFactor, double phi, double d_c, double w, double F_yc, double b_c,
                                  double t_c, double d_b)
        {
            // Worked number: phi = 0.9, d_c = 300, w = 10, F_yc = 350, b_c = 300, t_c = 15 and d_b
            // = 400 give a base term of 0.55 × 0.9 × 300 × 10 × 350 = 519750. The flange term is 3
            // × 300 × 225 / (300 × 400 × 10) = 0.16875, so the result is 519750 × 1.16875 ≈
            // 607458. For positive inputs the flange term only adds, so this result is always
            // above the B form with the same phi, d_c, w and F_yc.
            double Result = TimesFactor *
                            (0.55 * phi * d_c * w * F_yc *
                             (1 + (3 * b_c * Math.Pow(t_c, 2) / (d_c * d_b * w))));
            // Logging happens after the computation, so if d_b or w is zero the infinite or NaN
            // Result is written to the report as computed.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, d_c, w, F_yc, b_c, t_c, d_b, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the horizontal shear resistance of the column for a standard connection.
        /// </summary>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <param name="b_c">Column flange width.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="d_b">Beam height(depth).</param>
        /// <returns>Horizontal shear resistance of the column panel.</returns>
        public static double Calc(double phi, double d_c, double w, double F_yc, double b_c, double t_c, double d_b)
        {
            // Same expression without TimesFactor; edit both overloads together.
            double Result = 0.55 * phi * d_c * w * F_yc * (1 + (3 * b_c * Math.Pow(t_c, 2) / (d_c * d_b * w)));
            if (IsLogginActive()) WriteToLog(1, phi, d_c, w, F_yc, b_c, t_c, d_b, Result);
            return Result;
        }
    }
    /// <summary>
    /// Evaluates the horizontal shear resistance of the column for a standard connection.
    /// </summary>
    public class EqColumnPanelHorzShearResistanceB : EqEquation
    {
        /// <summary>
        /// Logs under the same clause and result symbol as the A form but without the flange term,
        /// so the report does not tell the two apart by symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double d_c, double w, double F_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is TimesFactor and {8} to {11} are the symbols of phi, d_c, w and F_yc. The
                // plain branch shifts these down by one, and the constant 0.55 in both templates
                // must match Calc.
                AddEquationToLog(
                    "{6} = {7} * (0.55*{8}*{9}*{10}*{11}) = {7} * (0.55*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        TimesFactor.ToSmartString(DataType.DblNumber0),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.55*{7}*{8}*{9}*{10} = 0.55*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluates the horizontal shear resistance of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <returns>Horizontal shear resistance of the column panel.</returns>
        public static double Calc(double TimesFactor, double phi, double d_c, double w, double F_yc)
        {
            // Worked number: phi = 0.9, d_c = 300, w = 10 and F_yc = 350 give 519750, exactly the
            // base term of the A form. TimesFactor = 2 gives 1039500.
            double Result = TimesFactor * (0.55 * phi * d_c * w * F_yc);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, d_c, w, F_yc, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the horizontal shear resistance of the column for a standard connection.
        /// </summary>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <returns>Horizontal shear resistance of the column panel.</returns>
        public static double Calc(double phi, double d_c, double w, double F_yc)
        {
            // There is no division here, so zero inputs give a zero resistance rather than NaN or
            // infinity.
            double Result = 0.55 * phi * d_c * w * F_yc;
            if (IsLogginActive()) WriteToLog(1, phi, d_c, w, F_yc, Result);
            return Result;
        }
    }
    /// <summary>
    /// Evaluates the limit horizontal shear resistance of the column for a standard connection.
    /// The limit resistance stands for an upper
    /// bound that can is a permissible resistance that can be provided by the column even when reinforcing has been
    /// applied to it. Any value that cannot be covered by the effective resistance of the column can be provided by
    /// reinforcing it.
    /// </summary>
    public class EqColumnPanelHorzShearResistanceLimit : EqEquation
    {
        /// <summary>
        /// Same layout as the B form, with 0.66 in place of 0.55. The coefficient is written into
        /// both template strings, so changing it in Calc also needs both templates changed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double d_c, double w, double F_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.66*{8}*{9}*{10}*{11}) = {7} * (0.66*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        TimesFactor.ToSmartString(DataType.DblNumber0),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.66*{7}*{8}*{9}*{10} = 0.66*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.PHI_Rv_flange),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.phi),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.d_c),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.w),
                        NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.F_yc),
                        phi.ToSmartString(DataType.DblNumber0), d_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 27.2.4.2", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Evaluates the limit horizontal shear resistance of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <returns>Limit of the horizontal shear resistance of the column panel.</returns>
        public static double Calc(double TimesFactor, double phi, double d_c, double w, double F_yc)
        {
            // Worked number: the inputs above give 0.66 × 0.9 × 300 × 10 × 350 = 623700, which is
            // 1.2 times the B result (0.66 / 0.55). The A result of 607458 from the same example
            // falls below this limit, but A exceeds it once its flange term passes 0.2. Nothing in
            // these classes caps A at this value.
            double Result = TimesFactor * (0.66 * phi * d_c * w * F_yc);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, d_c, w, F_yc, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the limit horizontal shear resistance of the column.
        /// </summary>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="d_c">Column height.</param>
        /// <param name="w">Length of column panel zone enclosed between flanges of the column.</param>
        /// <param name="F_yc">Specified minimum yield stress of column panel.</param>
        /// <returns>Limit of the horizontal shear resistance of the column panel.</returns>
        public static double Calc(double phi, double d_c, double w, double F_yc)
        {
            // Same expression without TimesFactor, logged with a factor of 1.
            double Result = 0.66 * phi * d_c * w * F_yc;
            if (IsLogginActive()) WriteToLog(1, phi, d_c, w, F_yc, Result);
            return Result;
        }
    }
}
