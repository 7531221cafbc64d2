/*
 * Returns the panel-zone deformation flag unchanged. It exists so the choice is recorded in the
 * equation log under the Sec. J10-6 tag at high priority.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPanelZoneWebShearIsDeformationConsidered : EqEquation
    {
        /// <summary>
        /// The same nomenclature name fills both {6} and {7}, and {9} prints the result. Because
        /// Result equals the input, the logged value is the flag the caller passed.
        /// </summary>
        private static void WriteToLog(bool IsPanelZoneDeformationConsidered, 
            bool Result)
        {
            AddEquationToLog(
                "{6} = {7} = {5}{9}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(327),
                EquationNomenclatureAISC360.DisplayName(327),
                IsPanelZoneDeformationConsidered.ToString(),
                Result.ToString()
                },
                "Sec. J10-6", EQuationPriority.High);
        }
        public static bool Calc(bool IsPanelZoneDeformationConsidered)
        {
            bool Result = IsPanelZoneDeformationConsidered;
            if (IsLogginActive())
                WriteToLog(IsPanelZoneDeformationConsidered, Result);
            return Result;
        }
    }
}
