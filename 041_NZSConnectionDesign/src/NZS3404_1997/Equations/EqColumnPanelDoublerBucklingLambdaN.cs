/*
 * Evaluates the unitless value Lambda_n. It takes the clear depth d_col minus k_ctop and k_cbot,
 * scales it by 2.5 and divides it by t_wc*(1+n_d). It then multiplies by the square roots of k_f
 * and of f_ywc over 250 MPa, and optionally by a times factor. Calc finishes the arithmetic before
 * anything is logged. WriteToLog renders the same expression twice, symbolically and then with
 * numbers substituted, tagged with a reference string and high priority. The result depends on
 * both overloads receiving lengths and stress in consistent units.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqColumnPanelDoublerBucklingLambdaN : EqEquation
    {
        /// <summary>
        /// {1}1/2{1} renders the exponent 1/2 as a superscript to stand for the square roots, and
        /// {2}[MPa]{2} prints the fixed 250 MPa in unit style. In the factor template {7} holds the
        /// factor, so every later index is one higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_col, double k_ctop, double k_cbot, double t_wc, double n_d, double k_f, double f_ywc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((2.5*({8} - {9} - {10})/({11}*(1 + {12})))*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((2.5*({15} - {16} - {17})/({18}*(1 + {19})))*({20}){1}1/2{1}*({21}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{22}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateColumnFlangeEdgeToWeldClearDistanceLambdaN),  TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDistanceToFlangeEdge), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDidtanceToTopWeldEnd), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDidtanceToBottomWeldEnd),
                NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateDimensionT), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.BeamSideTensionFlangeForceRatio), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnFormFactor), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateEudgeReductionFactor),
                d_col.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), k_ctop.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), k_cbot.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), t_wc.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), n_d.ToSmartString(), k_f.ToSmartString(), f_ywc.ToSmartString(DataType.StressDouble, "{2}[", "]{2}"),
                Result.ToSmartString()}, "ASI DG11 p. 36", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (2.5*({7} - {8} - {9})/({10}*(1 + {11})))*({12}){1}1/2{1}*({13}/(250 {2}[MPa]{2})){1}1/2{1} = (2.5*({14} - {15} - {16})/({17}*(1 + {18})))*({19}){1}1/2{1}*({20}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{21}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateColumnFlangeEdgeToWeldClearDistanceLambdaN),  NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDistanceToFlangeEdge), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDidtanceToTopWeldEnd), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDidtanceToBottomWeldEnd),
                NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateDimensionT), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.BeamSideTensionFlangeForceRatio), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnFormFactor), NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ColumnDoublerPlateEudgeReductionFactor),
                d_col.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), k_ctop.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), k_cbot.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), t_wc.ToSmartString(DataType.LengthLength, "{2}[","]{2}"), n_d.ToSmartString(), k_f.ToSmartString(), f_ywc.ToSmartString(DataType.StressDouble, "{2}[", "]{2}"),
                Result.ToSmartString()}, "ASI DG11 p. 36", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_col, double k_ctop, double k_cbot, double t_wc, double n_d, double k_f, double f_ywc)
        {

            // The 250 reference stress is built from GlobalUnitSystem N and mm, so an f_ywc held
            // in those global units divides to a pure number. C# evaluates the multiplications and
            // divisions left to right, so the clear depth is divided by t_wc*(1+n_d) before the
            // roots are applied. TimesFactor scales the whole product.
            var Lambda_n = TimesFactor * (2.5 * (d_col - k_ctop - k_cbot) / (t_wc * (1 + n_d)) * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_col, k_ctop, k_cbot, t_wc, n_d, k_f, f_ywc, Lambda_n);
            }
            return Lambda_n;
        }

        public static double Calc(double d_col, double k_ctop, double k_cbot, double t_wc, double n_d, double k_f, double f_ywc)
        {
            // Example: d_col 300 mm, k_ctop and k_cbot 20 mm, t_wc 10 mm, n_d 0.5, k_f 1 and f_ywc
            // 250 MPa give 2.5*260/(10*1.5) ≈ 43.3. A zero t_wc or an n_d of -1 divides by zero
            // and yields infinity or NaN. A negative k_f or f_ywc makes Math.Sqrt return NaN.
            var Lambda_n = 2.5 * (d_col - k_ctop - k_cbot) / (t_wc * (1 + n_d)) * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
            {
                WriteToLog(1, d_col, k_ctop, k_cbot, t_wc, n_d, k_f, f_ywc, Lambda_n);
            }
            return Lambda_n;
        }
    }
}
