using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Check wall local yielding applicability due to uneven load distribution.
    /// </summary>
    public class EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistributionApply : EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double B, double t, bool Result)
        {
            // The report shows the boolean through ToString, as True or False, rather than through
            // a unit-formatted value.
            AddEquationToLog("{6} = {7}/{8}<15 = {9}/{10}<15 = {5}{11}{5}",
                new string[] 
                {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_over_t),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                    B.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToString()}, 
                "Table K3.2", 
                EQuationPriority.Medium);
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Check wall local yielding applicability due to uneven load distribution.
        /// </summary>
        /// <param name="B">Dimension of the face of the chord connecting to this brace width, perpendicular to the 
        /// width of the brace perpendicular to the plane of the chord’s face (see Fig. 1) [Length].</param>
        /// <param name="t">Chord design wall thickness [Length]</param>
        public static bool Calc(double B, double t)
        {
            // The ratio must be below 15 by more than MathEx.ZERO, so a value that rounds to
            // exactly 15 counts as not applicable. Example: B = 150 and t = 10 give false, while B
            // = 140 gives true. With t = 0 and a positive B, the ratio is infinite, so the result
            // is false.
            bool Result = B / t < 15 - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(B, t, Result);
            }
            return Result;
        }

        #endregion
    }
}
