using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// NZS 3101:2006 cl. 16.3.1 Equation 1: A_br/A_bc =
    /// Where:
    /// A_bc ≤ 9*A_1, where A_1 is the the bearing area of the base plate
    /// A_br ≤ A_1
    /// </summary>
    public class EqConcreteBearingAreaRatio : EqEquation
    {
        // write out the equations with values to the log
        private static void WriteToLog(double TimesFactor, double A_2, double A_1, double Result)
        {
            // The scaled layout wraps the ratio in brackets after the multiplier, and the unscaled
            // one drops it. Both must keep the same order of symbols and values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The multiplier value (7) appears in both the symbolic and the numeric half. The
                // symbols are 8 and 9, the values 10 and 11, and the result 12.
                const string sEQ = "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}" ;
                    AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|width={{IMG_R_5}}", 
                                                  "Unit1", 
                                                  "symbol",
                                                  "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|inherit=Result",

                                                  NomenclatureBasePlate.br_over_A_1_concrete,
                                                  TimesFactor.ToSmartString(DataType.Number),
                                                  
                                                  // A_2/A_1
                                                  NomenclatureBasePlate.A2,
                                                  NomenclatureBasePlate.A1,
                                                  A_2.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                                  A_1.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                                  Result.ToSmartString(DataType.Number)


                                                },
                                "NZS 3101:2006 cl. 16.3.1", EQuationPriority.High);
            }
            else
            {
                // Without the multiplier every placeholder index from 7 on is one lower than in
                // the scaled layout, matching the shorter array.
                const string sEQ = "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";
                AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_8}}",
                                              "LEqs|width={{IMG_R_5}}",
                                              "Unit1",
                                              "symbol",
                                              "LEqs|width={{IMG_R_8}}",
                                              "LEqs|inherit=Result",

                                              NomenclatureBasePlate.br_over_A_1_concrete,

                                              // A_2/A_1
                                              NomenclatureBasePlate.A2,
                                              NomenclatureBasePlate.A1,
                                              A_2.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                              A_1.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Number)


                                            },
                                "NZS 3101:2006 cl. 16.3.1", EQuationPriority.High);
            }
        }

        // calculate the equation
        /// <summary>
        /// Performs equation with log file included / output with times factor
        /// Inputs=
        /// TimesFactor    = Multiplier (usually set at 1.0)
        /// A_2            = The area of the concrete support column
        /// A_1            = Bearing area of the base plate
        /// Returns= Area ratio of concrete
        /// </summary>
        public static double Calc(double TimesFactor, double A_2, double A_1)
        {
            // Example: A_2 = 360000 mm², A_1 = 40000 mm² gives 9. No limit is applied here. A_1 of
            // zero gives an infinity, or NaN if A_2 is also zero, with no exception.
            var Result = TimesFactor * (A_2 / A_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_2, A_1, Result);
            return Result;
        }

        // calculate the equation
        /// <summary>
        /// Performs equation with log file included / without times factor
        /// Inputs=
        /// A_2            = The area of the concrete support column
        /// A_1            = Bearing area of the base plate
        /// Returns= Area ratio of concrete
        /// </summary>
        public static double Calc( double A_2, double A_1)
        {
            var Result = A_2 / A_1;
            // Same ratio as the scaled overload. It logs with a factor of 1.0.
            if (IsLogginActive()) WriteToLog(1.0, A_2, A_1, Result);
            return Result;
        }
    }
}
