/*
 * Computes a gross area as 2·(a_e1 + (n_p - 1)·s_p)·t_p, optionally scaled by a factor, and writes
 * the substituted equation to the equation log. Both Calc overloads use the same arithmetic and
 * call WriteToLog only when IsLogginActive reports true. The short overload passes 1 as the
 * factor. WriteToLog builds the symbolic form and the numeric form side by side from one string
 * array.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAgvTensionCaseA : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double t_p, double Result)
        {
            // In each template, slots {0}–{5} come from the six fixed tokens at the start of the
            // array, and {5} brackets the final result. Display names come next and values after
            // them. Because of this, the factor branch shifts every later index up by one compared
            // with the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 3.9.1
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (2*(a_e1 + (n_p - 1)*s_p)*t_p)</returns>
        public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double t_p)
        {
            // Example: a_e1 = 35, n_p = 3, s_p = 70, t_p = 10 gives 35 + 2*70 = 175, then 2*175*10
            // = 3500, then times the factor. With n_p = 1 only a_e1 remains in the bracket. An n_p
            // below 1 shortens the length, and nothing here stops the result from going negative.
            double Result = TimesFactor * (2 * (a_e1 + (n_p - 1) * s_p) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 3.9.1 short version where factor =1
        /// </summary>
        /// <returns>EqEquationResult = 2*(a_e1 + (n_p - 1)*s_p)*t_p</returns>
        public static double Calc(double a_e1, double n_p, double s_p, double t_p)
        {
            // This is the same expression without the factor. WriteToLog is given 1 so that
            // MustApplyTimesFactor(1) makes the template choice.
            double Result = 2 * (a_e1 + (n_p - 1) * s_p) * t_p;
            if (IsLogginActive()) WriteToLog(1, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }
        #endregion
    }
}
