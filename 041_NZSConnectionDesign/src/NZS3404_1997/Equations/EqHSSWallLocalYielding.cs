/*
 * Computes a wall yielding capacity phi*2*l_w*t*f_y, scaled by TimesFactor. The four-argument Calc
 * forwards with factor 1 to the five-argument Calc, which logs the finished value through
 * WriteToLog only when logging is active. The entry uses the N_f symbol and a Force unit for the
 * result, under ASI DG21 Sec. 4.11 at high priority. l_w carries the same nomenclature symbol that
 * EqHSSWallLocalCripplingLw and EqHSSWallLocalCripplingTeeForkedPlateLw log for their results.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqHSSWallLocalYielding : EqEquation {

        #region Calc

        
        /// <summary>
        /// Placeholders {6} onward index the array past its six marker tokens, and the symbols
        /// follow the product's order, so reordering the text means reordering the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double l_w, double t, double f_y, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * ({8}*2*{9}*{10}*{11}) = {7} * ({12}*2*{13}*{14}*{15}) = {5}{16}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.N_f.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureMembers.phi.DisplayName
                    , NomenclatureMembers.l_w.DisplayName
                    , NomenclatureMembers.t.DisplayName
                    , NomenclatureMembers.f_y.DisplayName
                    , DoubleExtension.ToSmartString(phi)
                    , DoubleExtension.ToSmartString(l_w, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            } else {
                // The factor-free form leaves TimesFactor out of the text and shifts every later
                // placeholder down one.
                AddEquationToLog(@"{6} = {7}*2*{8}*{9}*{10} = {11}*2*{12}*{13}*{14} = {5}{15}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.N_f.DisplayName
                    , NomenclatureMembers.phi.DisplayName
                    , NomenclatureMembers.l_w.DisplayName
                    , NomenclatureMembers.t.DisplayName
                    , NomenclatureMembers.f_y.DisplayName
                    , DoubleExtension.ToSmartString(phi)
                    , DoubleExtension.ToSmartString(l_w, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="phi">Section Capacity Factor: 0<=phi<=1</param>
		/// <param name="l_w">Weld length</param>
		/// <param name="t">SHS Thickness</param>
		/// <param name="f_y">Design hole tensile strength</param>
		static public double Calc(double TimesFactor, double phi, double l_w, double t, double f_y) {
            // The product is linear in each input: doubling l_w or t doubles the result, and a
            // zero input with finite others gives zero. Example: phi 0.9, l_w 52, t 6 and f_y 350
            // give 2*52*6 = 624, then 624*350 = 218400, then 0.9*218400 = 196560.
            double Result = TimesFactor * ( phi * 2*l_w*t*f_y );

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, phi, l_w, t, f_y, Result);
            }
            return Result;
        }


		/// <param name="phi">Section Capacity Factor: 0<=phi<=1</param>
		/// <param name="l_w">Weld length</param>
		/// <param name="t">SHS Thickness</param>
		/// <param name="f_y">Design hole tensile strength</param>
		static public double Calc(double phi, double l_w, double t, double f_y) {
            // Fixes TimesFactor at 1, so the returned value is the bare product.
            return Calc(1, phi, l_w, t, f_y);
        }
        
        #endregion Calc

    }
}
