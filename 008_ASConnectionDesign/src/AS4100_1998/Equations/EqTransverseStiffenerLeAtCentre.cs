/*
 * Computes a stiffener length as 0.35 times the length l_ds, optionally scaled by a factor, and
 * records the worked equation through the EqEquation base helpers when logging is active. Both
 * Calc overloads compute the value first and then pass their inputs and result to WriteToLog,
 * which picks one of two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerLeAtCentre : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are the six fixed tokens at the head of each array, and values
        /// start at {6}. The factor branch inserts TimesFactor at {7}, so every later index is one
        /// higher than in the other branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_ds, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * (0.70*0.5*({8})) = {7} * (0.70*0.5*({9})) = {5}{10}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.Le),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.ID.ds),
                l_ds.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "DG. 12 pag. 68", EQuationPriority.High);
            else AddEquationToLog("{6} = 0.70*0.5*({7}) = 0.70*0.5*({8}) = {5}{9}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.Le),
                Nomenclature.DisplayName(Nomenclature.ID.ds),
                l_ds.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "DG. 12 pag. 68", EQuationPriority.High);
        }

        /// <summary>
        /// The log shows 0.70*0.5, which equals the 0.35 used here; for example l_ds = 200 with
        /// TimesFactor = 2 gives 2 * 70 = 140.
        /// </summary>
        public static double Calc(double TimesFactor, double l_ds)
        {
            var Result = TimesFactor * (0.35 * l_ds);
            if (IsLogginActive()) WriteToLog(TimesFactor, l_ds, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog, so l_ds = 200 gives 70.
        /// </summary>
        public static double Calc(double l_ds)
        {
            var Result = 0.35 * l_ds;
            if (IsLogginActive()) WriteToLog(1, l_ds, Result);
            return Result;
        }
    }
}
