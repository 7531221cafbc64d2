/*
 * Two static equation classes each evaluate one closed-form end-plate splice expression and return
 * it as a double. Each class has two Calc overloads: one multiplies the whole expression by
 * TimesFactor, and the other applies no factor. When IsLogginActive() holds, Calc computes the
 * result first and then hands every input and the result to a private WriteToLog. WriteToLog
 * writes the formula twice into a single log entry, once with display symbols and once with the
 * numeric values, followed by the result. Both the class and the overload leave unit handling and
 * input validation to the caller.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Two Side
    /// Moment Capacity of bolt in Axial Tension - Bolt forces for d34 Extended Both Side Perfectly
    /// </summary>
    public class EqEndPlateSpliceMoment2Sided34: EqEquation
    {
        /// <summary>
        /// Builds one log entry for the d34 bolt-force value. Placeholders {0} to {5} are filled by
        /// the six fixed tokens that open the string array, and {6} onward by a display name or a
        /// formatted value. The {1} token brackets each exponent ("2" and "1/2"), and {5} brackets
        /// the final result. The second template drops the TimesFactor slot, so every later index
        /// shifts down by one; a new argument must be inserted in both arrays at matching
        /// positions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double q, double v, double r_af, double d_h , double Result)
        {
            // TimesFactor decides which template is used: the one that shows the factor in front
            // of the expression, or the one without it. The unfactored Calc passes 1.0, so its log
            // entry takes whichever branch MustApplyTimesFactor picks for 1.0.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*(2*{9}*{10} - {11})/({9}*{10}*{11}))*({11}{1}2{1} + 4*{9}{1}2{1}*{10}{1}2{1}){1}1/2{1} - (2*{12})) = {7} * (({13}*(2*{14}*{15} - {16})/({14}*{15}*{16}))*({16}{1}2{1} + 4*{14}{1}2{1}*{15}{1}2{1}){1}1/2{1} - (2*{17})) = {5}{18}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d34),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e_2),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_af),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.v),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_b),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_eb),
                        e_2.ToSmartString(DataType.ForceLarge),
                        q.ToSmartString(DataType.ForceLarge),
                        v.ToSmartString(DataType.ForceLarge),
                        r_af.ToSmartString(DataType.Force),
                        d_h.ToSmartString(DataType.ForceLarge),
                        Result.ToSmartString(DataType.ForceLarge)
                    }
                    , "ASI DG24 Sec. 4.11.3");
            else
                AddEquationToLog("{6} = ({7}*(2*{8}*{9} - {10})/({8}*{9}*{10}))*({10}{1}2{1} + 4*{8}{1}2{1}*{9}{1}2{1}){1}1/2{1} - (2*{11}) = ({12}*(2*{13}*{14} - {15})/({13}*{14}*{15}))*({15}{1}2{1} + 4*{13}{1}2{1}*{14}{1}2{1}){1}1/2{1} - (2*{16}) = {5}{17}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d34),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e_2),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_af),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.v),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_b),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_eb),
                        e_2.ToSmartString(DataType.ForceLarge),
                        q.ToSmartString(DataType.ForceLarge),
                        v.ToSmartString(DataType.ForceLarge),
                        r_af.ToSmartString(DataType.Force),
                        d_h.ToSmartString(DataType.ForceLarge),
                        Result.ToSmartString(DataType.ForceLarge)
                    }
                    , "ASI DG24 Sec. 4.11.3");

        }

        /// <summary>
        /// Returns TimesFactor × (e_2·(2qv − r_af)/(q·v·r_af)·√(r_af² + 4q²v²) − 2·d_h), so the
        /// factor scales the subtracted 2·d_h term as well.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double e_2, Double q, Double v, Double r_af, Double d_h)
        {
            // Worked example: e_2=10, q=1, v=1, r_af=1, d_h=1 gives (2−1)/1 = 1 and √(1+4) ≈
            // 2.236, so 10·1·2.236 − 2 ≈ 20.36; a TimesFactor of 0.9 then gives about 18.32. If q,
            // v or r_af is zero, the double division produces infinity or NaN and does not throw.
            var Result = TimesFactor * (e_2 * (2.0 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4.0 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h);
            // Logging runs only after Result is known, because the log line ends with the result.
            // It does not change the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_2, q, v, r_af, d_h, Result);
            return Result;
        }
        /// <summary>
        /// Same expression as the factored overload with no scaling. It must stay textually in step
        /// with the line above, since neither overload calls the other.
        /// </summary>
        public static Double Calc(Double e_2, Double q, Double v, Double r_af, Double d_h)
        {
            // With the earlier numbers (e_2=10, q=v=r_af=1, d_h=1) this returns about 20.36.
            var Result = e_2 * (2.0 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4.0 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h;
            if (IsLogginActive())
                WriteToLog(1.0, e_2, q, v, r_af, d_h, Result);
            return Result;
        }
    }


    /// <summary>
    /// Two Side
    /// Moment Capacity of bolt in Axial Tension - Bolt forces for dy Extended Both Side Perfectly
    /// </summary>
    public class EqEndPlateSpliceMoment2SideMyl : EqEquation
    {
        /// <summary>
        /// Builds the log entry for the moment expression. Fourteen display names follow the six
        /// fixed tokens. The numeric values then follow in the same order as the Calc parameters,
        /// from b_plate through m_p, and the result is formatted as a moment. As in the first
        /// class, the unfactored template shifts every index after {6} down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_plate, double d_prima ,double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d , double t , double m_p , double Result)
        {
            // Chooses between a template with the TimesFactor slot and one without, which keeps
            // the symbolic and numeric halves aligned with the array that matches each template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8}/{9}) + ((({10}*{8}/{11})*({11}{1}2{1} + 4*{12}{1}2{1}) + ({13}{1}2{1} + 4*{10}{1}2{1}*{12}{1}2{1}){1}1/2{1}*{14} + (4*{15}*{12}*{10}))/((2*{12}*{16} + {17}*{11})*{9})))*({18} - {19})*{20}) = {7} * ((({21}/{22}) + ((({23}*{21}/{24})*({24}{1}2{1} + 4*{25}{1}2{1}) + ({26}{1}2{1} + 4*{23}{1}2{1}*{25}{1}2{1}){1}1/2{1}*{27} + (4*{28}*{25}*{23}))/((2*{25}*{29} + {30}*{24})*{22})))*({31} - {32})*{33}) = {5}{34}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.Moment),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pr),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.v),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.bt),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_af),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_b),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d34),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.u),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.c_dist),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pb),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pl),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.m_p),
                        b_plate.ToSmartString(DataType.ForceLarge),
                        d_prima.ToSmartString(DataType.ForceLarge),
                        v.ToSmartString(DataType.ForceLarge),
                        b.ToSmartString(DataType.ForceLarge),
                        q.ToSmartString(DataType.ForceLarge),
                        r_af.ToSmartString(DataType.Force),
                        d_34.ToSmartString(DataType.ForceLarge),
                        u.ToSmartString(DataType.ForceLarge),
                        c_dist.ToSmartString(DataType.ForceLarge),
                        e_1prima.ToSmartString(DataType.ForceLarge),
                        d.ToSmartString(DataType.ForceLarge),
                        t.ToSmartString(DataType.ForceLarge),
                        m_p.ToSmartString(DataType.Dimensionless),
                        Result.ToSmartString(DataType.Moment),
                    }
                    , "ASI DG24 Sec. 4.11.3");
            else
                AddEquationToLog("{6} = (({7}/{8}) + ((({9}*{7}/{10})*({10}{1}2{1} + 4*{11}{1}2{1}) + ({12}{1}2{1} + 4*{9}{1}2{1}*{11}{1}2{1}){1}1/2{1}*{13} + (4*{14}*{11}*{9}))/((2*{11}*{15} + {16}*{10})*{8})))*({17} - {18})*{19} = (({20}/{21}) + ((({22}*{20}/{23})*({23}{1}2{1} + 4*{24}{1}2{1}) + ({25}{1}2{1} + 4*{22}{1}2{1}*{24}{1}2{1}){1}1/2{1}*{26} + (4*{27}*{24}*{22}))/((2*{24}*{28} + {29}*{23})*{21})))*({30} - {31})*{32} = {5}{33}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.Moment),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pr),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.v),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.bt),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.r_af),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d_b),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.d34),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.u),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.c_dist),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pb),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.b_pl),
                        NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.m_p),
                        b_plate.ToSmartString(DataType.ForceLarge),
                        d_prima.ToSmartString(DataType.ForceLarge),
                        v.ToSmartString(DataType.ForceLarge),
                        b.ToSmartString(DataType.ForceLarge),
                        q.ToSmartString(DataType.ForceLarge),
                        r_af.ToSmartString(DataType.Force),
                        d_34.ToSmartString(DataType.ForceLarge),
                        u.ToSmartString(DataType.ForceLarge),
                        c_dist.ToSmartString(DataType.ForceLarge),
                        e_1prima.ToSmartString(DataType.ForceLarge),
                        d.ToSmartString(DataType.ForceLarge),
                        t.ToSmartString(DataType.ForceLarge),
                        m_p.ToSmartString(DataType.Dimensionless),
                        Result.ToSmartString(DataType.Moment),
                    }
                    , "ASI DG24 Sec. 4.11.3");
        }
        /// <summary>
        /// Returns TimesFactor × (b_plate/d_prima + N/D)·(d − t)·m_p. Here N = (v·b_plate/b)(b² +
        /// 4q²) + √(r_af² + 4v²q²)·d_34 + 4uqv, and D = (2q·c_dist + e_1prima·b)·d_prima.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double b_plate , Double d_prima , Double v , Double b , Double q , Double r_af , Double d_34 , Double u , Double c_dist , Double e_1prima , Double d , Double t , Double m_p)
        {
            // Worked example with q=0: b_plate=2, d_prima=1, v=1, b=1, r_af=1, d_34=1, e_1prima=1
            // gives N = 2·1 + 1·1 + 0 = 3 and D = 1, so the bracket is 2 + 3 = 5. Then d=10, t=2
            // and m_p=3 give 5·8·3 = 120. A zero b, d_prima or D yields infinity or NaN rather
            // than an exception. The square root's argument is a sum of squares, so it is never
            // negative for finite inputs.
            var Result = TimesFactor * ( ( b_plate / d_prima + ( (v*b_plate/b)*( Math.Pow( b , 2 ) + 4.0 * Math.Pow( q , 2 ) ) + Math.Sqrt( Math.Pow(r_af, 2) + 4.0 * Math.Pow(v, 2) * Math.Pow(q , 2) ) * d_34 + 4.0*u*q*v ) / ( ( 2.0 * q * c_dist + e_1prima * b ) * d_prima ) ) * (d - t)*m_p );
            // The result is computed before logging so that the log can report it; all fourteen
            // inputs are passed in the order WriteToLog expects.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_plate, d_prima ,v, b, q, r_af, d_34, u, c_dist, e_1prima, d , t , m_p, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled form of the moment expression. Its body duplicates the factored overload rather
        /// than calling it, so a change to the formula has to be made in both places.
        /// </summary>
        public static Double Calc(Double b_plate, Double d_prima, Double v, Double b, Double q, Double r_af, Double d_34, Double u, Double c_dist, Double e_1prima, Double d, Double t, Double m_p)
        {
            // With the same inputs as the factored example this returns 120. Because (d − t) is a
            // plain difference, t greater than d makes the result change sign.
            var Result = (b_plate / d_prima + ((v * b_plate / b) * (Math.Pow(b, 2) + 4.0 * Math.Pow(q, 2)) + Math.Sqrt(Math.Pow(r_af, 2) + 4.0 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34 + 4.0 * u * q * v) / ((2.0 * q * c_dist + e_1prima * b) * d_prima)) * (d - t) * m_p;
            // Passes 1.0 as the factor, so the log entry records this call as unscaled.
            if (IsLogginActive())
                WriteToLog(1.0, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, Result);
            return Result;
        }
    }
}
