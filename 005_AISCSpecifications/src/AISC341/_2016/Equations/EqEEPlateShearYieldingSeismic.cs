/*
 * Computes a plate shear yielding strength as an optional times factor multiplied by PhiOmega_d *
 * 0.6 * F_yp * b_p * t_p. When logging is active, it also records the equation with its values
 * substituted, labelled AISC 358 Eq. 6.8-7. Both Calc overloads do the arithmetic themselves and
 * share WriteToLog. The overload without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    public class EqEEPlateShearYieldingSeismic : EqEquation
    {
        /// <summary>
        /// Chooses between two templates: one wraps the bracketed product in the times factor, the
        /// other leaves the factor out. In both, indexes 0–5 refer to the six tilde tokens listed
        /// first, so symbol names start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here index 7 is the factor, 8–11 are the symbol names, 12–15 the input values
                // and 16 the result. Adding a term means shifting every later index in both the
                // string and the array.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(726), PhiOmega_d.ToSmartString(), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-7");
            }
            else
            {
                // Without the factor, every index from 7 on moves down by one: 7–10 are the names,
                // 11–14 the values and 15 the result.
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(726), PhiOmega_d.ToSmartString(), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-7");
            }
        }

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Eq. 6.8-7
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            // Example: PhiOmega_d = 1, F_yp = 50, b_p = 10, t_p = 1 gives 0.6*50*10*1 = 300, and
            // TimesFactor 2 makes it 600. No unit conversion is done here, so the inputs must
            // already be in consistent units.
            double result = (TimesFactor * (PhiOmega_d * 0.6 * F_yp * b_p * t_p));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega_d, F_yp, b_p, t_p, result);
            }
            return result;
        }

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Eq. 6.8-7
        /// </summary>
        public static double Calc(double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            double result = (PhiOmega_d * 0.6 * F_yp * b_p * t_p);

            if (IsLogginActive())
            {
                // A factor of 1 is passed so that the shared logger decides, through
                // MustApplyTimesFactor, which template to use.
                WriteToLog(1, PhiOmega_d, F_yp, b_p, t_p, result);
            }
            return result;
        }
    }
}
