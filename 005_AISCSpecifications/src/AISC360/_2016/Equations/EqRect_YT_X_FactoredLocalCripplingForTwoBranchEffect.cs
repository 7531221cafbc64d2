/*
 * Halves a factored strength, computed as PhiOmega times R_n divided by 2 and optionally scaled by
 * a times factor, then writes the worked equation to the log when logging is active.
 */
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Stateless helper whose static Calc overloads share one private log writer.
    /// </summary>
    public class EqRect_YT_X_FactoredLocalCripplingForTwoBranchEffect : EqEquation
    {
        #region Private Functions

        /// <summary>
        /// Result is passed in already computed, so the log shows exactly the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_n, double Result)
        {
            // Chooses between the template that shows the times factor and the plain one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot 7 appears twice in this template so the factor prints on both the symbolic
                // and numeric sides, and the reference argument is the number 17 rather than a
                // text label.
                AddEquationToLog("{6} = {7} * ({8}*{9}/2) = {7} * ({10}*{11}/2) = {5}{12}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(126),  //6
                        TimesFactor.ToSmartString(), //7
                        EquationNomenclatureAISC360Truss.DisplayName(124),     //8    
                        EquationNomenclatureAISC360Truss.DisplayName(132),//9
                        PhiOmega.ToSmartString(),  //10
                        R_n.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}"),  //11
                        Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //12
                        17, EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor, so every later slot number shifts down by one.
                AddEquationToLog("{6} = {7}*{8}/2 = {9}*{10}/2 = {5}{11}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(126),  //6
                          EquationNomenclatureAISC360Truss.DisplayName(124),     //7 
                         EquationNomenclatureAISC360Truss.DisplayName(132),//8
                        PhiOmega.ToSmartString(),  //9
                        R_n.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}"),  //10
                        Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //11
                        17, EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates .</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="PhiOmega">The PhiOmega.</param>
        /// <param name="R_n">The R_n.</param>
        /// <returns>
        /// <para>Return</para>
        /// </returns>
        public static double Calc(double TimesFactor, double PhiOmega, double R_n)
        {
            // With PhiOmega 0.75 and R_n 400 kN, the result is 0.75*400/2 = 150 kN, and a
            // TimesFactor of 2 gives 300 kN.
            double Result = TimesFactor * (PhiOmega * R_n / 2.0);

            // Logging runs only after the result is final.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, R_n, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates .</para>
        /// </summary>
        /// <param name="PhiOmega">The PhiOmega.</param>
        /// <param name="R_n">The R_n.</param>
        /// <returns>
        /// <para>Return</para>
        /// </returns>
        public static double Calc(double PhiOmega, double R_n)
        {
            // Same formula as the scaled overload, with no factor applied.
            double Result = PhiOmega * R_n / 2.0;

            // Passes a factor of 1.0 to match the unscaled computation above.
            if (IsLogginActive()) WriteToLog(1.0, PhiOmega, R_n, Result);

            return Result;
        }
    }
}
