/*
 * Evaluates the panel-zone web shear strength equations, labelled Eq. J10-9 and Eq. J10-10 in the
 * log, for two ranges of the required axial strength P_r against P_c. A caller uses Condition to
 * test whether P_r is at most 0.40 P_c, then calls CalcTrue when it holds or CalcFalse when it
 * does not. Nothing enforces that order, so either Calc method can be called on its own. Each
 * public method computes its value first and, only while IsLogginActive returns true, passes
 * inputs and result to a private writer that formats the symbolic and numeric forms through
 * AddEquationToLog. All members are static and the class holds no state.
 */
using System;
using AISCSpecifications.AISC360._2005;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPanelZoneWebShear : EqEquation
    {
        /// <summary>
        /// The new modifier hides the base member of the same name. In every format string here,
        /// placeholders 0 to 5 are the six fixed tokens at the head of the array, and 6 upward are
        /// the symbols and values in array order, so inserting an entry means renumbering every
        /// later placeholder.
        /// </summary>
        private new static void WriteConditionToLog(double P_r, double P_c, bool Result)
        {
            // The last value is the bool outcome from Condition, turned to text with
            // Convert.ToString, so the log shows the comparison result next to both forces.
            AddEquationToLog("{6}<=0.4*{7}{3} \u00AE {3}{8}<=0.4*{9}{3} \u00AE {3}{5}{10}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_r),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_c),
                P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Convert.ToString(Result) },
                "",
                default(EQuationPriority));
        }

        /// <summary>
        /// MustApplyTimesFactor chooses between two layouts. Without the factor, the entry reads
        /// symbols = values = result. With it, {7} holds the factor and appears in both halves, in
        /// front of a parenthesised product.
        /// </summary>
        private new static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double Result)
        {
            // Both branches tag the entry Eq. J10-9; F_y is formatted as a stress, depth_c and t_w
            // as imperial lengths, and the result as a force.
            if (!MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7}*0.60*{8}*{9}*{10} = {11}*0.60*{12}*{13}*{14} = {5}{15}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_R_n),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_di),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_tw_c),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                depth_c.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Eq. J10-9",
                default(EQuationPriority));

            else AddEquationToLog("{6} = {7} * ({8}*0.60*{9}*{10}*{11}) = {7} * ({12}*0.60*{13}*{14}*{15}) = {5}{16}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_R_n),
                TimesFactor.ToSmartString(DataType.TYPE_NOT_DEFINED),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_di),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_tw_c),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                depth_c.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Eq. J10-9",
                default(EQuationPriority));
        }

        /// <summary>
        /// Same layout choice as WriteCalcTrueToLog, with the (1.4 - P_r/P_c) term added. The two
        /// extra symbols and two extra values push the factored branch's last placeholder up to
        /// {20}.
        /// </summary>
        private new static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double P_r, double P_c, double Result)
        {
            if (!MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7}*0.60*{8}*{9}*{10}*(1.4 - {11}/{12}) = {13}*0.60*{14}*{15}*{16}*(1.4 - {17}/{18}) = {5}{19}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_R_n),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_di),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_tw_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_r),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_c),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                depth_c.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Eq. J10-10",
                default(EQuationPriority));

            else AddEquationToLog("{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1.4 - {12}/{13})) = {7} * ({14}*0.60*{15}*{16}*{17}*(1.4 - {18}/{19})) = {5}{20}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_R_n),
                TimesFactor.ToSmartString(DataType.TYPE_NOT_DEFINED),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_di),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_tw_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_r),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_c),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                depth_c.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.TYPE_LENGTH_IMPERIAL, "{2}[", "]{2}"),
                P_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Eq. J10-10",
                default(EQuationPriority));
        }

        /// <summary>
        /// True selects CalcTrue and false selects CalcFalse. With P_c = 500 the limit is 200, so
        /// P_r = 200 gives true and P_r = 201 gives false unless the MathEx.ZERO offset covers the
        /// difference.
        /// </summary>
        public static bool Condition(double P_r, double P_c)
        {
            // MathEx.ZERO is added to 0.40*P_c, so the boundary test is made against that shifted
            // limit rather than the exact product.
            bool Result = P_r <= 0.40 * P_c + MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(P_r, P_c, Result);

            return Result;
        }

        /// <summary>
        /// Example: PhiOmega 0.9, F_y 50, depth_c 14, t_w 0.5 gives 0.9*0.60*50*14*0.5 = 189.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double F_y, double depth_c, double t_w)
        {
            double Result = PhiOmega * 0.60 * F_y * depth_c * t_w;

            // Passes 1 as the factor, so the writer decides through MustApplyTimesFactor whether a
            // factor appears in the entry.
            if (IsLogginActive()) WriteCalcTrueToLog(1, PhiOmega, F_y, depth_c, t_w, Result);

            return Result;
        }

        /// <summary>
        /// TimesFactor scales the whole product; with the inputs above and a factor of 2 the result
        /// is 378.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w)
        {
            double Result = TimesFactor * PhiOmega * 0.60 * F_y * depth_c * t_w;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, PhiOmega, F_y, depth_c, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Multiplies the CalcTrue product by (1.4 - P_r/P_c). At P_r = 0.40*P_c that term is
        /// exactly 1.0, so the two equations meet at the Condition boundary. With the example
        /// inputs and P_r/P_c = 0.6 the term is 0.8, giving 189*0.8 = 151.2. A ratio above 1.4
        /// makes the result negative. P_c of zero gives an infinite or NaN double rather than an
        /// exception.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double F_y, double depth_c, double t_w, double P_r, double P_c)
        {
            double Result = PhiOmega * 0.60 * F_y * depth_c * t_w * (1.4 - P_r / P_c);

            if (IsLogginActive()) WriteCalcFalseToLog(1, PhiOmega, F_y, depth_c, t_w, P_r, P_c, Result);

            return Result;
        }

        /// <summary>
        /// TimesFactor multiplies the full reduced product and is also handed to the writer so the
        /// log can show it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double P_r, double P_c)
        {
            double Result = TimesFactor * PhiOmega * 0.60 * F_y * depth_c * t_w * (1.4 - P_r / P_c);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, PhiOmega, F_y, depth_c, t_w, P_r, P_c, Result);

            return Result;
        }
    }
}
