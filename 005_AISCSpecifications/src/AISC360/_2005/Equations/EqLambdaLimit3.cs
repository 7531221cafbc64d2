using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Tests the upper range, lambda &gt; 1.41. It uses the same MathEx.ZERO margin as the upper
    /// bound of EqLambdaLimit2, so any lambda that fails that bound passes this check.
    /// </summary>
    public class EqLambdaLimit3 : EqEquation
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
            AddEquationToLog("{6} = {7}>1.41 = {8}>1.41 = {5}{9}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(426),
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
        /// True or False where lambda>1.41
        /// </returns>
        /// </summary>
        ///
        public static bool Calc(double lambda)
        {
            // Example: lambda = 1.5 gives true and 1.0 gives false.
            bool Result = (lambda > (1.41 + MathExtensions.MathEx.ZERO));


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
