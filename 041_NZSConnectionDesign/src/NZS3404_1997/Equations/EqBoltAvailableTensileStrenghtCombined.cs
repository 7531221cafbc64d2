/*
 * Computes the bolt tensile capacity for the combined case as the product phi * Fp_nt * A_b, using
 * the stress Fp_nt as the caller supplies it. Calc returns the product, optionally scaled by
 * TimesFactor. When logging is active, Calc passes the inputs and result to WriteToLog, which
 * records the symbolic and numeric forms under high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; EqEquation provides the logging checks and AddEquationToLog.
    /// </summary>
    public class EqBoltAvailableTensileStrenghtCombined : EqEquation
    {
        #region Private Methods
        // AISC (J3-2)
        private static void WriteToLog(double TimesFactor, double phi, double Fp_nt, double A_b, double Result)
        {
            // The factored template uses {7} twice, so the factor appears in front of both the
            // symbolic product and the numeric product. The unfactored template drops the factor,
            // which moves every later placeholder down by one slot. Both branches pass the same
            // citation and High priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rtTotalTensileStrngth),//6
                        TimesFactor.ToSmartString(),//7
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi), //8
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.Fp_nt), //9
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.A_b), //10
                        phi.ToSmartString(),//11
                        Fp_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//12
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),//13
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 14
                    }, "AISC 360 Eq. J3-2",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rtTotalTensileStrngth), //6
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi), //7
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.Fp_nt), //8
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.A_b), //9
                        phi.ToSmartString(),//10
                        Fp_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//11
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),//12
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 13
                    }, "AISC 360 Eq. J3-2",
                    EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        // AISC (J3-2)
        public static double Calc(double TimesFactor, double phi, double Fp_nt, double A_b)
        {
            // Example: phi=0.75, Fp_nt=500 and A_b=200 give 75000, and TimesFactor=2 makes the
            // result 150000.
            double Result = TimesFactor * (phi * Fp_nt * A_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, Fp_nt, A_b, Result);

            return (Result);
        }
        public static double Calc(double phi, double Fp_nt, double A_b)
        {

            // No range check is made, so a zero area or stress simply yields zero capacity, and
            // negative inputs pass straight through.
            double Result = phi * Fp_nt * A_b;

            // Logs with a factor of 1.0 so that both overloads share one WriteToLog.
            if (IsLogginActive())
                WriteToLog(1.0, phi, Fp_nt, A_b, Result);

            return (Result);
        }
        #endregion
    }
}
