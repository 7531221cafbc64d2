using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// <para>Class to evaluate 'branch local yielding applies'.</para>
    /// AISC 360-10, Table K2.2, Fx, branch local yielding applies to Beta values greater than 0.85.
    /// </summary>
    public class EqRect_YT_X_BranchLocalYieldingApplies : EqEquation
    {
        #region Private Functions

        private static void WriteToLog(double beta, bool Result)
        {
            AddEquationToLog("{6} = {7}>0.85 = {8}>0.85 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(146),   //6
                    EquationNomenclatureAISC360Truss.DisplayName(23),
                    DoubleExtension.ToSmartString(beta,DataType.Number_General_Decimal),
                    Result.ToString() }, //9
                    "K2-12 (2010)", EQuationPriority.Low);

        }

        #endregion

        /// <summary>
        /// <para>Calculate.</para>
        /// </summary>
        /// <param name="beta">'beta'.</param>
        /// <returns>
        /// <para>Return 'True' or 'False'.</para>
        /// </returns>
        public static bool Calc(double beta)
        {
            // The test is strict, with a tolerance. A beta that is at most MathEx.ZERO above 0.85
            // still returns false. EqRect_YT_X_ChordPlastificationApplies tests beta <= 0.85 +
            // MathEx.ZERO, so the two return opposite results for every beta that is not NaN. A
            // NaN beta makes both false.
            bool Result = beta > 0.85 + MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(beta, Result);

            return Result;
        }
        
    }
}
