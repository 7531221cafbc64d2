/*
 * Computes an annular bearing area, labelled A_2 in the code's comments, as π times the difference
 * of two squared radii, and logs the substituted equation when logging is on. The outer radius is
 * d_o/2 + 0.8*t_wi and the inner radius is d_o/2 - t_w - c. Both Calc overloads compute first and
 * share one WriteToLog; the unfactored one passes 1.0 for MustApplyTimesFactor to judge.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    /// <summary>
    /// (SCNZ/ID.14.1/XVII.D.8 Eq 8.3)
    /// </summary>
    public class EqBasePlateInnerRigidBearingAreaCHS : EqEquation
    {

        #region Private Logging Functions

        /// <summary>
        /// The format brackets each exponent 2 with the token at index 1, and the name and value of
        /// d_o each appear in both radius terms. Only the factored branch inserts TimesFactor at
        /// index 7, shifting the later indices up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_o, double t_wi, double t_w, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.3)

                const string LoggingString = "{6} = {7} * (π*(({8}/2 + 0.8*{9}){1}2{1} - ({8}/2 - {10} - {11}){1}2{1})) = {7} * (π*(({12}/2 + 0.8*{13}){1}2{1} - ({12}/2 - {14} - {15}){1}2{1})) = {5}{16}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(14),    //6 A_2
                                            TimesFactor.ToSmartString(), //7 
                                            NomenclatureBasePlate.DisplayName(51),    //8 d_outside
                                            NomenclatureBasePlate.DisplayName(107),   //9 t_wi 
                                            NomenclatureBasePlate.DisplayName(105),   //10 t_w 
                                            NomenclatureBasePlate.DisplayName(40),    //11 c 
                                            d_o.ToSmartString(DataType.Length), //12 
                                            t_wi.ToSmartString(DataType.Length), //13 
                                            t_w.ToSmartString(DataType.Length), //14 
                                            c.ToSmartString(DataType.Length), //15 
                                            Result.ToSmartString(DataType.Area) //16 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );

            }
            else
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.3)

                const string LoggingString = "{6} = π*(({7}/2 + 0.8*{8}){1}2{1} - ({7}/2 - {9} - {10}){1}2{1}) = π*(({11}/2 + 0.8*{12}){1}2{1} - ({11}/2 - {13} - {14}){1}2{1}) = {5}{15}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(14),    //6 A_2
                                            NomenclatureBasePlate.DisplayName(51),    //7 d_outside
                                            NomenclatureBasePlate.DisplayName(107),   //8 t_wi 
                                            NomenclatureBasePlate.DisplayName(105),   //9 t_w 
                                            NomenclatureBasePlate.DisplayName(40),    //10 c 
                                            d_o.ToSmartString(DataType.Length), //11 
                                            t_wi.ToSmartString(DataType.Length), //12 
                                            t_w.ToSmartString(DataType.Length), //13 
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

        public static double Calc(double TimesFactor, double d_o, double t_wi, double t_w, double c)
        {
            // The factor scales the whole annulus area. Example: d_o = 200, t_wi = 10, t_w = 6, c
            // = 30 gives an outer radius of 108 and an inner radius of 64. That is π * (11664 -
            // 4096) = π * 7568 ≈ 23775.6, and TimesFactor = 0.5 gives about 11887.8.
            double Result = TimesFactor * (Math.PI * (Math.Pow(d_o / 2.0 + 0.8 * t_wi, 2.0) - Math.Pow(d_o / 2.0 - t_w - c, 2.0)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_o, t_wi, t_w, c, Result);
            }

            return Result;
        }

        public static double Calc(double d_o, double t_wi, double t_w, double c)
        {
            // The inner radius is squared, so its sign has no effect on the result: a t_w + c
            // larger than d_o/2 gives the same area as the matching positive radius. The result
            // turns negative when the inner radius is larger in size than the outer one.
            double Result = Math.PI * (Math.Pow(d_o / 2.0 + 0.8 * t_wi, 2.0) - Math.Pow(d_o / 2.0 - t_w - c, 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d_o, t_wi, t_w, c, Result);
            }

            return Result;
        }
        #endregion
    }
}
