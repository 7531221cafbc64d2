/*
 * Computes a set of connection-design quantities, each as static formulas in its own class derived
 * from EqEquation, and can write every evaluation to an equation log. Each Calc-style method
 * evaluates its formula first. Only when IsLogginActive() is true does it hand the inputs and
 * result to a private writer, which fills a template string with symbol names and formatted
 * values. Most formulas come in two overloads: one multiplies the result by TimesFactor, the other
 * passes 1 as the factor to the writer. MustApplyTimesFactor picks which of the writer's two
 * templates is written. The classes hold no fields of their own; the only pieces they share are
 * the inherited logging helpers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqHSSTabPlateEccentricCompressionCapacity2

    /// <summary>
    /// Evaluates twice the reciprocal of the sum 1/P_c + e/M_c, combining the axial term P_c with
    /// the moment term M_c scaled by the eccentricity e. Both overloads compute the same expression
    /// and differ only in the optional multiplier.
    /// </summary>
    public class EqHSSTabPlateEccentricCompressionCapacity2 : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// Writes the symbolic formula, then the same formula with values substituted, then the
        /// result. The first six array entries fill placeholders {0} to {5}, which the templates
        /// use as markers around values and the result; symbol names and values start at {6}. In
        /// the factor branch {7} holds the factor, so every later index is one higher than in the
        /// plain branch. Adding an input means renumbering both templates and both arrays together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_c, double e, double M_c, double Result)
        {
            // The template choice depends only on what MustApplyTimesFactor returns for the
            // factor; the Result passed in is already multiplied and is logged as is in both
            // branches.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice, once in the symbolic part and once in the substituted part,
                // so the factor is shown beside both forms.
                AddEquationToLog("{6} = {7} * (2/(1/{8} + {9}/{10})) = {7} * (2/(1/{11} + {12}/{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                        "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(65),  // {6}: Pu
                        TimesFactor.ToSmartString(DataType.Integer), // {7}
                        NomenclatureBracing.DisplayName(63), // {8}: Pno
                        NomenclatureBracing.DisplayName(20), // {9}: e
                        NomenclatureBracing.DisplayName(53), // {10}: Mn
                        P_c.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}"), // {11}: Pnc                        
                        e.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {12}                        
                        M_c.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}"), // {13}      
                        Result.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}") // {14}: Pua

                }, "AISC DG24 Eq. 5-4", EQuationPriority.High);
            }
            else
            {
                // Same layout without the factor: symbols occupy {6} to {9} and values {10} to
                // {13}, each value wrapped by the {2}[ and ]{2} lead and trail strings like the
                // result.
                AddEquationToLog("{6} = 2/(1/{7} + {8}/{9}) = 2/(1/{10} + {11}/{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(65),  // {6}: Pu
                        NomenclatureBracing.DisplayName(63), // {7}: Pno
                        NomenclatureBracing.DisplayName(20), // {8}: e
                        NomenclatureBracing.DisplayName(53), // {9}: Mn
                        P_c.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}"), // {10}: Pnc
                        e.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {11}
                        M_c.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}"), // {12}
                        Result.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}") // {13}: Pua

                }, "AISC DG24 Eq. 5-4", EQuationPriority.High);
            }            
        }
        #endregion

        #region Public

        /// <summary>
        /// (2/(1/Pnc + e/Mn) * times factor).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 Eq. 5-4 table. 
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="P_c"></param>
        /// <param name="e"></param>
        /// <param name="M_c"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double P_c, double e, double M_c)
        {
            // Example with TimesFactor 1, P_c 100, e 2, M_c 400: 1/100 is 0.01, 2/400 is 0.005,
            // their sum is 0.015, and 2/0.015 gives about 133.3. With e of 0 the moment term drops
            // out and the result is 2*P_c. Double division does not throw: a P_c of 0 makes 1/P_c
            // infinite, so the result becomes 0. The same happens for M_c of 0 with a positive e,
            // while e and M_c both 0 give NaN.
            double result = TimesFactor * (2.0 / (1.0 / P_c + e / M_c));

            // Logging runs after the value is final and only receives copies of the doubles, so
            // turning it on or off never changes the returned number.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_c, e, M_c, result);
            }

            return result;
        }

        /// <summary>
        /// (2/(1/Pnc + e/Mn)).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 Eq. 5-4 table. 
        /// </summary>
        public static double Calc(double P_c, double e, double M_c)
        {
            // Same arithmetic as the factored overload with the multiplier left out; the writer
            // receives 1 as the factor, so MustApplyTimesFactor(1) decides which template appears
            // for this call.
            double result = 2.0 / (1.0 / P_c + e / M_c);

            if (IsLogginActive())
            {
                WriteToLog(1, P_c, e, M_c, result);
            }
            return result;
        }

        #endregion

        #endregion METHODS
    }

    #endregion EqHSSTabPlateEccentricCompressionCapacity2

    #region EqHSSTabPlateEccentricity

    /// <summary>
    /// Computes the average of two thicknesses, used as an eccentricity distance; the result is in
    /// the same length unit as the inputs.
    /// </summary>
    public class EqHSSTabPlateEccentricity : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// The inputs and the result are all lengths, so all three are formatted with
        /// DataType.DistanceSectionMain; only the factor uses DataType.Integer.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(20), // {6}: e
                        TimesFactor.ToSmartString(DataType.Integer), // {7}
                        NomenclatureBracing.DisplayName(78), // {8}: t_p
                        NomenclatureBracing.DisplayName(77), // {9}: t_g
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {10}                        
                        t_g.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {11}                        
                        Result.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}") // {12}                        

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(20), // {6}: e
                        NomenclatureBracing.DisplayName(78), // {7}: t_p
                        NomenclatureBracing.DisplayName(77), // {8}: t_g
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {9}                        
                        t_g.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {10}                        
                        Result.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}") // {11}   

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }            
        }
        #endregion

        #region Public

        /// <summary>
        /// ((t_p + t_g)/2 * times factor).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="t_p"></param>
        /// <param name="t_g"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_p, double t_g)
        {
            // Example: t_p 0.5 and t_g 0.25 give 0.75/2 = 0.375; with TimesFactor 2 the result is
            // 0.75. Zero or negative thicknesses are not checked and pass straight through the
            // average.
            double result = TimesFactor * ((t_p + t_g) / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_g, result);
            }

            return result;
        }

        /// <summary>
        /// ((t_p + t_g)/2).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        public static double Calc(double t_p, double t_g)
        {
            // Same average without the multiplier; 1 is passed to the writer as the factor.
            double result = (t_p + t_g) / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1, t_p, t_g, result);
            }
            return result;
        }

        #endregion

        #endregion METHODS
    }

    #endregion EqHSSTabPlateEccentricity

    #region EqHSSTabPlateEccentricMoment

    /// <summary>
    /// Computes half the product of P_r and e, a moment in force-times-length units from a force
    /// acting at an eccentricity.
    /// </summary>
    public class EqHSSTabPlateEccentricMoment : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// The result is formatted as DataType.Moment, while P_r uses DataType.Force and e a
        /// section distance, so the log shows each value in its own unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_r, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/2) = {7} * ({10}*{11}/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(55), // {6}: Mr
                        TimesFactor.ToSmartString(DataType.Integer), // {7}
                        NomenclatureBracing.DisplayName(65), // {8}: Pr
                        NomenclatureBracing.DisplayName(20), // {9}: e
                        P_r.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}"), // {10}                        
                        e.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {11}                        
                        Result.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}") // {12}

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/2 = {9}*{10}/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(55), // {6}: Mr
                        NomenclatureBracing.DisplayName(65), // {7}: Pr
                        NomenclatureBracing.DisplayName(20), // {8}: e
                        P_r.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}"), // {9}                        
                        e.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {10}                        
                        Result.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}") // {11}

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }
            
        }
        #endregion

        #region Public

        /// <summary>
        /// (Pr*e/2 * times factor).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="P_r"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double P_r, double e)
        {
            // Example: P_r 50 and e 0.375 give 50*0.375/2 = 9.375. A zero force or eccentricity
            // gives 0, and a negative force gives a negative moment, because nothing is clamped.
            double result = TimesFactor * (P_r * e / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_r, e, result);
            }

            return result;
        }

        /// <summary>
        /// (Pr*e/2).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        public static double Calc(double P_r, double e)
        {
            // Unfactored form with identical arithmetic; 1 is passed to WriteToLog as the factor.
            double result = P_r * e / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1,P_r, e, result);
            }
            return result;
        }

        #endregion

        #endregion METHODS
    }

    #endregion EqHSSTabPlateEccentricMoment

    #region EqHSSTabPlateMinorAxisBendingCapacity

    /// <summary>
    /// Computes F_yp*b_p*t_p²/4. Here b_p*t_p²/4 is the plastic section modulus of a b_p by t_p
    /// rectangle bent about the axis parallel to b_p, so the result is the yield stress times that
    /// modulus.
    /// </summary>
    public class EqHSSTabPlateMinorAxisBendingCapacity : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// In both templates the sequence {1}2{1} follows the tp symbol and its value to show the
        /// square taken by Math.Pow(t_p, 2.0); changing the exponent in Calc needs the same change
        /// here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yp, double b_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(53),// {6}: Mn
                        TimesFactor.ToSmartString(DataType.Integer), // {7}
                        NomenclatureBracing.DisplayName(37),// {8}: Fy
                        NomenclatureBracing.DisplayName(9),// {9}: bp
                        NomenclatureBracing.DisplayName(78),// {10}: tp
                        F_yp.ToSmartString(DataType.Stress, lead:"{2}[", trail:"]{2}"), // {11}: Fyp                        
                        b_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {12}                        
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {13}                         
                        Result.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}") // {14}  

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(53),// {6}: Mn
                        NomenclatureBracing.DisplayName(37),// {7}: Fy
                        NomenclatureBracing.DisplayName(9),// {8}: bp
                        NomenclatureBracing.DisplayName(78),// {9}: tp
                        F_yp.ToSmartString(DataType.Stress, lead:"{2}[", trail:"]{2}"), // {10}: Fyp                        
                        b_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {11}                        
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {12}                         
                        Result.ToSmartString(DataType.Moment, lead: "{2}[", trail: "]{2}") // {13}  

                }, "AISC DG24 Sec. 5.2", EQuationPriority.High);
            }
            
        }
        #endregion

        #region Public

        /// <summary>
        /// (Fyp*bp*tp^2/4 * times factor).
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="F_yp"></param>
        /// <param name="b_p"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double F_yp, double b_p, double t_p)
        {
            // Example: F_yp 50, b_p 6, t_p 0.5: t_p squared is 0.25, so 50*6*0.25/4 = 18.75.
            // Because thickness is squared, halving t_p cuts the result to a quarter, and a
            // negative t_p gives the same value as its positive counterpart.
            double result = TimesFactor * (F_yp * b_p * Math.Pow(t_p, 2.0) / 4.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yp, b_p, t_p, result);
            }

            return result;
        }

        /// <summary>
        /// Fyp*bp*tp^2/4.
        /// Full documentation ename of this quantity can be found in the AISC DG24 Sec. 5.2 table. 
        /// </summary>
        public static double Calc(double F_yp, double b_p, double t_p)
        {
            // Unfactored form; the arithmetic is identical and the writer receives 1 as the
            // factor.
            double result = F_yp * b_p * Math.Pow(t_p, 2.0) / 4.0;

            if (IsLogginActive())
            {
                WriteToLog(1 ,F_yp, b_p, t_p, result);
            }
            return result;
        }

        #endregion

        #endregion METHODS
    }

    #endregion EqHSSTabPlateMinorAxisBendingCapacity

    #region EqHSSTeeCapPlateToHSSWeldLength

    /// <summary>
    /// Computes a weld length as the smaller of the thickness-based sum t_p + 2*t_w1 + 5*t_cp and
    /// half of P_o, so the result never exceeds 0.5*P_o before the factor is applied.
    /// </summary>
    public class EqHSSTeeCapPlateToHSSWeldLength : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// P_o is formatted as a section distance like the three thicknesses, so every logged value
        /// and the result share one length unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 5*{10}, 0.5*{11})) = {7} * (Min({12} + 2*{13} + 5*{14}, 0.5*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(51), // {6}: l_w
                        TimesFactor.ToSmartString(DataType.Integer), // {7}
                        NomenclatureBracing.DisplayName(78), // {8}: t_p
                        NomenclatureBracing.DisplayName(81), // {9}: t_w1
                        NomenclatureBracing.DisplayName(75), // {10}: t_cp
                        NomenclatureBracing.DisplayName(64), // {11}: P_o
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {12}
                        t_w1.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {13}
                        t_cp.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {14}
                        P_o.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {15}                        
                        Result.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}") //{16}                        

                }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min({7} + 2*{8} + 5*{9}, 0.5*{10}) = Min({11} + 2*{12} + 5*{13}, 0.5*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBracing.DisplayName(51), // {6}: l_w
                        NomenclatureBracing.DisplayName(78), // {7}: t_p
                        NomenclatureBracing.DisplayName(81), // {8}: t_w1
                        NomenclatureBracing.DisplayName(75), // {9}: t_cp
                        NomenclatureBracing.DisplayName(64), // {10}: P_o
                        t_p.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {11}
                        t_w1.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {12}
                        t_cp.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {13}
                        P_o.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {14}                        
                        Result.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}") // {15}    

                }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
            
        }
        #endregion

        #region Public

        /// <summary>
        /// (Min(t_p + 2*t_w1 + 5*t_cp, 0.5*P_o) * times factor).
        /// Full documentation   name of this quantity can be found in the ASI DG21 Sec. 4.11 table. 
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="t_p"></param>
        /// <param name="t_w1"></param>
        /// <param name="t_cp"></param>
        /// <param name="P_o"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o)
        {
            // Example: t_p 0.5, t_w1 0.25, t_cp 0.75 give 0.5 + 0.5 + 3.75 = 4.75. With P_o 10 the
            // cap is 5, so 4.75 is returned; with P_o 8 the cap of 4 wins. The factor multiplies
            // the chosen minimum, not each candidate separately.
            double result = TimesFactor * MathEx.Min(t_p + 2.0 * t_w1 + 5.0 * t_cp, 0.5 * P_o);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, P_o, result);
            }

            return result;
        }

        /// <summary>
        /// Min(t_p + 2*t_w1 + 5*t_cp, 0.5*P_o).
        /// Full documentation   name of this quantity can be found in the ASI DG21 Sec. 4.11 table. 
        /// </summary>
        public static double Calc(double t_p, double t_w1, double t_cp, double P_o)
        {
            // Unfactored form of the same minimum; logs with a factor of 1.
            double result = MathEx.Min(t_p + 2.0 * t_w1 + 5.0 * t_cp, 0.5 * P_o);

            if (IsLogginActive())
            {
                WriteToLog(1, t_p, t_w1, t_cp, P_o, result);
            }
            return result;
        }

        #endregion

        #endregion METHODS
    }

    #endregion EqHSSTeeCapPlateToHSSWeldLength

    #region EqInnerFlangePlateAxialControlRatio

    /// <summary>
    /// Computes the share of A_if in the total A_if + A_of, clamped to 0.45 through 0.55, with
    /// CalcFalse supplying 0 for the other case. Condition, CalcTrue and CalcFalse are separate
    /// calls and none invokes another, so choosing between the two results according to Condition
    /// is left to the caller.
    /// </summary>
    public class EqInnerFlangePlateAxialControlRatio : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// Logs the flag's display name with the boolean result between the {5} markers. Both
        /// arguments carry the same value, since Condition passes its input as the result, and
        /// Convert.ToString on a bool yields True or False.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFlangeCoverPlate.DisplayName(2), // {6}: EffectiveInteriorPlates
                        EffectiveInteriorPlates.ToString(), 
                        Convert.ToString(Result) // {8}                        
            }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// The templates write the clamp bounds as 9/20 and 11/20, which equal the 0.45 and 0.55
        /// used in CalcTrue; keep the two in step if either bound changes.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_if, double A_of, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(9/20, Min(11/20, {8}/({9} + {8})))) = {7} * (Max(9/20, Min(11/20, {10}/({11} + {10})))) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        TimesFactor.ToSmartString(DataType.Integer),
                        NomenclatureFlangeCoverPlate.DisplayName(4), // {8}: Aif
                        NomenclatureFlangeCoverPlate.DisplayName(3), // {9}: Aof
                        A_if.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {10}
                        A_of.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {11}
                        Result.ToSmartString(DataType.Integer), // {12}

                }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max(9/20, Min(11/20, {7}/({8} + {7}))) = Max(9/20, Min(11/20, {9}/({10} + {9}))) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        NomenclatureFlangeCoverPlate.DisplayName(4), // {7}: Aif
                        NomenclatureFlangeCoverPlate.DisplayName(3), // {8}: Aof
                        A_if.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {9}
                        A_of.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {10}
                        Result.ToSmartString(DataType.Integer), // {11}

                }, "", EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// Logs the zero branch. Without a factor, only the symbol and a literal 0 are written, and
        /// no result value is substituted.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, the substituted part repeats the literal 0 because this branch
                // has no inputs to show.
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        TimesFactor.ToSmartString(DataType.Integer),
                        Result.ToSmartString(DataType.Integer), // {8}

                }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0) // {6}: br                        
                }, "", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Returns the flag unchanged; its only other effect is the log entry, which records which
        /// branch applies.
        /// </summary>
        public static bool Condition(bool EffectiveInteriorPlates)
        {
            bool result = EffectiveInteriorPlates;

            if (IsLogginActive())
            {
                WriteConditionToLog(EffectiveInteriorPlates, result);
            }

            return result;
        }

        /// <summary>
        /// Example: A_if 3 and A_of 5 give 3/8 = 0.375, which Min leaves alone and Max lifts to
        /// 0.45. Equal areas give 0.5, inside the range, and A_if 7 with A_of 3 gives 0.7, cut to
        /// 0.55. Min applies first and Max second, so the lower bound must stay below the upper one
        /// for the clamp to work. When both areas are 0 the division yields NaN before clamping.
        /// </summary>
        public static double CalcTrue(double A_if, double A_of)
        {
            double result = MathEx.Max(0.45, MathEx.Min(0.55, A_if / (A_of + A_if)));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, A_if, A_of, result);
            }
            return result;
        }
        /// <summary>
        /// The factor multiplies the clamped ratio, so with TimesFactor 2 the result ranges from
        /// 0.9 to 1.1 rather than from 0.45 to 0.55.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double A_if, double A_of)
        {
            double result = TimesFactor * (MathEx.Max(0.45, MathEx.Min(0.55, A_if / (A_of + A_if))));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, A_if, A_of, result);
            }

            return result;
        }

        /// <summary>
        /// Returns 0 for the branch where the flag is false; the value depends on no input.
        /// </summary>
        public static double CalcFalse()
        {
            double result = 0.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, result);
            }
            return result;
        }

        /// <summary>
        /// Multiplies the factor by 0.0, which gives 0 for any finite factor; under IEEE double
        /// rules an infinite or NaN factor gives NaN instead.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double result = TimesFactor * (0.0);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }

            return result;
        }

        #endregion

        #endregion METHODS

    }

    #endregion EqInnerFlangePlateAxialControlRatio

    #region EqInnerFlangePlateAxialRatio

    /// <summary>
    /// Same structure as EqInnerFlangePlateAxialControlRatio, but CalcTrue returns the plain share
    /// A_if/(A_of + A_if) without clamping, so for non-negative areas it can range from 0 to 1.
    /// </summary>
    public class EqInnerFlangePlateAxialRatio : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// Same condition entry as in the clamped class. The two share a layout but not code, so a
        /// change to one is not picked up by the other.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFlangeCoverPlate.DisplayName(2), // {6}: EffectiveInteriorPlates
                        EffectiveInteriorPlates.ToString(), 
                        Convert.ToString(Result) // {8}                        
            }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// The templates show the unclamped fraction; the A_if symbol and value each appear twice
        /// because A_if sits in both the numerator and the denominator.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_if, double A_of, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9} + {8})) = {7} * ({10}/({11} + {10})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        TimesFactor.ToSmartString(DataType.Integer),
                        NomenclatureFlangeCoverPlate.DisplayName(4), // {8}: Aif
                        NomenclatureFlangeCoverPlate.DisplayName(3), // {9}: Aof
                        A_if.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {10}
                        A_of.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {11}
                        Result.ToSmartString(DataType.Integer), // {12}

                }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8} + {7}) = {9}/({10} + {9}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        NomenclatureFlangeCoverPlate.DisplayName(4), // {7}: Aif
                        NomenclatureFlangeCoverPlate.DisplayName(3), // {8}: Aof
                        A_if.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {9}
                        A_of.ToSmartString(DataType.Area, lead: "{2}[", trail: "]{2}"), // {10}
                        Result.ToSmartString(DataType.Integer), // {11}

                }, "", EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// Zero-branch entry, laid out exactly as in EqInnerFlangePlateAxialControlRatio.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0), // {6}: br
                        TimesFactor.ToSmartString(DataType.Integer),
                        Result.ToSmartString(DataType.Integer), // {8}

                }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureFlangeCoverPlate.DisplayName(0) // {6}: br                        
                }, "", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Passes the flag through unchanged and logs it when logging is active.
        /// </summary>
        public static bool Condition(bool EffectiveInteriorPlates)
        {
            bool result = EffectiveInteriorPlates;

            if (IsLogginActive())
            {
                WriteConditionToLog(EffectiveInteriorPlates, result);
            }

            return result;
        }

        /// <summary>
        /// Example: A_if 3 and A_of 5 give 0.375, where the clamped class would return 0.45. A_of 0
        /// with a positive A_if gives 1, and both areas 0 give NaN from 0/0.
        /// </summary>
        public static double CalcTrue(double A_if, double A_of)
        {
            double result = A_if / (A_of + A_if);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, A_if, A_of, result);
            }
            return result;
        }
        /// <summary>
        /// The factor scales the fraction after the division, so TimesFactor 2 with the areas above
        /// gives 0.75.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double A_if, double A_of)
        {
            double result = TimesFactor * (A_if / (A_of + A_if));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, A_if, A_of, result);
            }

            return result;
        }

        /// <summary>
        /// Zero result for the false branch, logged with a factor of 1.
        /// </summary>
        public static double CalcFalse()
        {
            double result = 0.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, result);
            }
            return result;
        }

        /// <summary>
        /// 0.0 times the factor; as in the clamped class, an infinite or NaN factor gives NaN
        /// instead of 0.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double result = TimesFactor * (0.0);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }

            return result;
        }

        #endregion

        #endregion METHODS

    }

    #endregion EqInnerFlangePlateAxialRatio

    #region EqHSSCircChordPlastification

    /// <summary>
    /// Computes PhiOmega*5.5*F_y*t²*(1 + 0.25*N/D)*Q_f, a force that grows with the square of t and
    /// linearly with the ratio N/D, scaled by PhiOmega and Q_f.
    /// </summary>
    public class EqHSSCircChordPlastification : EqEquation
    {
        #region VARIABLES
        #endregion VARIABLES

        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS

        #region Private

        /// <summary>
        /// The symbol names come from EquationNomenclatureAISC360, not from the bracing or
        /// cover-plate tables used above. PhiOmega and Q_f are formatted with DataType.Integer and
        /// get no lead or trail wrapping, unlike the stress and length values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t, double N, double D, double Q_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*5.5*{9}*{10}{1}2{1}*(1 + 0.25*{11}/{12})*{13}) = {7} * ({14}*5.5*{15}*{16}{1}2{1}*(1 + 0.25*{17}/{18})*{19}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(30), // {6}: R_n,HSS
                        TimesFactor.ToSmartString(DataType.Integer),
                        EquationNomenclatureAISC360.DisplayName(29), // {8}: PHIomega                        
                        EquationNomenclatureAISC360.DisplayName(12), // {9}: Fy
                        EquationNomenclatureAISC360.DisplayName(41), // {10}: t
                        EquationNomenclatureAISC360.DisplayName(26), // {11}: N
                        EquationNomenclatureAISC360.DisplayName(4), // {12}: B
                        EquationNomenclatureAISC360.DisplayName(32), // {13}: Qf
                        PhiOmega.ToSmartString(DataType.Integer), // {14}
                        F_y.ToSmartString(DataType.Stress, lead: "{2}[", trail: "]{2}"), // {15}                        
                        t.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {16}                        
                        N.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {17}                        
                        D.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {18}     
                        Q_f.ToSmartString(DataType.Integer), // {19}
                        Result.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}") // {20} 

                }, "Eq. K2-2a", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*5.5*{8}*{9}{1}2{1}*(1 + 0.25*{10}/{11})*{12} = {13}*5.5*{14}*{15}{1}2{1}*(1 + 0.25*{16}/{17})*{18} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(30), // {6}: R_n,HSS
                        EquationNomenclatureAISC360.DisplayName(29), // {7}: PHIomega                        
                        EquationNomenclatureAISC360.DisplayName(12), // {8}: Fy
                        EquationNomenclatureAISC360.DisplayName(41), // {9}: t
                        EquationNomenclatureAISC360.DisplayName(26), // {10}: N
                        EquationNomenclatureAISC360.DisplayName(4), // {11}: B
                        EquationNomenclatureAISC360.DisplayName(32), // {12}: Qf
                        PhiOmega.ToSmartString(DataType.Integer), // {13}
                        F_y.ToSmartString(DataType.Stress, lead: "{2}[", trail: "]{2}"), // {14}                        
                        t.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {15}                        
                        N.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {16}                        
                        D.ToSmartString(DataType.DistanceSectionMain, lead: "{2}[", trail: "]{2}"), // {17}     
                        Q_f.ToSmartString(DataType.Integer), // {18}
                        Result.ToSmartString(DataType.Force, lead:"{2}[", trail:"]{2}") // {19} 

                }, "Eq. K2-2a", EQuationPriority.High);
            }            
        }
        #endregion

        #region Public
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double N, double D, double Q_f)
        {
            // Example with PhiOmega 0.9, F_y 46, t 0.25, N 4, D 8, Q_f 1: 0.9*5.5 = 4.95, times 46
            // = 227.7, times 0.0625 = 14.23125, times 1 + 0.25*4/8 = 1.125 gives about 16.01. An N
            // of 0 leaves the bracket at 1. A D of 0 makes N/D infinite for positive N, or NaN
            // when N is also 0, and the result follows.
            double result = TimesFactor * (PhiOmega * 5.5 * F_y * Math.Pow(t, 2.0) * (1.0 + 0.25 * N / D) * Q_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, t, N, D, Q_f, result);
            }

            return result;
        }

        /// <summary>
        /// Unfactored form. PhiOmega is still a separate input, so the resistance factor applies
        /// even when no times factor is used.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double t, double N, double D, double Q_f)
        {
            double result = PhiOmega * 5.5 * F_y * Math.Pow(t, 2.0) * (1.0 + 0.25 * N / D) * Q_f;

            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_y, t, N, D, Q_f, result);
            }

            return result;
        }
        #endregion

        #endregion METHODS
    }

    #endregion EqHSSCircChordPlastification
}
