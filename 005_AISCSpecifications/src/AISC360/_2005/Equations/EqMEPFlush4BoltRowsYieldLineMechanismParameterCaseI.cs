using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush4BoltRowsYieldLineMechanismParameterCaseI : EqEquation
    {
        #region Private members
        /// <summary>
        /// Array entries 0–5 are the formatting tokens used in every template in this namespace.
        /// Entry 6 is the result symbol, followed by the input symbols and then the formatted
        /// values. Each array position must stay aligned with its placeholder number. Because s
        /// appears in both 1/s terms, a single placeholder is reused in every spot where s occurs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double s, double h_4mep, double g, double p_b, double Result)
        {
            // The factor occupies {7} here, which moves every later placeholder up by one relative
            // to the else branch. A change to one template needs its own renumbering.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 2.25*{13}) + {11}*({10} + 0.75*{13})) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 2.25*{19}) + {17}*({16} + 0.75*{19})) + {18}/2) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29), TimesFactor.ToSmartString(DataType.Ductility),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO8), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CQ12), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "Yield line Meth.", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 2.25*{12}) + {10}*({9} + 0.75*{12})) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 2.25*{18}) + {16}*({15} + 0.75*{18})) + {17}/2 = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO8), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CQ12), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "Yield line Meth.", EQuationPriority.High);
            }
        }
        #endregion

        /// <summary>
        /// Scaled form: TimesFactor multiplies the whole bracket, including g/2. For example, with
        /// b_p=10, h_1mep=20, h_4mep=10, s=4, g=5 and p_b=3: 5*(5+2.5)=37.5,
        /// 2/5*(20*10.75+10*6.25)=111, and 5/2=2.5, giving 151 before scaling.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double s, double h_4mep, double g, double p_b)
        {
            // All operands are double, so s=0 or g=0 yields infinity or NaN rather than an
            // exception, and that value is returned and logged unchanged.
            var result = TimesFactor * (b_p / 2 * (h_1mep * (1 / s) + h_4mep * (1 / s)) + 2 / g * (h_1mep * (s + 2.25 * p_b) + h_4mep * (s + 0.75 * p_b)) + g / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_p, h_1mep, s, h_4mep, g, p_b, result);
            return result;
        }

        /// <summary>
        /// Passes 1 as the factor, so the log takes whichever branch MustApplyTimesFactor selects
        /// for 1.
        /// </summary>
        public static double Calc(double b_p, double h_1mep, double s, double h_4mep, double g, double p_b)
        {
            var result = b_p / 2 * (h_1mep * (1 / s) + h_4mep * (1 / s)) + 2 / g * (h_1mep * (s + 2.25 * p_b) + h_4mep * (s + 0.75 * p_b)) + g / 2;
            if (IsLogginActive()) WriteToLog(1, b_p, h_1mep, s, h_4mep, g, p_b, result);
            return result;
        }


    }
}
