using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
   /// <summary>
   /// Is the column flange yield reduced.
   /// </summary>
   public class EqColumnEndYieldReduction : EqEquation
   {
      /// <summary>
      /// Writes the equation to the log.
      /// </summary>
      /// <param name="Column_end">The column end.</param>
      /// <param name="d_c">The d c.</param>
      /// <param name="Result">if set to <c>true</c> [result].</param>
      private static void WriteToLog(double Column_end, double d_c, bool Result)
      {
         // There is one template and no factor branch. The result is printed with bool.ToString,
         // so the report reads True or False. This entry uses a different priority from the
         // resistance equations.
         AddEquationToLog(
            EquationFormat: "{6} = {7}<={8} = {9}<={10} = {5}{11}{5}",
            Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
               NomenclatureStiffeners.DisplayName(49), NomenclatureStiffeners.DisplayName(9), 
               NomenclatureStiffeners.DisplayName(12), Column_end.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
               d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToString() },
            Reference: "MCSA Cl. 2.4.6.1.2 (a)",
            Priority: EQuationPriority.Low);
      }

      /// <summary>
      /// Check if the yielding of the column flange is considered.
      /// </summary>
      /// <param name="Column_end">Nominal Beam Depth.</param>
      /// <param name="d_c">Overall Beam Depth.</param>
      public static bool Calc(double Column_end, double d_c)
      {
         // MathEx.ZERO is added to d_c so a Column_end that exceeds d_c by no more than that
         // amount still counts as not exceeding it. True means Column_end is within d_c.
         bool result = (Column_end <= d_c + MathEx.ZERO);

         if (IsLogginActive())
            WriteToLog(Column_end, d_c, result);

         return result;
      }
   }
}
