/*
 * Multiplies phi_v_w by 2.0 and by the length d_i to give a force. TimesFactor optionally scales
 * the result. When logging is active, WriteToLog prints the symbolic and substituted forms.
 * phi_v_w is formatted with the UTS02 data type and the result with FORCE01.
 */
#region Using directives
using ConnectionDesignFramework.Design;
using General.Core;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateWebInShearWeld : EqEquation
    {
        /// <summary>
        /// Template index {n} reads array element n. Elements 0 to 5 are fixed tokens, and {6} is
        /// the result symbol.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double phi_v_w,  double d_i,  double Result)
        {
            // With the factor, {7} is TimesFactor, {8} and {9} are the symbols, {10} and {11} the
            // values, and {12} the result. The constant 2.0 is written into both templates and
            // must match the 2.0 in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*2.0*{9}) = {7} * (" +
                                "{10}*2.0*{11}) = {5}" +
                                 "{12}" +
                                 "{5}", 
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 614 /*f_vis__f_vif__f_w*/), // 1
 TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
 Nomenclature.DisplayName( 489 /*phi*/), // 3
 Nomenclature.DisplayName( 139 /*d_iw*/), // 4
 phi_v_w.ToSmartString( DataType.UTS02 /* phi_v_w*/, "{2}[", "]{2}"), // 5
 d_i.ToSmartString( DataType.Meters2/*d_i*/, "{2}[", "]{2}"), // 6
 Result.ToSmartString( DataType.FORCE01 /* R_v_f*/, "{2}[", "]{2}") }, // 7  VALUES
                                 "Handbook 1 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*2.0*{8} = {9}*2.0*{10} = {5}" +
                                 "{11}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 614 /*f_vis__f_vif__f_w*/), // 1
 Nomenclature.DisplayName( 489 /*phi*/), // 2
 Nomenclature.DisplayName( 139 /*d_iw*/), // 3
 phi_v_w.ToSmartString( DataType.UTS02 /* phi_v_w*/, "{2}[", "]{2}"), // 4
 d_i.ToSmartString( DataType.Meters2/*d_i*/, "{2}[", "]{2}"), // 5
 Result.ToSmartString( DataType.FORCE01 /* R_v_f*/, "{2}[", "]{2}") }, // 6  VALUES
                                 "Handbook 1 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor,  double phi_v_w,  double d_i)
        {
            // Example: phi_v_w = 1.5 and d_i = 300 give 1.5 * 2.0 * 300 = 900, and a factor of 1.2
            // gives 1080. There is no sign check, so a negative length gives a negative force.
            var R_v_f = TimesFactor * (phi_v_w * 2.0 * d_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_v_w, d_i, R_v_f);
            return R_v_f;
        }

        public static double Calc(double phi_v_w,  double d_i)
        {
            // Unscaled form. The log receives 1.0 as the factor.
            double R_v_f = phi_v_w * 2.0 * d_i;
            if (IsLogginActive())
                WriteToLog(1.0, phi_v_w, d_i, R_v_f);
            return R_v_f;
        }
    }
}
