/*
 * Computes a yield-line expression from b_p, h_1mep, p_fi, s, h_0mep, p_f0 and g, and logs the
 * working when logging is active. One Calc overload scales the result by TimesFactor; the other
 * logs with a factor of 1.0. This expression has no c_EEP or g/2 term. h_0mep appears only in the
 * first bracket, and the second bracket holds only h_1mep times (p_fi + s). The log entries carry
 * a different reference label from the column-side classes.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    //Calculating Yield Line Mechanism Parameter
    public class EqMEPExtendedConfig1YieldLineMechanismParameter : EqEquation
    {

        #region Calculations
        /// <summary>
        /// Every parameter is a double, and p_fi, s and p_f0 are spread across the list, so a
        /// misordered call compiles and returns a wrong value.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_fi, double s, double h_0mep, double p_f0, double g)
        {
            // The -0.5 sits inside the bracket that b_p/2 multiplies, so it removes b_p/4 from the
            // total. Example: b_p 8, h_1mep 20, p_fi 2, s 4, h_0mep 10, p_f0 2, g 5 gives 4*(15 +
            // 5 - 0.5) = 78, plus 0.4*(20*6) = 48, for a total of 126. A zero p_fi, s, p_f0 or g
            // gives an infinite or NaN double.
            var Result = TimesFactor * (b_p / 2.0 * (h_1mep * (1.0 / p_fi + 1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + s)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, h_1mep, p_fi, s, h_0mep, p_f0, g, Result);

            return Result;
        }

        /// <summary>
        /// This duplicates the expression above without the factor, so the two must be edited
        /// together.
        /// </summary>
        public static double Calc(double b_p, double h_1mep, double p_fi, double s, double h_0mep, double p_f0, double g)
        {
            // This returns the same value as the scaled overload called with TimesFactor 1.0.
            var Result = b_p / 2.0 * (h_1mep * (1.0 / p_fi + 1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + s));

            if (IsLogginActive())
                WriteToLog(1.0, b_p, h_1mep, p_fi, s, h_0mep, p_f0, g, Result);

            return Result;
        }

        #endregion

        #region "Logging"
        /// <summary>
        /// The symbol names fill {6} onward in parameter order, followed by the formatted values,
        /// with the result last.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double s, double h_0mep, double p_f0, double g, double Result)
        {
            // In the scaled template, {10} and {11} each appear twice: once in the reciprocal sum
            // and once in the (p_fi + s) term. Changing a symbol's index means updating every
            // place it repeats.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({9}*({10} + {11}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{20}) - 1/2) + 2/{21}*({16}*({17} + {18}))) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(806), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(083), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), b_p.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG16 Table 4-2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{12}) - 1/2) + 2/{13}*({8}*({9} + {10})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{19}) - 1/2) + 2/{20}*({15}*({16} + {17})) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(083), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), b_p.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_fi.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_f0.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG16 Table 4-2", EQuationPriority.High);
        }
        #endregion "Logging"

    }
}
