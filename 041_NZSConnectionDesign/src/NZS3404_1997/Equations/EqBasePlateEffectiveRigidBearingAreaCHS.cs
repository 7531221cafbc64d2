/*
 * Computes an area for circular hollow sections as twice A_rin plus A_rout, optionally scaled by a
 * times factor, and logs the formula when logging is active. It mirrors the open-section bearing
 * area equation, with the same result entry 11 and the same reference text. Here the two inputs
 * are labelled with nomenclature entries 14 and 15, and only A_rin is doubled. Calc computes the
 * value first and then logs it, so logging never changes the returned value.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEffectiveRigidBearingAreaCHS ==================================
    public class EqBasePlateEffectiveRigidBearingAreaCHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_rin, double A_rout, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} and {9} carry the labels of A_rin and A_rout, and {10} and {11}
                // carry their values, so the array order must match the format string.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(14), NomenclatureBasePlate.DisplayName(15), A_rin.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rout.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), NomenclatureBasePlate.DisplayName(14), NomenclatureBasePlate.DisplayName(15), A_rin.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rout.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_rin, double A_rout)
        {
            // Example: A_rin = 800, A_rout = 1200 and a factor of 1 give 2*800 + 1200 = 2800.
            double result = TimesFactor*(2*A_rin + A_rout);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_rin, A_rout, result);
            return result;
        }

        public static double Calc(double A_rin, double A_rout)
        {
            double result = (2*A_rin + A_rout);
            // Logs with a factor of 1 so the printed formula agrees with the unscaled result.
            if (IsLogginActive()) WriteToLog(1, A_rin, A_rout, result);
            return result;
        }
    }
}
