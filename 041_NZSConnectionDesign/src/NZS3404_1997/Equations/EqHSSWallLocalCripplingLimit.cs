/*
 * Tests whether weld length l_w is shorter than tube width b and returns a bool. When logging is
 * active, the comparison is recorded under ASI Handbook 1 Sec. 6.6 at low priority, with the
 * result written through bool.ToString.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqHSSWallLocalCripplingLimit : EqEquation {

        #region Calc

        
        private static void WriteToLog(double l_w, double b, bool Result) {
            AddEquationToLog(@"{6} = {7}<{8} = {9}<{10} = {5}{11}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureMembers.l_wLimit.DisplayName
                , NomenclatureMembers.l_w.DisplayName
                , NomenclatureMembers.b.DisplayName
                , DoubleExtension.ToSmartString(l_w, DataType.Length, "{2}[", "]{2}")
                , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                , Result.ToString()
                }, "ASI Handbook 1 Sec. 6.6", EQuationPriority.Low);
        }
        
		/// <param name="l_w">Weld length</param>
		/// <param name="b">width of tube outside dims</param>
		static public bool Calc(double l_w, double b) {
            // l_w must fall below b by more than MathEx.ZERO to give true, so l_w 100 with b 100
            // gives false for any non-negative tolerance.
            bool Result = l_w < b - MathEx.ZERO;

            if (IsLogginActive()) {
                WriteToLog(l_w, b, Result);
            }
            return Result;
        }
        
        #endregion Calc

    }
}
