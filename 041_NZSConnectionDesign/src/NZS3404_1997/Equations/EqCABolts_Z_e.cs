/*
 * Computes s_p·(n_p + 1)/(6·e_bolt), optionally multiplied by TimesFactor, and logs it at low
 * priority under the Psi_i display symbol. For the same pitch, count and eccentricity, the value
 * is the reciprocal of the 6e/(s_pw(n_pw + 1)) term inside EqCABolts_Z_b.CalcTrue.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_Z_e : EqEquation
    {
        /// <summary>
        /// Prints s_p and e_bolt as lengths and n_p as a plain number. Slot 7 holds TimesFactor
        /// only in the scaled branch, so every later index shifts by one between the two templates.
        /// </summary>
        static void WriteToLog(double TimesFactor,double s_p,double n_p,double e_bolt,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*({9} + 1)/(6*{10})) = {7} * ({11}*({12} + 1)/(6*{13})) = {5}{14}{5}", [
@"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
@"~*I~",@"~*B~",
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.Psi_i),
TimesFactor.ToSmartString(),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_gross),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_p),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.e_bolt),
s_p.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
n_p.ToSmartString(),
e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
Result.ToSmartString()
                    ], "SCNZ 14.1 VII", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*({8} + 1)/(6*{9}) = {10}*({11} + 1)/(6*{12}) = {5}{13}{5}", [
@"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
@"~*I~",@"~*B~",
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.Psi_i),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_gross),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_p),
NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.e_bolt),
s_p.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
n_p.ToSmartString(),
e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}" ),
Result.ToSmartString()
                ], "SCNZ 14.1 VII", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Three-argument calls bind to the unscaled overload below, so TimesFactor must be the
        /// first argument here.
        /// </summary>
        public static double Calc(double TimesFactor, double s_p, double n_p, double e_bolt)
        {
            // Example: s_p = 70, n_p = 4, e_bolt = 50 gives 70·5/300 = 1.167, and TimesFactor = 2
            // doubles it to 2.33. e_bolt = 0 divides by zero and yields an infinite value, or NaN
            // if s_p·(n_p + 1) is also 0.
            double Result= TimesFactor*(s_p * (n_p + 1) / (6 * e_bolt));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,s_p,n_p,e_bolt,Result);
            }

            return Result;
        }
        /// <summary>
        /// Unscaled form, equal to Calc(1, s_p, n_p, e_bolt) both in value and in what it logs.
        /// </summary>
        public static double Calc(double s_p, double n_p, double e_bolt)
        {
            double Result = s_p * (n_p + 1) / (6 * e_bolt);

            if (IsLogginActive())
            {
                WriteToLog(1, s_p, n_p, e_bolt,Result);
            }

            return Result;
        }

    }
}
