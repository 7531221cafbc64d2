using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Check local shear yielding of the chord.
    /// </summary>
    public class EqRect_Kgap_ShearYieldingApply : EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double B_b, double B, double t, bool Result)
        {
            // Result is printed with ToString, as True or False. The numeric part repeats the same
            // comparison with values in place of symbols.
            AddEquationToLog("{6} = {7}<{8} - 2*{9} = {10}<{11} - 2*{12} = {5}{13}{5}",
                new string[] 
                {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ShearYieldingApply),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                    B_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    B.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToString()}, 
                "Table K3.2", 
                EQuationPriority.Medium);
        }

        #endregion

        #region Calculation
        
        /// <summary>
        /// Check local shear yielding of the chord.
        /// </summary>
        /// <param name="B_b">Branch width [Length].</param>
        /// <param name="B">Dimension of the face of the chord connecting to this brace width, perpendicular to the 
        /// width of the brace perpendicular to the plane of the chord’s face (see Fig. 1) [Length].</param>
        /// <param name="t">Chord design wall thickness [Length]</param>
        public static bool Calc(double B_b, double B, double t)
        {
            // B − 2·t is the chord width less both walls, and the branch must be narrower than
            // that by more than MathEx.ZERO. Example: B = 200 and t = 10 leave 180, so B_b = 180
            // gives false and B_b = 150 gives true.
            bool Result = B_b < B - 2 * t - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(B_b, B, t, Result);
            }
            return Result;
        }

        #endregion
    }
}
