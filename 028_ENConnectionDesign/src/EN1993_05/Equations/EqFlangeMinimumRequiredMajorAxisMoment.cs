/*
 * Computes a required major-axis moment as one quarter of M_cyRd, optionally scaled by a times
 * factor, and logs the equation while logging is active. Both the input and the result are
 * formatted as force times length. The calculation happens before logging, so the logged Result
 * equals the returned value.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeMinimumRequiredMajorAxisMoment : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeMinimumRequiredMajorAxisMoment() { }

        private static void WriteToLog(double TimesFactor, double M_cyRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constant 0.25 is written literally into both the symbolic and the numeric
                // part. Changing it in Calc also means changing these format strings to keep the
                // log consistent.
                AddEquationToLog("{6} = {7} * (0.25*{8}) = {7} * (0.25*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(358),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(346),
                                M_cyRd.ToSmartString(General.Core.DataType.FORCE_LENGTH),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "pt. 1-8 Cl. 6.2.7.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor, so the name is at 7, the value at 8 and the
                // result at 9.
                AddEquationToLog("{6} = 0.25*{7} = 0.25*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(358),
                                Nomenclature.DisplayName(346),
                                M_cyRd.ToSmartString(General.Core.DataType.FORCE_LENGTH),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "pt. 1-8 Cl. 6.2.7.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: M_cyRd 400 gives 100, and a factor of 1.2 gives 120.
        /// </summary>
        public static double Calc(double TimesFactor, double M_cyRd)
        {
            //Function
            double Result = TimesFactor * (0.25 * M_cyRd);

            if (IsLogginActive()) { WriteToLog(TimesFactor, M_cyRd, Result); }

            return Result;
        }

        /// <summary>
        /// No factor: the result is 0.25·M_cyRd, and 1 is passed to the log.
        /// </summary>
        public static double Calc(double M_cyRd)
        {
            //Function
            double Result = (0.25 * M_cyRd);

            if (IsLogginActive()) { WriteToLog(1, M_cyRd, Result); }

            return Result;
        }
    }
}
