using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush4BoltRowsYieldLineMechanismParameterCaseII : EqEquation
    {
        #region Private members
        /// <summary>
        /// p_f and s now have separate placeholders, so the array carries one more symbol and one
        /// more value than Case I. This shifts the result to {22}, or to {21} without the factor.
        /// Symbol and value entries follow the parameter order b_p, h_1mep, p_f, h_4mep, s, g, p_b
        /// and must keep that order to match the templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_f, double h_4mep, double s, double g, double p_b, double Result)
        {
            // The factor sits at {7} in this branch only, so placeholder numbers here are one
            // higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12})) + 2/{13}*({9}*({10} + 2.25*{14}) + {11}*({12} + 0.75*{14})) + {13}/2) = {7} * ({15}/2*({16}*(1/{17}) + {18}*(1/{19})) + 2/{20}*({16}*({17} + 2.25*{21}) + {18}*({19} + 0.75*{21})) + {20}/2) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29), TimesFactor.ToSmartString(DataType.Ductility),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO8), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CQ12), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "Yield line Meth.", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11})) + 2/{12}*({8}*({9} + 2.25*{13}) + {10}*({11} + 0.75*{13})) + {12}/2 = {14}/2*({15}*(1/{16}) + {17}*(1/{18})) + 2/{19}*({15}*({16} + 2.25*{20}) + {17}*({18} + 0.75*{20})) + {19}/2 = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN29),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO7), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO8), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN5), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO6), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CQ12), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),}, "Yield line Meth.", EQuationPriority.High);
            }
        }
        #endregion

        /// <summary>
        /// Parameter order places p_f between h_1mep and h_4mep, and s after h_4mep. Swapping p_f
        /// and s at a call site compiles silently but changes the result. For example, with b_p=10,
        /// h_1mep=20, p_f=2, h_4mep=10, s=4, g=5 and p_b=3: 5*(20/2+10/4)=62.5,
        /// 2/5*(20*8.75+10*6.25)=95, and 5/2=2.5, giving 160.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_f, double h_4mep, double s, double g, double p_b)
        {
            // A p_f, s or g of zero gives infinity or NaN through double division; nothing here
            // checks for it.
            var result = TimesFactor * (b_p / 2 * (h_1mep * (1 / p_f) + h_4mep * (1 / s)) + 2 / g * (h_1mep * (p_f + 2.25 * p_b) + h_4mep * (s + 0.75 * p_b)) + g / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_p, h_1mep, p_f, h_4mep, s, g, p_b, result);
            return result;
        }

        /// <summary>
        /// Unscaled overload. It logs with a factor of 1 and leaves the branch choice to
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double b_p, double h_1mep, double p_f, double h_4mep, double s, double g, double p_b)
        {
            var result =  b_p / 2 * (h_1mep * (1 / p_f) + h_4mep * (1 / s)) + 2 / g * (h_1mep * (p_f + 2.25 * p_b) + h_4mep * (s + 0.75 * p_b)) + g / 2;
            if (IsLogginActive()) WriteToLog(1, b_p, h_1mep, p_f, h_4mep, s, g, p_b, result);
            return result;
        }


    }
}
