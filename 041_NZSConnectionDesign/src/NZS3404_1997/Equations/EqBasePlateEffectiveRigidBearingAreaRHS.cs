/*
 * Computes an area for rectangular hollow sections as twice A_rf plus twice A_rw, optionally
 * scaled by a times factor, and logs the formula when logging is active. It uses the same
 * nomenclature entries as the open-section bearing area equation: 11 for the result and 13 and 16
 * for the inputs. The only difference is that A_rw is doubled as well. The result is computed
 * before any logging.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEffectiveRigidBearingAreaRHS ==================================
    public class EqBasePlateEffectiveRigidBearingAreaRHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_rf, double A_rw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + 2*{9}) = {7} * (2*{10} + 2*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(16), A_rf.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rw.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            // The format string shows 2* before both terms. It is not derived from the expression
            // in Calc, so the two must be kept in step by hand.
            AddEquationToLog("{6} = 2*{7} + 2*{8} = 2*{9} + 2*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(16), A_rf.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rw.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_rf, double A_rw)
        {
            // Example: A_rf = 1000 and A_rw = 500 give 2*1000 + 2*500 = 3000; a factor of 0.9
            // makes it 2700.
            double result = TimesFactor*(2*A_rf + 2*A_rw);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_rf, A_rw, result);
            return result;
        }

        public static double Calc(double A_rf, double A_rw)
        {
            double result = (2*A_rf + 2*A_rw);
            if (IsLogginActive()) WriteToLog(1, A_rf, A_rw, result);
            return result;
        }
    }
}
