/*
 * Computes a moment from compression as h_spl times the resistance N_flCRd, optionally scaled by a
 * times factor, and logs the worked equation while logging is active. The value is fixed before
 * logging, so logging cannot change what Calc returns. In the log the result is shown as force
 * times length and N_flCRd as force.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeMinimumCompressionResistanceMoment : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeMinimumCompressionResistanceMoment() { }

        private static void WriteToLog(double TimesFactor, double h_spl, double N_flCRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor in placeholder 7 appears in both the symbolic and the numeric part.
                // Names sit at 8 and 9, values at 10 and 11 and the result at 12, between copies
                // of the sixth marker.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(351),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(240),
                                Nomenclature.DisplayName(390),
                                h_spl.ToSmartString(),
                                N_flCRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Without a factor every later index moves down by one, ending with the result at
                // 11.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(351),
                                Nomenclature.DisplayName(240),
                                Nomenclature.DisplayName(390),
                                h_spl.ToSmartString(),
                                N_flCRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "SCI P358 p.194", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: h_spl 250 and N_flCRd 800 give 200000, and a factor of 1.1 gives 220000. A
        /// negative force carries its sign into the moment.
        /// </summary>
        public static double Calc(double TimesFactor, double h_spl, double N_flCRd)
        {
            //Function
            double Result = TimesFactor * (h_spl * N_flCRd);

            if (IsLogginActive()) { WriteToLog(TimesFactor, h_spl, N_flCRd, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled form. A factor of 1 is handed to the log.
        /// </summary>
        public static double Calc(double h_spl, double N_flCRd)
        {
            //Function
            double Result = h_spl * N_flCRd;

            if (IsLogginActive()) { WriteToLog(1, h_spl, N_flCRd, Result); }

            return Result;
        }
    }
}
