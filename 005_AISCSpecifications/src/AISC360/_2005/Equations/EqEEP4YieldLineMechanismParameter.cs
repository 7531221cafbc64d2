using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Each Calc method computes its value first. Only when logging is active does it then write
    /// the formula, with its symbols and substituted values, to the report. The report text never
    /// affects the returned value.
    /// </summary>
    public class EqEEP4YieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Result is written with Convert.ToString, so the report shows True or False.
        /// </summary>
        private static void WriteConditionToLog(double d_e, double s, bool Result)
        {
            // Slots {0} to {5} are the fixed markup tokens, and names and then values start at
            // {6}. Each placeholder index must match its position in the array.
            AddEquationToLog("{6}<={7}{3} ® {3}{8}<={9}{3} ® {3}{5}{10}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(159), EquationNomenclatureAISC360.DisplayName(661),
                d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) });
        }
        /// <summary>
        /// d_e is passed here only so it can be displayed. The value written is the one already
        /// computed in CalcTrue.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g, double d_e, double Result)
        {
            // This branch inserts TimesFactor at {7}, which shifts every later index by one
            // compared with the else branch. Change the format strings and arrays of both branches
            // together. MustApplyTimesFactor only decides what is written; the reported result
            // already includes the factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{13} + 1/(2*{11}))) + 2/{14}*({9}*({10} + {11}) + {12}*({15} + {13}))) = {7} * ({16}/2*({17}*(1/{18} + 1/{19}) + {20}*(1/{21} + 1/(2*{19}))) + 2/{22}*({17}*({18} + {19}) + {20}*({23} + {21}))) = {5}{24}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(806), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(83),
                    EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661),
                    EquationNomenclatureAISC360.DisplayName(279), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270),
                    EquationNomenclatureAISC360.DisplayName(159),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Table 3.2, AISC 358 Table 6.3");
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{12} + 1/(2*{10}))) + 2/{13}*({8}*({9} + {10}) + {11}*({14} + {12})) = {15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{20} + 1/(2*{18}))) + 2/{21}*({16}*({17} + {18}) + {19}*({22} + {20})) = {5}{23}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(282),
                    EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(279),
                    EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(159),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Table 3.2, AISC 358 Table 6.3");
        }

        /// <summary>
        /// There is no d_e parameter, which matches CalcFalse, whose formula does not use it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g, double Result)
        {
            // As in WriteCalcTrueToLog, TimesFactor sits at {7} and shifts all later slots by one.
            // This formula has no d_e, so the result lands one index lower than in the true case.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({11} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{18} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({18} + {20}))) = {5}{22}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(806), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(83),
                    EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661),
                    EquationNomenclatureAISC360.DisplayName(279), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Table 3.2, AISC 358 Table 6.3");
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{10} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({10} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{17} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({17} + {19})) = {5}{21}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(282),
                    EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(279),
                    EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Table 3.2, AISC 358 Table 6.3");
        }

        /// <summary>
        /// Determine the prying condition to use
        /// </summary>
        /// <param name="d_e">bolt centerline to edge distance</param>
        /// <param name="s">distance from the face of the web to the center line of the disk</param>
        /// <returns>Prying condition to be used (TRUE/FALSE)</returns>
        public static bool Condition(double d_e, double s)
        {
            // MathEx.ZERO acts as a tolerance. A d_e equal to s, or above it by no more than that
            // amount, still gives true, the case whose formula (CalcTrue) takes d_e.
            bool result = d_e <= s + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(d_e, s, result);
            return result;
        }

        /// <summary>
        /// Equation Y_s, for yield line mechanism parameter assuming a coplanar tension field is formed over a width of the beam flange extending to the bolt centerline.
        /// </summary>
        /// <param name="b_p">Width of end plate, in. (mm)</param>
        /// <param name="h_1">Distance from beam tension flange (pressure point) to first bolt row, in. (mm)</param>
        /// <param name="p_fi">Distance from bolt centerline to weld toe, in (mm)</param>
        /// <param name="s">Distance from face of web to centerline of rod, in. (mm)</param>
        /// <param name="h_0">Distance from pressure point to bolt row, in. (mm)</param>
        /// <param name="p_f0">Distance from bolt line to weld toe, in. (mm)</param>
        /// <param name="g">Bolt gage space, in. (mm)</param>
        /// <param name="d_e">Distance from bolt centerline to end of end plate, in. (mm)</param>
        /// <returns>Yield line mechanism parameter, Yp [in.] (mm)</returns>
        public static double CalcTrue(double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g, double d_e) => CalcTrue(1, b_p, h_1, p_fi, s, h_0, p_f0, g, d_e);

        /// <summary>
        /// Equation Y_s, for yield line mechanism parameter assuming a coplanar tension field is formed over a width of the beam flange extending to the bolt centerline.
        /// </summary>
        /// <param name="TimesFactor">A factor to multiply the Cp by</param>
        /// <param name="b_p">Width of end plate, in. (mm)</param>
        /// <param name="h_1">Distance from beam tension flange (pressure point) to first bolt row, in. (mm)</param>
        /// <param name="p_fi">Distance from bolt centerline to weld toe, in (mm)</param>
        /// <param name="s">Distance from face of web to centerline of rod, in. (mm)</param>
        /// <param name="h_0">Distance from pressure point to bolt row, in. (mm)</param>
        /// <param name="p_f0">Distance from bolt line to weld toe, in. (mm)</param>
        /// <param name="g">Bolt gage space, in. (mm)</param>
        /// <param name="d_e">Distance from bolt centerline to end of end plate, in. (mm)</param>
        /// <returns>Yield line mechanism parameter, Yp [in.] (mm)</returns>
        public static double CalcTrue(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g, double d_e)
        {
            // TimesFactor multiplies the whole expression, including the 2/g term. The overload
            // without TimesFactor passes 1. Example with b_p=10,
            // h_1=20, p_fi=2, s=4, h_0=25, p_f0=2, g=5, d_e=3: 5*(15 + 15.625) + 0.4*(120 + 125) =
            // 153.125 + 98 = 251.125. A zero p_fi, s, p_f0 or g gives an infinite or NaN result,
            // not an exception.
            double result = TimesFactor * (b_p / 2 * (h_1 * (1 / p_fi + 1 / s) + h_0 * (1 / p_f0 + 1 / (2 * s)))
                + 2 / g * (h_1 * (p_fi + s) + h_0 * (d_e + p_f0)));

            // Logging follows the computation because the report shows the final result. Checking
            // IsLogginActive first avoids building the strings when nothing is recorded.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_f0, g, d_e, result);
            return result;
        }

        /// <summary>
        /// Equation Y_s, for yield line mechanism parameter assuming a coplanar tension field is formed over a width of the beam flange extending to the bolt centerline.
        /// </summary>
        /// <param name="b_p">Width of end plate, in. (mm)</param>
        /// <param name="h_1">Distance from beam tension flange (pressure point) to first bolt row, in. (mm)</param>
        /// <param name="p_fi">Distance from bolt centerline to weld toe, in (mm)</param>
        /// <param name="s">Distance from face of web to centerline of rod, in. (mm)</param>
        /// <param name="h_0">Distance from pressure point to bolt row, in. (mm)</param>
        /// <param name="p_f0">Distance from bolt line to weld toe, in. (mm)</param>
        /// <param name="g">Bolt gage space, in. (mm)</param>
        /// <returns>Yield line mechanism parameter, Yp [in.] (mm)</returns>
        public static double CalcFalse(double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g)
            => CalcFalse(1, b_p, h_1, p_fi, s, h_0, p_f0, g);

        /// <summary>
        /// Equation Y_s, for yield line mechanism parameter assuming a coplanar tension field is formed over a width of the beam flange extending to the bolt centerline.
        /// </summary>
        /// <param name="TimesFactor">A factor to multiply Cp by</param>
        /// <param name="b_p">Width of end plate, in. (mm)</param>
        /// <param name="h_1">Distance from beam tension flange (pressure point) to first bolt row, in. (mm)</param>
        /// <param name="p_fi">Distance from bolt centerline to weld toe, in (mm)</param>
        /// <param name="s">Distance from face of web to centerline of rod, in. (mm)</param>
        /// <param name="h_0">Distance from pressure point to bolt row, in. (mm)</param>
        /// <param name="p_f0">Distance from bolt line to weld toe, in. (mm)</param>
        /// <param name="g">Bolt gage space, in. (mm)</param>
        /// <returns>Yield line mechanism parameter, Yp [in.] (mm)</returns>
        public static double CalcFalse(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g)
        {
            // This differs from CalcTrue only in the h_0 terms: it uses 1/s instead of 1/(2*s),
            // and s instead of d_e, so d_e is not needed here. With the same inputs: 5*(15 +
            // 18.75) + 0.4*(120 + 150) = 168.75 + 108 = 276.75. Zero divisors give infinity or
            // NaN, as in CalcTrue.
            double result = TimesFactor * (b_p / 2 * (h_1 * (1 / p_fi + 1 / s) + h_0 * (1 / s + 1 / p_f0))
                    + 2 / g * (h_1 * (p_fi + s) + h_0 * (s + p_f0)));
            // As in CalcTrue, the result is fixed before logging, and the log call has no effect
            // on what is returned.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_f0, g, result);

            return result;
        }
    }
}
