/*
 * Divides a moment by a width to give a moment per unit width, optionally scaled by a factor, and
 * logs the formula when logging is active. The inputs and result are formatted as Moment, Length
 * and MomentPerLength values. Unlike the other equations here, it logs with an empty reference
 * string and EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingAtTensionPlainEffectiveBending : EqEquation
    {
        /// <summary>
        /// The DataType passed to ToSmartString controls how each value is displayed. If a value is
        /// given the wrong DataType, the log shows it in a unit that does not match the arithmetic,
        /// even though the returned number is unaffected.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double b_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.m_eps),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.M_strip), 
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_e),
                DoubleExtension.ToSmartString(M_strip, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_e, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MomentPerLength, "{2}[", "]{2}")},
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.m_eps),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.M_strip),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_e),
                DoubleExtension.ToSmartString(M_strip, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_e, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MomentPerLength, "{2}[", "]{2}")}, "", 
                    EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double M_strip, double b_e)
        {
            // Example: M_strip = 6000 and b_e = 150 give 40 before the factor. With b_e = 0, the
            // double division yields infinity, or NaN if M_strip is also 0, rather than an
            // exception.
            double m_eps = TimesFactor * (M_strip / b_e);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_strip, b_e, m_eps);
            }
            
            return m_eps;
        }

        /// <summary>
        /// Same division without scaling; it is logged as factor 1.
        /// </summary>
        public static double Calc(double M_strip, double b_e)
        {
            double m_eps = M_strip / b_e;
            if (IsLogginActive())
            {
                WriteToLog(1,M_strip, b_e, m_eps);
            }

            return m_eps;
        }

    }
}
