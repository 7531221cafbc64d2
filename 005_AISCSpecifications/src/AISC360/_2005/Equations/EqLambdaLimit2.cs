using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Tests the middle range, 0.7 &lt; lambda &lt;= 1.41. Both bounds take the same MathEx.ZERO
    /// margin as the neighbouring checks, so the three ranges meet with no gap and no overlap.
    /// </summary>
    public class EqLambdaLimit2 : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 9-5.
        ///<param name="lambda">Result of AISC 360-05 Equation 9-5 in the Single Plate Connection with Flexible Main Member Example. For Example in code comments lambda_m, lambda_p  and lambda
        /// <para>Result is Limit Checked</para>
        /// </summary>
        ///
        private static void WriteToLog(double lambda, bool Result)
        {
            AddEquationToLog("{6} = ({7}>0.7) and ({7}<=1.41) = ({8}>0.7) and ({8}<=1.41) = {5}{9}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(425),
            EquationNomenclatureAISC360.DisplayName(415),
            lambda.ToSmartString(DataType.NoUnit),
            Result.ToString() }
            , "p. 9-9");
        }

        /// <summary>
        /// Writing Mehod for Checking the Value of lambda Against Table 9-8.
        /// <param name="lambda">Result of AISC 360-05 Equation 9-5, Contained in a Method in the Single Plate Connection with Flexible Main Member Example. For Example in code comments lambda_m, lambda_p and lambda
        /// <para>Result is Limit Checked</para>
        /// </param>
        /// <returns>
        /// True or False where 0.7<lambda<=1.41
        /// </returns>
        /// </summary>
        ///
        public static bool Calc(double lambda)
        {
            // Example: lambda = 1.0 gives true, while 0.5 and 1.5 give false.
            bool Result = ((lambda > (0.7 + MathExtensions.MathEx.ZERO)) && (lambda <= (1.41 + MathExtensions.MathEx.ZERO)));


            //Log
            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);
            }
            return Result;
        }

        #endregion Static Methods
    }
}
