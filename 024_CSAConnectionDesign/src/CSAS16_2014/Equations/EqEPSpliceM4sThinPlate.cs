/*
 * Computes a moment by summing three moment-over-length terms and multiplying the sum by d - t,
 * optionally scaled by a times factor. The terms are (M_1p + M_2p) / d_prima, 2 * (M_5p + M_2p +
 * M_b) / e_1prima, and (M_3p + M_2p + 2 * M_b) / (2 * e_1prima). Its moment inputs carry the
 * display-name indexes that the other equations give their results: 42 for M_5p, 55 for M_b and 40
 * for M_3p. That lets a logged chain show the same symbols throughout. Calc computes first and
 * logs only while logging is active, at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sThinPlate : EqEquation
    {
        /// <summary>
        /// The argument order here (M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t) differs
        /// from the order of terms in the formula. The names array follows this argument order, so
        /// placeholder {9} (M_2p) and {12} (M_b) recur in several terms. Any change must keep the
        /// value block from {17} (or {16}) aligned with the name block.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t, double Result)
        {
                if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((({8} + {9})/{10}) + 2.0*(({11} + {9} + {12})/{13}) + (({14} + {9} + 2.0*{12})/(2*{13})))*({15} - {16})) = {7} * (((({17} + {18})/{19}) + 2.0*(({20} + {18} + {21})/{22}) + (({23} + {18} + 2.0*{21})/(2*{22})))*({24} - {25})) = {5}{26}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(56),
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(38),
                        NomenclatureEPSpliceCSA.DisplayName(39), 
                        NomenclatureEPSpliceCSA.DisplayName(23),
                        NomenclatureEPSpliceCSA.DisplayName(42),
                        NomenclatureEPSpliceCSA.DisplayName(55),
                        NomenclatureEPSpliceCSA.DisplayName(25), 
                        NomenclatureEPSpliceCSA.DisplayName(40),
                        NomenclatureEPSpliceCSA.DisplayName(76), 
                        NomenclatureEPSpliceCSA.DisplayName(77),
                        M_1p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        M_2p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        M_5p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        M_3p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ((({7} + {8})/{9}) + 2.0*(({10} + {8} + {11})/{12}) + (({13} + {8} + 2.0*{11})/(2*{12})))*({14} - {15}) = ((({16} + {17})/{18}) + 2.0*(({19} + {17} + {20})/{21}) + (({22} + {17} + 2.0*{20})/(2*{21})))*({23} - {24}) = {5}{25}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(56),
                        NomenclatureEPSpliceCSA.DisplayName(38), 
                        NomenclatureEPSpliceCSA.DisplayName(39), 
                        NomenclatureEPSpliceCSA.DisplayName(23),
                        NomenclatureEPSpliceCSA.DisplayName(42),
                        NomenclatureEPSpliceCSA.DisplayName(55), 
                        NomenclatureEPSpliceCSA.DisplayName(25), 
                        NomenclatureEPSpliceCSA.DisplayName(40), 
                        NomenclatureEPSpliceCSA.DisplayName(76), 
                        NomenclatureEPSpliceCSA.DisplayName(77),
                        M_1p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        M_2p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        M_5p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        M_3p.ToSmartString(DataType.moment, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p,  double d, double t)
        {
            // e_1prima is a divisor in two terms and d_prima in one, so zero in either yields an
            // infinite or NaN double. Example: M_1p = 1000, M_2p = 500, d_prima = 50, M_5p = 300,
            // M_b = 200, e_1prima = 40, M_3p = 400, d = 300, t = 20 gives terms of 30, 50 and
            // 16.25. Their sum is 96.25, and 96.25 * 280 = 26,950.
            double Result = TimesFactor * ((((M_1p + M_2p) / d_prima + 2 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2 * M_b) / (2 * e_1prima))) * (d - t));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t, Result);
            return Result;
        }
        public static double Calc(double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t)
        {
            // Unscaled form; the second term's factor 2 and the third term's divisor 2 * e_1prima
            // must match the logged templates, which write them as 2.0 and 2.
            double Result = (((M_1p + M_2p) / d_prima + 2 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2 * M_b) / (2 * e_1prima))) * (d - t);
            if (IsLogginActive()) WriteToLog(1, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t,  Result);
            return Result;
        }
    }
}
