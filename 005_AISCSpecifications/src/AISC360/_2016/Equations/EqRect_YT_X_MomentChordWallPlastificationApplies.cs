using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// <para>Class to evaluate 'Chord wall plastification applies'.</para>
    /// AISC 360-10, Table K3.2, Chord wall plastification applies to Beta values less than or equal to 0.85.
    /// </summary>
    public class EqRect_YT_X_MomentChordWallPlastificationApplies : EqEquation
    {
        #region Private Functions

        private static void WriteToLog(double beta, bool Result)
        {
            AddEquationToLog("{6} = {7}<=0.85 = {8}<=0.85 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(110),   //6
                    EquationNomenclatureAISC360Truss.DisplayName(23),
                    DoubleExtension.ToSmartString(beta, DataType.Number_General_Decimal),
                    Result.ToString() }, //9
                    "Table K3.2 (2010)",EQuationPriority.High);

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
            // Uses the same tolerant "<=" as EqRect_YT_X_ChordPlastificationApplies, so exactly
            // 0.85 applies. Its log entry is given KEY_EQUATION priority, while the other applies
            // checks are logged as SECONDARY_EQUATION.
            bool Result = beta <= 0.85 + MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(beta, Result);

            return Result;
        }
    }
}
