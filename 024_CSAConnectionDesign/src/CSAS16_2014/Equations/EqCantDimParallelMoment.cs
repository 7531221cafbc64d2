/*
 * Returns the given length m_cantilever, multiplied by a leading factor when one is supplied, with
 * no other arithmetic. Each Calc overload computes the value and, only if logging is active, calls
 * WriteToLog. WriteToLog records it under "p. 4-153" at low priority, with the same symbol shown
 * on both sides of the equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimParallelMoment : EqEquation
    {
        /// <summary>
        /// When MustApplyTimesFactor accepts the factor, the entry shows factor * (value).
        /// Otherwise the plain assignment form is written.
        /// </summary>
        static void WriteToLog(double TimesFactor, double m_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), DoubleExtension.ToSmartString(m_cantilever, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "p. 4-153", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), DoubleExtension.ToSmartString(m_cantilever, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "p. 4-153", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double m_cantilever)
        {
            // Example: a factor of 1.5 and m_cantilever=100 give 150. A zero factor yields zero
            // whatever the length.
            double returnValue = TimesFactor * m_cantilever;

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, m_cantilever, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Pass-through overload. The input is returned as is and logged with 1.0 as the factor.
        /// </summary>
        public static double Calc(double m_cantilever)
        {
            double returnValue = (m_cantilever);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, m_cantilever, returnValue);

            return returnValue;
        }
    }
}
