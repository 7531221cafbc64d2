/*
 * Computes a base-plate bearing area, labelled A_1 in the code's comments, as the product of two
 * brackets, and logs the substituted equation when logging is on. Both Calc overloads compute
 * first and then pass their inputs to the single WriteToLog; the unfactored one passes 1.0 as the
 * factor. MustApplyTimesFactor then picks which of the two format strings is used.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    /// <summary>
    /// (SCNZ/ID.14.1/XVII.D.8 Eq 8.1)
    /// </summary>
    public class EqBasePlateFlangeRigidPlateAreaRHS : EqEquation
    {

        #region Private Logging Functions
        /// <summary>
        /// The symbolic half reuses index 9 (t_w) for both the 2*t_w term and the start of the
        /// second bracket, and index 11 (c) for both 2*c terms. The numeric half mirrors this with
        /// 13 and 15. Indices differ by one between the branches because only the factored one
        /// inserts TimesFactor at 7.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ef, double t_w, double t_wi, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = {7} * (({8} + 2*{9} + 1.6*{10} + 2*{11})*({9} + 0.8*{10} + 2*{11})) = {7} * (({12} + 2*{13} + 1.6*{14} + 2*{15})*({13} + 0.8*{14} + 2*{15})) = {5}{16}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13),    //6 A_1
                                            TimesFactor.ToSmartString(), //7 
                                            NomenclatureBasePlate.DisplayName(32),    //8 b_ef
                                            NomenclatureBasePlate.DisplayName(105),   //9 t_w
                                            NomenclatureBasePlate.DisplayName(107),   //10 t_wi
                                            NomenclatureBasePlate.DisplayName(40),    //11 c
                                            b_ef.ToSmartString(DataType.Length), //12 
                                            t_w.ToSmartString(DataType.Length), //13 
                                            t_wi.ToSmartString(DataType.Length), //14 
                                            c.ToSmartString(DataType.Length), //15 
                                            Result.ToSmartString(DataType.Area) //16 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );

            }
            else
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = ({7} + 2*{8} + 1.6*{9} + 2*{10})*({8} + 0.8*{9} + 2*{10}) = ({11} + 2*{12} + 1.6*{13} + 2*{14})*({12} + 0.8*{13} + 2*{14}) = {5}{15}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13),    //6 A_1
                                            NomenclatureBasePlate.DisplayName(32),    //7 b_ef
                                            NomenclatureBasePlate.DisplayName(105),   //8 t_w
                                            NomenclatureBasePlate.DisplayName(107),   //9 t_wi
                                            NomenclatureBasePlate.DisplayName(40),    //10 c
                                            b_ef.ToSmartString(DataType.Length), //11 
                                            t_w.ToSmartString(DataType.Length), //12 
                                            t_wi.ToSmartString(DataType.Length), //13 
                                            c.ToSmartString(DataType.Length), //14 
                                            Result.ToSmartString(DataType.Area) //15 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );
            }
        }
        #endregion


        #region Public Functions

        /// <summary>
        /// The first bracket adds 2*t_w, 1.6*t_wi and 2*c to b_ef. The second uses t_w with half
        /// that t_wi allowance (0.8) plus 2*c. Example: b_ef = 100, t_w = 8, t_wi = 6, c = 20 gives
        /// (100 + 16 + 9.6 + 40) * (8 + 4.8 + 40) = 165.6 * 52.8 = 8743.68, and TimesFactor = 0.5
        /// halves that to 4371.84.
        /// </summary>
        public static double Calc(double TimesFactor, double b_ef, double t_w, double t_wi, double c)
        {
            double Result = TimesFactor * ((b_ef + 2.0 * t_w + 1.6 * t_wi + 2.0 * c) * (t_w + 0.8 * t_wi + 2.0 * c));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_ef, t_w, t_wi, c, Result);
            }

            return Result;
        }
        
        /// <summary>
        /// Unfactored form: its argument order matches the factored overload after TimesFactor, and
        /// it logs with a factor of 1.0. No input is checked, so a negative c or width can push
        /// either bracket, and so the area, below zero.
        /// </summary>
        public static double Calc(double b_ef, double t_w, double t_wi, double c)
        {
            double Result = (b_ef + 2.0 * t_w + 1.6 * t_wi + 2.0 * c) * (t_w + 0.8 * t_wi + 2.0 * c);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, b_ef, t_w, t_wi, c, Result);
            }

            return Result;
        }
        #endregion
    }
}
