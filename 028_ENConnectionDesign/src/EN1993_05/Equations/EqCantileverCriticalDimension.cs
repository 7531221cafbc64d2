/*
 * Computes a cantilever length as the largest of three input lengths, optionally scaled by a
 * factor, and records the equation in the calculation log when logging is on. Both Calc overloads
 * compute the value first and then pass the inputs and the finished result to WriteToLog, so
 * logging never changes what is returned. The overload without a factor logs it as 1.0.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Gives the critical dimension of the cantilever.
    /// </summary>
    public class EqCantileverCriticalDimension : EqEquation
    {
        /// <summary>
        /// Builds one of two text forms of the equation. The factor is shown when
        /// MustApplyTimesFactor accepts it; otherwise the equation is logged as a bare max. The
        /// first six array entries are fixed tokens referenced as {0}–{5}, and {5} wraps the
        /// result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(17), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(92), NomenclatureBasePlate.DisplayName(93), NomenclatureBasePlate.DisplayName(95),
                        m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantileverDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.2");
            else
                EqEquation.AddEquationToLog("{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(17), NomenclatureBasePlate.DisplayName(92), NomenclatureBasePlate.DisplayName(93), NomenclatureBasePlate.DisplayName(95),
                        m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantileverDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.2");
        }




        public static double Calc(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // The factor multiplies the maximum, not each term: a factor of 1.2 with lengths 40,
            // 55 and 30 gives 1.2 * 55 = 66.
            double result = TimesFactor * MathExtensions.MathEx.Max(m_cantilever, n_cantilever, n_cantileverDistance);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, m_cantilever, n_cantilever, n_cantileverDistance, result);
            return result;
        }

        public static double Calc(double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // Unscaled form, giving the same value as the factored overload with a factor of 1.0.
            double result = MathExtensions.MathEx.Max(m_cantilever, n_cantilever, n_cantileverDistance);
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, m_cantilever, n_cantilever, n_cantileverDistance, result);
            return result;
        }
    }



}
