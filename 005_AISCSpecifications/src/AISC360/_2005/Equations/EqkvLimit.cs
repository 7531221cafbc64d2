using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Decides whether the k_v limit of Sec. G2.1 is exceeded. It is true when a_v/h is over 3.0,
    /// or over (260/(h/t_w))^2, and each limit is raised by MathEx.ZERO before comparing. Example:
    /// a_v = 30, h = 12, t_w = 0.5 gives a_v/h = 2.5 against (260/24)^2 = 117.4, so false. With
    /// h/t_w = 200 the second limit is 1.69 and the result is true.
    /// </summary>
    public class EqkvLimit : EqEquation

    {
        #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Sec. G2.1.
        /// <param name="a_v">The Value a_v in the Equation, Equation Variable
        /// <param name="h">The Value h in the Equation, Equation Variable
        /// <param name="t_w">The Value t_w in the Equation, Equation Variable
        /// <param name="Result">k_v Limit Exceeded
        /// </param>
        /// </summary>
        ///
        private static void WriteToLog(double a_v, double h, double t_w, bool Result)
        {
            // The template repeats both conditions of Calc, so change them together or the log
            // will disagree with the returned value.
            AddEquationToLog("{6} = ({7}/{8}>3.0) or ({7}/{8}>(260.0/({8}/{9})){1}2.0{1}) = ({10}/{11}>3.0) or ({10}/{11}>(260.0/({11}/{12})){1}2.0{1}) = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(354),
                EquationNomenclatureAISC360.DisplayName(37),
                EquationNomenclatureAISC360.DisplayName(278),
                EquationNomenclatureAISC360.DisplayName(741),
                a_v.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                Result.ToString() }
            , "Sec. G2.1");
        }

        /// <summary>
        /// Calculation Method for Sec. G2.1.
        /// <param name="a_v">The Value a_v in the Equation, Equation Variable
        /// <param name="h">The Value h in the Equation, Equation Variable
        /// <param name="t_w">The Value t_w in the Equation, Equation Variable
        /// </param>
        /// <returns>
        /// k_v Limit Exceeded
        /// </returns>
        /// </summary>
        ///
        public static bool Calc(double a_v, double h, double t_w)
        {
            // ( a_v / h > 3 ) || ( a_v / h > ( 260 / ( h / t_w ) ^ 2 ) )
            bool Result = ((a_v / h > 3.0 + MathExtensions.MathEx.ZERO)
                || ((a_v / h) > Math.Pow(260.0 / (h / t_w), 2) + MathExtensions.MathEx.ZERO));

            // Logging runs only after Result is final and does not change it.
            if (IsLogginActive())
            {
                WriteToLog(a_v, h, t_w, Result);
            }
            return Result;
        }


        #endregion Static Methods
    }
}
