using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Design Guide 4, Page 32, Balanced Design Interpretation, y_b (Converted to ton.cm.s units).
    /// </summary>
    public class EqEEP8StiifenedYieldLineMechanismParameter: EqEquation
    {
        /// <summary>
        /// This writes the selection test d_e &lt;= s to the report, followed by its numeric form
        /// and the boolean outcome that picks the variant.
        /// </summary>
        private static void WriteConditionToLog(double d_e, double s, bool Result)
        {
            // Slots {0} to {5} hold fixed formatting tokens, slots {6} and {7} hold symbol names,
            // and the numbers start at {8}. The order of the array must match these placeholder
            // indices.
            EqEquation.AddEquationToLog(
                "{6}<={7}{3} ® {3}{8}<={9}{3} ® {3}{5}{10}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(159), EquationNomenclatureAISC360.DisplayName(661),

                    d_e.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                });
        }

        /// <summary>
        /// This writes the d_e &lt;= s formula to the report: first with symbols, then with values,
        /// then the result. Its parameter order differs from CalcTrue's only by the leading
        /// TimesFactor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_p,
            double h_1, double d_e,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double s,
            double g, double p_b, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the report. The overloads
            // without a factor pass 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor string takes slot {7}, which shifts every later index by one compared
                // with the unfactored template. {1}2{1} wraps the exponent that prints p_b
                // squared.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12}) + {13}*(1/{14}) + {15}*(1/{16})) + 2/{17}*({9}*({10} + {18}/4) + {11}*({12} + 3*{18}/4) + {13}*({14} + {18}/4) + {15}*({16} + 3*{18}/4) + {18}{1}2{1}) + {17}) = {7} * ({19}/2*({20}*(1/(2*{21})) + {22}*(1/{23}) + {24}*(1/{25}) + {26}*(1/{27})) + 2/{28}*({20}*({21} + {29}/4) + {22}*({23} + 3*{29}/4) + {24}*({25} + {29}/4) + {26}*({27} + 3*{29}/4) + {29}{1}2{1}) + {28}) = {5}{30}{5}",
                    new[]
                    {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(806),
                            TimesFactor.ToSmartString(DataType.CONCRETE_FACTOR_PRECISION),

                            EquationNomenclatureAISC360.DisplayName(83),
                            EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(159), EquationNomenclatureAISC360.DisplayName(285), EquationNomenclatureAISC360.DisplayName(537),
                            EquationNomenclatureAISC360.DisplayName(287), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(289), EquationNomenclatureAISC360.DisplayName(661),
                            EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),

                            b_p.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_1.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            d_e.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_2.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_f0.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_3.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_fi.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_4.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            s.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            g.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_b.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}")
                    },
                    Reference: "DG4 Table 3.3, AISC 358 Table 6.4");
            }
            else
            {
                // This template has no factor slot, so symbols start at {7} and values at {18}. If
                // a symbol is added or removed, every later index must be renumbered.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11}) + {12}*(1/{13}) + {14}*(1/{15})) + 2/{16}*({8}*({9} + {17}/4) + {10}*({11} + 3*{17}/4) + {12}*({13} + {17}/4) + {14}*({15} + 3*{17}/4) + {17}{1}2{1}) + {16} = {18}/2*({19}*(1/(2*{20})) + {21}*(1/{22}) + {23}*(1/{24}) + {25}*(1/{26})) + 2/{27}*({19}*({20} + {28}/4) + {21}*({22} + 3*{28}/4) + {23}*({24} + {28}/4) + {25}*({26} + 3*{28}/4) + {28}{1}2{1}) + {27} = {5}{29}{5}",
                    new[]
                    {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(806),
                            EquationNomenclatureAISC360.DisplayName(83),
                            EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(159), EquationNomenclatureAISC360.DisplayName(285), EquationNomenclatureAISC360.DisplayName(537),
                            EquationNomenclatureAISC360.DisplayName(287), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(289), EquationNomenclatureAISC360.DisplayName(661),
                            EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),

                            b_p.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_1.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            d_e.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_2.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_f0.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_3.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_fi.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_4.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            s.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            g.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_b.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}")
                    },
                    Reference: "DG4 Table 3.3, AISC 358 Table 6.4");
            }
        }

        /// <summary>
        /// This writes the d_e &gt; s formula to the report. It takes no d_e, because that variant
        /// never uses it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_p,
            double h_1, double s,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double g, double p_b, double Result)
        {
            // This applies the same factor-display rule as in WriteCalcTrueToLog.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here s fills both the h_1 position and the h_4 position, so placeholder {10} for
                // the symbol, and {20} for the value, is reused twice. The symbol list therefore
                // has one fewer entry than in the true variant.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) + {15}*(1/{10})) + 2/{16}*({9}*({10} + {17}/4) + {11}*({12} + 3*{17}/4) + {13}*({14} + {17}/4) + {15}*({10} + 3*{17}/4) + {17}{1}2{1}) + {16}) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/{24}) + {25}*(1/{20})) + 2/{26}*({19}*({20} + {27}/4) + {21}*({22} + 3*{27}/4) + {23}*({24} + {27}/4) + {25}*({20} + 3*{27}/4) + {27}{1}2{1}) + {26}) = {5}{28}{5}",
                    new[]
                    {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(806),
                            TimesFactor.ToSmartString(DataType.CONCRETE_FACTOR_PRECISION),

                            EquationNomenclatureAISC360.DisplayName(83),
                            EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(285), EquationNomenclatureAISC360.DisplayName(537),
                            EquationNomenclatureAISC360.DisplayName(287), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(289),
                            EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),

                            b_p.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_1.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            s.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_2.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_f0.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_3.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_fi.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_4.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            g.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_b.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}")
                    },
                    Reference: "DG4 Table 3.3, AISC 358 Table 6.4");
            }
            else
            {
                // This is the unfactored form: {9} and {19} are each reused for s in both the h_1
                // and the h_4 terms. If the template and the array fall out of step, the report
                // shows the wrong symbol or value without any error.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) + {14}*(1/{9})) + 2/{15}*({8}*({9} + {16}/4) + {10}*({11} + 3*{16}/4) + {12}*({13} + {16}/4) + {14}*({9} + 3*{16}/4) + {16}{1}2{1}) + {15} = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) + {24}*(1/{19})) + 2/{25}*({18}*({19} + {26}/4) + {20}*({21} + 3*{26}/4) + {22}*({23} + {26}/4) + {24}*({19} + 3*{26}/4) + {26}{1}2{1}) + {25} = {5}{27}{5}",
                    new[]
                    {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(806),
                            EquationNomenclatureAISC360.DisplayName(83),
                            EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(285), EquationNomenclatureAISC360.DisplayName(537),
                            EquationNomenclatureAISC360.DisplayName(287), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(289),
                            EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),
                            b_p.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_1.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            s.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_2.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_f0.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_3.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_fi.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            h_4.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            g.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            p_b.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.CONCRETE_DIMENSION_PRECISION, "{2}[", "]{2}")
                    },
                    Reference: "DG4 Table 3.3, AISC 358 Table 6.4");
            }
        }

        /// <param name="d_e">Design Bolt Edge Distance (to be filled), t_unit (converted to ton.cm.s units)</param>
        /// <param name="s">Bolt spacing, t_unit (converted to ton.cm.s units)</param>
        public static bool Condition(double d_e, double s)
        {
            // The tolerance MathEx.ZERO is added to s so that a d_e equal to s, or above it only
            // by rounding noise, still counts as true and selects the CalcTrue variant. Callers
            // should branch on this result to choose between CalcTrue and CalcFalse, since both
            // use the same inputs apart from d_e.
            bool Result = d_e <= s + MathEx.ZERO;

            // Logging runs only after the comparison, so the report shows exactly the outcome that
            // is returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(d_e, s, Result);
            }
            return Result;
        }

        /// <param name="b_p">Required End plate width, w_unit (converted to ton.cm.s units)</param>
        /// <param name="h_1">Critical internal yield line distance from bolt line to the center-line of the compression flange, t_unit (converted to ton.cm.s units)</param>
        /// <param name="d_e">Design Bolt Edge Distance (to be filled), t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_2">Critical internal yield line distance from bolt line to the end of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_f0">Critical internal yield line distance from flange to exterior bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_3">Critical internal yield line distance above the bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_fi">Critical internal yield line distance from bending axis to middle of bolts in flange with stiffener, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_4">Critical internal yield line distance from bolt line to transition point of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="s">Bolt spacing, t_unit (converted to ton.cm.s units)</param>
        /// <param name="g">Required Bolt gage, w_unit (converted to ton.cm.s units)</param>
        /// <param name="p_b">Flange bolt-gage projection, w_unit (converted to ton.cm.s units)</param>
        public static double CalcTrue(double b_p,
            double h_1, double d_e,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double s,
            double g, double p_b)
        {
            // This is the variant for d_e <= s. The h_1 term uses the edge distance twice: as
            // 1/(2*d_e) in the plate-width part and as (d_e + p_b/4) in the gage part. With
            // b_p=20, h_1=40, d_e=4, h_2=30, p_f0=5, h_3=20, p_fi=5, h_4=10, s=10, g=12 and p_b=8,
            // the first part is 20/2*(5+6+4+1)=160. The second part is
            // 2/12*(240+330+140+160+64)=155.67. Adding g=12 gives 327.67.
            double result =
                    b_p / 2 * (h_1 * (1 / (2 * d_e)) + h_2 * (1 / p_f0) + h_3 * (1 / p_fi) + h_4 * (1 / s))
                    + 2 / g *
                    (
                     h_1 * (d_e + p_b / 4) + h_2 * (p_f0 + 3 * p_b / 4) + h_3 * (p_fi + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)
                    )
                    + g;

            // The result is computed before logging, so the report shows the value actually
            // returned. The logging itself has no effect on the result.
            if (IsLogginActive())
            {
                // A factor of 1 is passed here, so the report prints the formula without a
                // multiplier.
                WriteCalcTrueToLog(1, b_p, h_1, d_e, h_2, p_f0, h_3, p_fi, h_4, s, g, p_b, result);
            }
            return result;
        }

        /// <param name="TimesFactor">1.0 to multiply when the Yielding is concerned.</param>
        /// <param name="b_p">Required End plate width, w_unit (converted to ton.cm.s units)</param>
        /// <param name="h_1">Critical internal yield line distance from bolt line to the center-line of the compression flange, t_unit (converted to ton.cm.s units)</param>
        /// <param name="d_e">Design Bolt Edge Distance (to be filled), t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_2">Critical internal yield line distance from bolt line to the end of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_f0">Critical internal yield line distance from flange to exterior bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_3">Critical internal yield line distance above the bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_fi">Critical internal yield line distance from bending axis to middle of bolts in flange with stiffener, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_4">Critical internal yield line distance from bolt line to transition point of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="s">Bolt spacing, t_unit (converted to ton.cm.s units)</param>
        /// <param name="g">Required Bolt gage, w_unit (converted to ton.cm.s units)</param>
        /// <param name="p_b">Flange bolt-gage projection, w_unit (converted to ton.cm.s units)</param>
        public static double CalcTrue(double TimesFactor, double b_p,
            double h_1, double d_e,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double s,
            double g, double p_b)
        {
            // TimesFactor scales the whole sum, including the trailing g, not only the first part.
            // If it is 1, the result matches the overload without a factor.
            double result =
                    TimesFactor * (b_p / 2 * (h_1 * (1 / (2 * d_e)) + h_2 * (1 / p_f0) + h_3 * (1 / p_fi) + h_4 * (1 / s))

                    + 2 / g *
                    (
                     h_1 * (d_e + p_b / 4) + h_2 * (p_f0 + 3 * p_b / 4) + h_3 * (p_fi + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)
                    )
                    + g);

            // The logged result already includes TimesFactor.
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_p, h_1, d_e, h_2, p_f0, h_3, p_fi, h_4, s, g, p_b, result);
            }
            return result;
        }

        /// <param name="b_p">Required End plate width, w_unit (converted to ton.cm.s units)</param>
        /// <param name="h_1">Critical internal yield line distance from bolt line to the center-line of the compression flange, t_unit (converted to ton.cm.s units)</param>
        /// <param name="s">Bolt spacing, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_2">Critical internal yield line distance from bolt line to the end of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_f0">Critical internal yield line distance from flange to exterior bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_3">Critical internal yield line distance above the bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_fi">Critical internal yield line distance from bending axis to middle of bolts in flange with stiffener, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_4">Critical internal yield line distance from bolt line to transition point of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="g">Required Bolt gage, w_unit (converted to ton.cm.s units)</param>
        /// <param name="p_b">Flange bolt-gage projection, w_unit (converted to ton.cm.s units)</param>
        public static double CalcFalse(double b_p,
            double h_1, double s,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double g, double p_b)
        {
            // This is the variant for d_e > s. The h_1 term uses s in place of the edge distance:
            // 1/s rather than 1/(2*d_e), and (s + p_b/4) rather than (d_e + p_b/4). The other
            // terms are the same as in CalcTrue. With the same numbers as in the CalcTrue example,
            // the h_1 terms become 40/10=4 and 40*(10+2)=480. The result is then 20/2*15 +
            // 2/12*1174 + 12, about 357.67.
            double result =
                    b_p / 2 * (h_1 * (1 / s) + h_2 * (1 / p_f0) + h_3 * (1 / p_fi) + h_4 * (1 / s))
                    + 2 / g *
                    (
                     h_1 * (s + p_b / 4) + h_2 * (p_f0 + 3 * p_b / 4) + h_3 * (p_fi + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)
                    )
                    + g;

            if (IsLogginActive())
            {
                // A factor of 1 is passed here, so the report uses the unfactored template.
                WriteCalcFalseToLog(1, b_p, h_1, s, h_2, p_f0, h_3, p_fi, h_4, g, p_b, result);
            }
            return result;
        }

        /// <param name="TimesFactor">1.0 to multiply when the Yielding is concerned.</param>
        /// <param name="b_p">Required End plate width, w_unit (converted to ton.cm.s units)</param>
        /// <param name="h_1">Critical internal yield line distance from bolt line to the center-line of the compression flange, t_unit (converted to ton.cm.s units)</param>
        /// <param name="s">Bolt spacing, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_2">Critical internal yield line distance from bolt line to the end of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_f0">Critical internal yield line distance from flange to exterior bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_3">Critical internal yield line distance above the bolt line, t_unit (converted to ton.cm.s units)</param>
        /// <param name="p_fi">Critical internal yield line distance from bending axis to middle of bolts in flange with stiffener, t_unit (converted to ton.cm.s units)</param>
        /// <param name="h_4">Critical internal yield line distance from bolt line to transition point of end-plate, t_unit (converted to ton.cm.s units)</param>
        /// <param name="g">Required Bolt gage, w_unit (converted to ton.cm.s units)</param>
        /// <param name="p_b">Flange bolt-gage projection, w_unit (converted to ton.cm.s units)</param>
        public static double CalcFalse(double TimesFactor, double b_p,
            double h_1, double s,
            double h_2, double p_f0,
            double h_3, double p_fi,
            double h_4, double g, double p_b)
        {
            // TimesFactor scales the whole sum, including the trailing g. Because these are
            // doubles, a zero d_e, p_f0, p_fi, s or g divides by zero and yields Infinity or NaN
            // rather than throwing, so such values must be rejected before the call.
            double result =
                    TimesFactor * (b_p / 2 * (h_1 * (1 / s) + h_2 * (1 / p_f0) + h_3 * (1 / p_fi) + h_4 * (1 / s))

                    + 2 / g *
                    (
                     h_1 * (s + p_b / 4) + h_2 * (p_f0 + 3 * p_b / 4) + h_3 * (p_fi + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)
                    )
                    + g);

            // The logged result already includes TimesFactor, and the template prints the factor
            // only when MustApplyTimesFactor allows it.
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_p, h_1, s, h_2, p_f0, h_3, p_fi, h_4, g, p_b, result);
            }
            return result;
        }
    }
}
