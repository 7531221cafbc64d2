/*
 * Evaluates a two-term length expression, b_p/2*h_1mep*(1/p_f + 1/s) + 2/g*h_1mep*(p_f + s), for a
 * single h_1mep distance. It optionally scales the result by TimesFactor. Unlike the four-bolt-row
 * cases, there is no h_4mep term and no g/2 term. Each Calc overload computes the value and calls
 * WriteToLog only while IsLogginActive() is true. WriteToLog records a symbolic and a numeric form
 * of the equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlushConfig1YieldLineMechanismParameter : EqEquation
    {
        #region Private members
        /// <summary>
        /// Symbols and values follow the parameter order b_p, h_1mep, p_f, s, g. The h_1mep
        /// placeholder is reused in both terms. This log entry is tagged with a different label
        /// string from the four-row equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_f, double s, double g, double Result)
        {
            // The factor takes {7} in this branch, which pushes every later placeholder one higher
            // than in the else template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11})) + 2/{12}*({9}*({10} + {11}))) = {7} * ({13}/2*({14}*(1/{15} + 1/{16})) + 2/{17}*({14}*({15} + {16}))) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29), TimesFactor.ToSmartString(DataType.Ductility),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "DG16 Table 3-2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10})) + 2/{11}*({8}*({9} + {10})) = {12}/2*({13}*(1/{14} + 1/{15})) + 2/{16}*({13}*({14} + {15})) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "DG16 Table 3-2", EQuationPriority.High);
            }
        }
        #endregion

        /// <summary>
        /// For example, with b_p=10, h_1mep=20, p_f=2, s=4 and g=5: 5*20*(0.5+0.25)=75 and
        /// 2/5*20*(2+4)=48, giving 123 before TimesFactor is applied.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_f, double s, double g)
        {
            // A zero p_f, s or g gives infinity or NaN through double division rather than an
            // exception.
            var result = TimesFactor * (b_p / 2 * (h_1mep * (1 / p_f + 1 / s)) + 2 / g * (h_1mep * (p_f + s)));
            if (IsLogginActive()) WriteToLog(TimesFactor, b_p, h_1mep, p_f, s, g, result);
            return result;
        }

        /// <summary>
        /// Unscaled overload. It logs with a factor of 1, and MustApplyTimesFactor decides which
        /// template is used.
        /// </summary>
        public static double Calc(double b_p, double h_1mep, double p_f, double s, double g)
        {
            var result = b_p / 2 * (h_1mep * (1 / p_f + 1 / s)) + 2 / g * (h_1mep * (p_f + s));
            if (IsLogginActive()) WriteToLog(1, b_p, h_1mep, p_f, s, g, result);
            return result;
        }


    }
}
