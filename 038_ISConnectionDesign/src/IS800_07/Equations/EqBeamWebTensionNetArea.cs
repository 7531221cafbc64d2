/*
 * Supplies three steps for a web area: a condition on a full-depth flag, and two alternative area
 * formulas. CalcTrue takes the clear web depth (beam depth minus both flange thicknesses) times
 * the web thickness. CalcFalse takes a given height times the web thickness. Condition only echoes
 * the flag it receives and logs it, so choosing between CalcTrue and CalcFalse is left to the
 * caller. Each formula has an unfactored overload and a factored one, and each step writes its own
 * log entry only while logging is active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqBeamWebTensionNetArea : EqEquation
    {
        /// <summary>
        /// Logs the fin-plate label together with the boolean result, converted to text. The
        /// template takes the label from slot 6 and the result from slot 8, and places them around
        /// the fixed markup tokens.
        /// </summary>
        private static void WriteConditionToLog(bool IsFullDepth, bool Result)
        {
            string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.FinPlate), IsFullDepth.ToString(), Convert.ToString(Result) };
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", Parameters, "", EQuationPriority.Low);
        }

        /// <summary>
        /// The template lists the beam depth, both flange thicknesses and the web thickness in the
        /// same order as the subtraction in CalcTrue. The factored template inserts the factor at
        /// slot 7, which moves every later index up by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalAreaOfWebPlate), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.BeamDepth), Nomenclature.DisplayName(Gu.TopFlangeThickness), Nomenclature.DisplayName(Gu.BottomFlangeThickness), Nomenclature.DisplayName(Gu.WebThickness), DoubleExtension.ToSmartString<double>(h_b, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_fTop, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_fBottom, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_w, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.AREA, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9} - {10})*{11}) = {7} * (({12} - {13} - {14})*{15}) = {5}{16}{5}", Parameters, "", EQuationPriority.Low);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalAreaOfWebPlate), Nomenclature.DisplayName(Gu.BeamDepth), Nomenclature.DisplayName(Gu.TopFlangeThickness), Nomenclature.DisplayName(Gu.BottomFlangeThickness), Nomenclature.DisplayName(Gu.WebThickness), DoubleExtension.ToSmartString<double>(h_b, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_fTop, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_fBottom, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_w, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.AREA, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = ({7} - {8} - {9})*{10} = ({11} - {12} - {13})*{14} = {5}{15}{5}", Parameters, "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The template shows a two-term product. The factor branch wraps that product in a
        /// multiplication by the factor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_p, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalAreaOfWebPlate), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.WebHeight), Nomenclature.DisplayName(Gu.WebThickness), DoubleExtension.ToSmartString<double>(h_p, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_w, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.AREA, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", Parameters, "", EQuationPriority.Low);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalAreaOfWebPlate), Nomenclature.DisplayName(Gu.WebHeight), Nomenclature.DisplayName(Gu.WebThickness), DoubleExtension.ToSmartString<double>(h_p, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_w, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.AREA, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", Parameters, "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The returned value is always equal to IsFullDepth, so logging is the only thing this
        /// method adds beyond its input.
        /// </summary>
        public static bool Condition(bool IsFullDepth)
        {
            bool result = IsFullDepth;
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsFullDepth, result);
            }
            return result;
        }

        /// <summary>
        /// Example: h_b = 400, t_fTop = 20, t_fBottom = 20, t_w = 8 gives (400 − 20 − 20) × 8 =
        /// 2880. If the flange thicknesses add up to more than h_b, the area comes out negative,
        /// and no check prevents that.
        /// </summary>
        public static double CalcTrue(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            double result = ((h_b - t_fTop) - t_fBottom) * t_w;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, h_b, t_fTop, t_fBottom, t_w, result);
            }
            return result;
        }

        /// <summary>
        /// In this overload the factor comes first and multiplies the entire product. For example,
        /// a factor of 0.5 with the inputs above gives 1440.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            double result = TimesFactor * ((h_b - t_fTop) - t_fBottom) * t_w;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, result);
            }
            return result;
        }

        /// <summary>
        /// Example: h_p = 300, t_w = 8 gives 2400. This overload logs with factor 1.0, so the
        /// factor term is not shown.
        /// </summary>
        public static double CalcFalse(double h_p, double t_w)
        {
            double result = h_p * t_w;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_p, t_w, result);
            }
            return result;
        }

        /// <summary>
        /// The factor is applied before the two dimensions are multiplied, which gives the same
        /// value as scaling the product afterwards. For example, 0.5 × 300 × 8 = 1200.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h_p, double t_w)
        {
            double result = TimesFactor * h_p * t_w;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_p, t_w, result);
            }
            return result;
        }
    }
}
