/*
 * Holds two geometric equations, each with a plain and a factor-scaled Calc overload that log
 * their working when logging is active. EqSpliceMemberCapacitySingleDeltaY subtracts half of d
 * from a distance y_bh. EqSpliceMemberCapacityYbh finds a distance from area A, depth d and n_c
 * rectangular cut-outs of width d_h and thickness t_f. Its formula is a first moment of area
 * divided by the area left after the cut-outs. Every value in both logs is formatted as a length
 * except A (an area) and n_c (a plain number).
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// provides equation code for NZS 3404-1997
    /// </summary>
    public class EqSpliceMemberCapacitySingleDeltaY : EqEquation
    {
        /// <summary>
        /// The input y_bh is displayed with the Splice_h symbol, the same symbol
        /// EqSpliceMemberCapacityYbh uses for its result, while this result is shown with the
        /// Splice_ybh symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double y_bh, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_ybh.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureFlangePlateSplices.Splice_h.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_d.DisplayName(),
                        y_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"),    // Length
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),   // Length
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_ybh.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_h.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_d.DisplayName(),
                        y_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"),    // Length
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),   // Length
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: y_bh 164 and d 300 give 164 - 150 = 14, and a factor of 2 gives 28. Only d is
        /// halved because division binds before subtraction, and a y_bh below d/2 returns a
        /// negative value.
        /// </summary>
        public static double Calc(double TimesFactor, double y_bh, double d)
        {
            var result = TimesFactor * (y_bh - d / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, y_bh, d, result);
            return result;
        }
        /// <summary>
        /// Passes 1 as the logged factor; y_bh 150 with d 300 returns exactly 0.
        /// </summary>
        public static double Calc(double y_bh, double d)
        {
            var result = (y_bh - d / 2);
            if (IsLogginActive()) WriteToLog(1, y_bh, d, result);
            return result;
        }
    }

    /// <summary>
    /// provides equation code for NZS 3404-1997
    /// </summary>
    public class EqSpliceMemberCapacityYbh : EqEquation
    {
        /// <summary>
        /// The t_f symbol and value placeholders each appear twice because t_f is squared in the
        /// numerator, but the array lists t_f only once. Adding or reordering terms therefore means
        /// renumbering every later placeholder in both formats.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A, double d, double n_c, double d_h, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*({9}/2) - {10}*{11}*{12}*{12}/2)/({8} - {10}*{11}*{12})) = {7} * (({13}*({14}/2) - {15}*{16}*{17}*{17}/2)/({13} - {15}*{16}*{17})) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_h.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureFlangePlateSplices.Splice_A.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_d.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_n.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_dh.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_tf.DisplayName(),
                        A.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),   // Length
                        n_c.ToSmartString(),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}*({8}/2) - {9}*{10}*{11}*{11}/2)/({7} - {9}*{10}*{11}) = ({12}*({13}/2) - {14}*{15}*{16}*{16}/2)/({12} - {14}*{15}*{16}) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_h.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_A.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_d.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_n.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_dh.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_tf.DisplayName(),
                        A.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),   // Length
                        n_c.ToSmartString(),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// The numerator is the first moment of area A about the face (centroid at d/2), minus that
        /// of the n_c cut-outs, each of area d_h*t_f centred at t_f/2. The denominator is the
        /// remaining area. Example: A 5000, d 300, n_c 2, d_h 22 and t_f 10 give (750000 -
        /// 2200)/(5000 - 440) = 747800/4560 ≈ 163.99, then times the factor. A cut-out area equal
        /// to A yields infinity or NaN without an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double A, double d, double n_c, double d_h, double t_f)
        {
            var result = TimesFactor * ((A*(d/2) - n_c*d_h*t_f*t_f/2)/(A - n_c*d_h*t_f));
            if (IsLogginActive()) WriteToLog(TimesFactor, A, d, n_c, d_h,t_f, result);
            return result;
        }
        /// <summary>
        /// Same formula with 1 as the logged factor. With n_c of zero and a nonzero A, the cut-out
        /// terms vanish and the result is exactly d/2.
        /// </summary>
        public static double Calc(double A, double d, double n_c, double d_h, double t_f)
        {
            var result = (A*(d/2) - n_c*d_h*t_f*t_f/2)/(A - n_c*d_h*t_f);
            if (IsLogginActive()) WriteToLog(1, A, d, n_c, d_h, t_f, result);
            return result;
        }
    }
}
