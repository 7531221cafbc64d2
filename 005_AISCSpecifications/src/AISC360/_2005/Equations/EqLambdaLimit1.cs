using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Tests lambda against the lowest range, lambda &lt;= 0.7. EqLambdaLimit2 and EqLambdaLimit3
    /// use the same MathEx.ZERO margin, so exactly one of the three is true for any lambda that is
    /// not NaN. A NaN lambda makes all three false.
    /// </summary>
    public class EqLambdaLimit1 : EqEquation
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
            AddEquationToLog("{6} = {7}<=0.7 = {8}<=0.7 = {5}{9}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(424),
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
        /// True or False lambda<=0.7
        /// </returns>
        /// </summary>
        ///
        public static bool Calc(double lambda)
        {
            // Example: lambda = 0.425 gives true and lambda = 1.0 gives false.
            bool Result = (lambda <= (0.7 + MathExtensions.MathEx.ZERO));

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
