/*
 * Subtracts the top and bottom flange thicknesses from the depth d to get a clear depth,
 * optionally scaled by TimesFactor. When logging is active, WriteToLog prints the symbolic and
 * substituted forms. Inside Calc the result is stored in a local named g_ep, the same name as the
 * parameter EqEPSpliceM4sH.Calc takes. Inputs and result are all formatted as lengths with the
 * Meters2 data type.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateWebPanelDepth : EqEquation
    {
        /// <summary>
        /// Template index {n} reads array element n. Elements 0 to 5 are fixed tokens, and {6} is
        /// the result symbol.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double d, double t_ftop,  double t_fbot,  double Result)
        {
            // With the factor, {7} is TimesFactor, {8} to {10} are the symbols for d, t_ftop and
            // t_fbot, {11} to {13} their values, and {14} the result. The other branch lowers each
            // index by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10}) = {7} * " +
                                "({11} - {12} - {13}) = {5}" +
                                 "{14}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
                                        Nomenclature.DisplayName(149 /*d_pf*/), // 1
                                        TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
                                        Nomenclature.DisplayName(114 /*d*/), // 3
                                        Nomenclature.DisplayName(583 /*t_ftop*/), // 4
                                        Nomenclature.DisplayName(577 /*t_fbot*/), // 5
                                        d.ToSmartString( DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 6
                                        t_ftop.ToSmartString(DataType.Meters2/*LENGTH02 t_ftop*/, "{2}[", "]{2}") , // 7
                                        t_fbot.ToSmartString( DataType.Meters2/*LENGTH02 t_fbot*/, "{2}[", "]{2}"), // 8
                                        Result.ToSmartString( DataType.Meters2/*LENGTH02 R_v_f*/, "{2}[", "]{2}") }, // 9  VALUES
                                 "DG4 Sec. 10.6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - {9} = {10} - {11} - {12}" +
                                 " = {5}" +
                                 "{13}" +
                                 "{5}",
                                 new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
                                 Nomenclature.DisplayName(149 /*d_pf*/), // 1
                                 Nomenclature.DisplayName(114 /*d*/), // 2
                                 Nomenclature.DisplayName(583 /*t_ftop*/), // 3
                                 Nomenclature.DisplayName(577 /*t_fbot*/), // 4
                                 d.ToSmartString( DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 5
                                 t_ftop.ToSmartString(DataType.Meters2/*LENGTH02 t_ftop*/, "{2}[", "]{2}") , // 6
                                 t_fbot.ToSmartString( DataType.Meters2/*LENGTH02 t_fbot*/, "{2}[", "]{2}"), // 7
                                 Result.ToSmartString( DataType.Meters2/*LENGTH02 R_v_f*/, "{2}[", "]{2}") }, // 8  VALUES
                                 "DG4 Sec. 10.6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor,  double d, double t_ftop,  double t_fbot)
        {
            // Example: d = 500, t_ftop = 16, t_fbot = 20 give 464. The factor multiplies the whole
            // difference, so 1.1 gives 510.4. Nothing checks that the flanges are thinner than d,
            // so the result can be zero or negative.
            double g_ep = TimesFactor * (d - t_ftop - t_fbot);
            if (IsLogginActive())
                WriteToLog(TimesFactor,d,t_ftop,t_fbot,g_ep);
            return g_ep;
        }

        public static double Calc( double d, double t_ftop,  double t_fbot)
        {
            // Unscaled form. Logging passes 1.0 so that the template without the factor is chosen.
            double g_ep = d - t_ftop - t_fbot;
            if (IsLogginActive())
                WriteToLog(1.0,d,t_ftop,t_fbot,g_ep);
            return g_ep;
        }
    }
}
