/*
 * Computes a moment from M_1p, B_I, the lengths d_prima and e_1prima, the dimensionless h, and the
 * depth difference d - t, optionally scaled by a times factor. The expression is ((M_1p + 2 * B_I
 * * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d - t). M_1p is labelled with display-name
 * index 38, which EqEPSpliceM4sThinPlate also uses for its M_1p input. Calc computes first and
 * calls WriteToLog only while logging is active, so the returned value is unaffected by logging.
 * Unlike most equations in this group, this one is logged at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sThickPlate : EqEquation
    {
        /// <summary>
        /// Maps each symbol to a display name (M_1p 38, B_I 48, d_prima 23, e_1prima 25, h 49, d
        /// 76, t 77) and formats each value by its kind: B_I as a force, h as dimensionless, and
        /// lengths and moments with units. The symbolic and numeric halves of each template must
        /// use placeholders in the same order, with d_prima appearing twice in each half.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t,  double Result)
        {
                if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8} + 2*{9}*({10} + {11} + {12}*{10}))/{10})*({13} - {14})) = {7} * ((({15} + 2*{16}*({17} + {18} + {19}*{17}))/{17})*({20} - {21})) = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(37),
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(38), 
                        NomenclatureEPSpliceCSA.DisplayName(48), 
                        NomenclatureEPSpliceCSA.DisplayName(23),
                        NomenclatureEPSpliceCSA.DisplayName(25),
                        NomenclatureEPSpliceCSA.DisplayName(49), 
                        NomenclatureEPSpliceCSA.DisplayName(76), 
                        NomenclatureEPSpliceCSA.DisplayName(77),
                        M_1p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        B_I.ToSmartString(DataType.force, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        h.ToSmartString(DataType.NODIM),
                        d.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (({7} + 2*{8}*({9} + {10} + {11}*{9}))/{9})*({12} - {13}) = (({14} + 2*{15}*({16} + {17} + {18}*{16}))/{16})*({19} - {20}) = {5}{21}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(37),
                        NomenclatureEPSpliceCSA.DisplayName(38), 
                        NomenclatureEPSpliceCSA.DisplayName(48), 
                        NomenclatureEPSpliceCSA.DisplayName(23),
                        NomenclatureEPSpliceCSA.DisplayName(25),
                        NomenclatureEPSpliceCSA.DisplayName(49), 
                        NomenclatureEPSpliceCSA.DisplayName(76), 
                        NomenclatureEPSpliceCSA.DisplayName(77),
                        M_1p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        B_I.ToSmartString(DataType.force, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        h.ToSmartString(DataType.NODIM),
                        d.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            // Division by d_prima means a zero value yields an infinite or NaN double rather than
            // an exception. If t exceeds d, the last factor is negative and so is the result.
            // Example: M_1p = 1000, B_I = 10, d_prima = 50, e_1prima = 40, h = 1, d = 300, t = 20
            // gives 2 * 10 * 140 = 2800, then (1000 + 2800) / 50 = 76, and 76 * 280 = 21,280.
            double Result = TimesFactor * (((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d-t));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_1p, B_I, d_prima, e_1prima, h, d, t, Result);
            return Result;
        }
        public static double Calc(double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            // Unscaled form of the same expression; note that h multiplies d_prima inside the
            // bracket rather than the whole sum.
            double Result = ((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d - t);
            if (IsLogginActive()) WriteToLog(1, M_1p, B_I, d_prima, e_1prima, h, d, t,  Result);
            return Result;
        }
    }
}
