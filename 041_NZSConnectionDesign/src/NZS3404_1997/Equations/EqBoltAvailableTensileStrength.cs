/*
 * Computes the bolt tensile capacity as phi * F_nt * A_b, with TimesFactor as an optional outer
 * multiplier. Both Calc overloads compute the value first and then, if logging is active, send the
 * inputs and result to WriteToLog. WriteToLog records the symbolic equation and its numeric
 * substitution at medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; its state, such as the logging switch, lives in EqEquation.
    /// </summary>
    public class EqBoltAvailableTensileStrength : EqEquation
    {
        #region Private Methods
        // AISC (J3-1)
        private static void WriteToLog(double TimesFactor, double phi, double F_nt, double A_b, double Result)
        {
            // The layout matches the combined-tension equation, except that it uses the F_nt
            // symbol and tags the entry Medium rather than High. Stress, area and force values are
            // each formatted with their own DataType, inside the slot 2 token.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[]
                {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rtTotalTensileStrngth),//6
                    TimesFactor.ToSmartString(),//7
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi), //8
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.F_nt), //9
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.A_b), //10
                    phi.ToSmartString(),//11
                    F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//12
                    A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),//13
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 14
                }, "AISC 360 Eq. J3-1",
                EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[]
                {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rtTotalTensileStrngth), //6
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi), //7
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.F_nt), //8
                    NomenclatureBolts.DisplayName(NomenclatureBolts.id.A_b), //9
                    phi.ToSmartString(),//10
                    F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//11
                    A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),//12
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 13
                }, "AISC 360 Eq. J3-1",
                EQuationPriority.Medium);
        }
        #endregion
        #region Public Methods
        // AISC (J3-1)
        public static double Calc(double TimesFactor, double phi, double F_nt, double A_b)
        {
            // Example: phi=0.75, F_nt=620 and A_b=245 give 465*245 = 113925, which is then
            // multiplied by TimesFactor.
            double Result = TimesFactor * (phi * F_nt * A_b);

            // The call sits on the same line as the check, so WriteToLog runs only while logging
            // is active.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, F_nt, A_b, Result);

            return (Result);
        }
        public static double Calc(double phi, double F_nt, double A_b)
        {

            // Unfactored form. Inputs are not validated, so zero or negative values carry straight
            // into the result.
            double Result = phi * F_nt * A_b;

            if (IsLogginActive())
                WriteToLog(1.0, phi, F_nt, A_b, Result);

            return (Result);
        }
        #endregion
    }
}
