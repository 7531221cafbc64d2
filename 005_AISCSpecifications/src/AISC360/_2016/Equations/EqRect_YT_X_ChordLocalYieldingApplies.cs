using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// <para>Class to evaluate 'Chord local yielding applies'.</para>
    /// AISC 360-10, Table K2.2, Fx, Chord local yielding applies to Beta values equal to 1.
    /// </summary>
    public class EqRect_YT_X_ChordLocalYieldingApplies : EqEquation
    {
        #region Private Functions

        private static void WriteToLog(double beta, bool Result)
        {
            AddEquationToLog("{6} = {7}=1 = {8}=1 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(148),   //6
                    EquationNomenclatureAISC360Truss.DisplayName(23),
                    DoubleExtension.ToSmartString(beta, DataType.Number_General_Decimal),
                    Result.ToString() }, //9
                    "K2-9 (2010)", EQuationPriority.Low);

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
            bool Result = MathEx.IsZero(System.Math.Abs(beta - 1));

            if (IsLogginActive()) WriteToLog(beta, Result);

            return Result;
        }

    }
}
