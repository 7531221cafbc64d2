/*
 * Implements steel connection design formulas as static classes deriving from EqEquation, each
 * computing one value from plain doubles and optionally recording the worked formula in a
 * calculation log. Every class follows the same pattern: a Calc overload with a leading
 * TimesFactor multiplies the core expression by it, and a shorter overload computes the bare
 * expression. Both overloads compute first, then check IsLogginActive, and only when it is true
 * call the private WriteToLog; the shorter overload passes 1 as the factor. WriteToLog asks
 * MustApplyTimesFactor which of two templates to use, then hands AddEquationToLog a format string,
 * an argument array, a clause reference and a priority. The classes declare no fields, so calls
 * share no state of their own.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations 
{
    public class EqDepthColumnWebRolled : EqEquation 
    {
                                                                          
        /// <summary>
        /// Builds the log entry after the value is known, so Result is displayed as computed rather
        /// than recomputed here. The first six array entries are fixed marker tokens, so
        /// placeholders {0} to {5} refer to them and the named quantities begin at {6}; {5}
        /// brackets the final result in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double t_fc, double s, double Result) 
        {
            // In the template that shows the factor, {7} appears twice so the same factor string
            // prefixes both the symbolic and the numeric form. In the other branch the factor is
            // absent from both template and array, which shifts every later index down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8} - 2.0*({9} + {10})) = {7} * ({11} - 2.0*({12} + {13})) = {5}{14}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.h_dp_6_2_6_2__1_), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.h_c), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.t_h_dp_fc),
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.s), 
                  h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),   
                  s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")},  
                  "[EC3-8] 6.2.6.2(1)",
                   EQuationPriority.Low);  
            else
                AddEquationToLog(
              "{6} = {7} - 2.0*({8} + {9}) = {10} - 2.0*({11} + {12}) = {5}{13}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.h_dp_6_2_6_2__1_), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.h_c), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.t_h_dp_fc),
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.s), 
                  h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),   
                  s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")},  
                  "[EC3-8] 6.2.6.2(1)",
                   EQuationPriority.Low);  
            
          }
        /// <summary>
        /// The factor scales the whole bracket, not just h_c, so a factor of 0.5 on the example
        /// inputs gives 0.5 * 230 = 115. The result is not checked: it turns negative once t_fc + s
        /// exceeds half of h_c.
        /// </summary>
        public static double  Calc(double TimesFactor , double h_c, double t_fc, double s ) 
        {
            double Result  = TimesFactor * ( h_c - 2.0 * ( t_fc + s )  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, t_fc, s, Result);
            return Result;          
        }
        /// <summary>
        /// Same expression without a factor; passing the literal 1 lets one logging routine serve
        /// both overloads, with MustApplyTimesFactor deciding how a factor of 1 is shown.
        /// </summary>
        public static double  Calc(double h_c, double t_fc, double s ) 
        {
            double Result  =  h_c - 2.0 * ( t_fc + s )  ; 
            if (IsLogginActive())
                WriteToLog(1, h_c, t_fc, s, Result);
            return Result;          
        }

        
    }
    public class EqDesignBendingStrengthPlasticAndCompactSections : EqEquation 
    {
                                                                          
        /// <summary>
        /// gamma_m0 is formatted with DataType.Number and no unit markers, unlike W_pl, f_y and the
        /// result, which all get the "{2}[" and "]{2}" wrappers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_pl, double f_y, double gamma_m0, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.W_pl), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y),
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0), 
                  W_pl.ToSmartString(DataType.ElementSecondModulus, "{2}[", "]{2}"), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "Cl. 8.2.1.2",
                   EQuationPriority.High);  
            else
                AddEquationToLog(
              "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.W_pl), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y),
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0), 
                  W_pl.ToSmartString(DataType.ElementSecondModulus, "{2}[", "]{2}"), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "Cl. 8.2.1.2",
                   EQuationPriority.High);  
            
          }
        /// <summary>
        /// The division happens inside the bracket before scaling, so a zero gamma_m0 yields
        /// infinity or NaN under double arithmetic rather than an exception, and the factor then
        /// multiplies that value.
        /// </summary>
        public static double  Calc(double TimesFactor , double W_pl, double f_y, double gamma_m0 ) 
        {
            double Result  = TimesFactor * ( W_pl * f_y / gamma_m0  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, W_pl, f_y, gamma_m0, Result);
            return Result;          
        }
        /// <summary>
        /// Evaluates left to right, W_pl * f_y first and then division by gamma_m0, matching the
        /// order written in the logged template.
        /// </summary>
        public static double  Calc(double W_pl, double f_y, double gamma_m0 ) 
        {
            double Result  =  W_pl * f_y / gamma_m0  ; 
            if (IsLogginActive())
                WriteToLog(1, W_pl, f_y, gamma_m0, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Same formula, clause and result symbol as the plastic case, but with the elastic modulus
    /// W_el, which the log names in place of W_pl; the two log entries differ only in the modulus
    /// shown.
    /// </summary>
    public class EqDesignBendingStrengthSemicompactSections : EqEquation 
    {
                                                                          
        /// <summary>
        /// Uses the same argument layout as the plastic logger, so the indices {6} to {13}, or to
        /// {14} with a factor, map to the same roles in both classes.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_el, double f_y, double gamma_m0, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.W_el), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y),
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0), 
                  W_el.ToSmartString(DataType.ElementSecondModulus, "{2}[", "]{2}"), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "Cl. 8.2.1.2",
                   EQuationPriority.High);  
            else
                AddEquationToLog(
              "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.W_el), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y),
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0), 
                  W_el.ToSmartString(DataType.ElementSecondModulus, "{2}[", "]{2}"), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "Cl. 8.2.1.2",
                   EQuationPriority.High);  
            
          }
        /// <summary>
        /// With TimesFactor 2, W_el = 500,000, f_y = 250 and gamma_m0 = 1.0 the bracket is
        /// 125,000,000 and the result 250,000,000.
        /// </summary>
        public static double  Calc(double TimesFactor , double W_el, double f_y, double gamma_m0 ) 
        {
            double Result  = TimesFactor * ( W_el * f_y / gamma_m0  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, W_el, f_y, gamma_m0, Result);
            return Result;          
        }
        /// <summary>
        /// Unscaled overload; callers that need a factor supply it through the four-argument form.
        /// </summary>
        public static double  Calc(double W_el, double f_y, double gamma_m0 ) 
        {
            double Result  =  W_el * f_y / gamma_m0  ; 
            if (IsLogginActive())
                WriteToLog(1, W_el, f_y, gamma_m0, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Design compressive strength as area times design compressive stress, logged under Cl. 7.1.2
    /// at high priority. For A_e = 5000 and f_cd = 200 the result is 1,000,000.
    /// </summary>
    public class EqDesignCompressiveStrength : EqEquation 
    {
                                                                          
        /// <summary>
        /// Area is formatted as a structural section area, stress as plain stress and the result as
        /// a force, so the units shown come from these DataType choices and not from the inputs
        /// themselves.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_e, double f_cd, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_cRd_7_1_2__1_), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.A), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_cd_7_1_2__2_),
                  A_e.ToSmartString(DataType.StructuralSectionArea, "{2}[", "]{2}"), 
                  f_cd.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "Cl. 7.1.2",
                   EQuationPriority.High);  
            else
                AddEquationToLog(
              "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_cRd_7_1_2__1_), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.A), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_cd_7_1_2__2_),
                  A_e.ToSmartString(DataType.StructuralSectionArea, "{2}[", "]{2}"), 
                  f_cd.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "Cl. 7.1.2",
                   EQuationPriority.High);  
            
          }
        /// <summary>
        /// Scaling applies after the product, so a factor of 0.5 on the example gives 500,000.
        /// </summary>
        public static double  Calc(double TimesFactor , double A_e, double f_cd ) 
        {
            double Result  = TimesFactor * ( A_e * f_cd  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_e, f_cd, Result);
            return Result;          
        }
        /// <summary>
        /// A zero area or stress gives a zero result with no error.
        /// </summary>
        public static double  Calc(double A_e, double f_cd ) 
        {
            double Result  =  A_e * f_cd  ; 
            if (IsLogginActive())
                WriteToLog(1, A_e, f_cd, Result);
            return Result;          
        }

        
    }
    public class EqDesignCompressiveStress : EqEquation 
    {
                                                                          
        /// <summary>
        /// f_y and the result use PlainStress formatting, while gamma_m0 and the reduction factor
        /// are shown as bare numbers without unit markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double gamma_m0, double buckRedFac, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8}/{9}*{10}) = {7} * ({11}/{12}*{13}) = {5}{14}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_cd_7_1_2__2_), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0),
                  Nomenclature.DisplayName(Nomenclature.EnumData.chi), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  gamma_m0.ToSmartString(DataType.Number),   
                  buckRedFac.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.PlainStress, "{2}[", "]{2}")},  
                  "Cl. 7.1.2.1",
                   EQuationPriority.Low);  
            else
                AddEquationToLog(
              "{6} = {7}/{8}*{9} = {10}/{11}*{12} = {5}{13}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_cd_7_1_2__2_), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.f_y), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.gamma_m0),
                  Nomenclature.DisplayName(Nomenclature.EnumData.chi), 
                  f_y.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  gamma_m0.ToSmartString(DataType.Number),   
                  buckRedFac.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.PlainStress, "{2}[", "]{2}")},  
                  "Cl. 7.1.2.1",
                   EQuationPriority.Low);  
            
          }
        public static double  Calc(double TimesFactor , double f_y, double gamma_m0, double buckRedFac ) 
        {
            // Evaluated as (f_y / gamma_m0) * buckRedFac: with f_y = 250, gamma_m0 = 1.1 and
            // buckRedFac = 0.8 that is about 227.27 * 0.8 = 181.8, then scaled by TimesFactor.
            double Result  = TimesFactor * ( f_y / gamma_m0 * buckRedFac  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y, gamma_m0, buckRedFac, Result);
            return Result;          
        }
        /// <summary>
        /// With buckRedFac = 1 the result is simply f_y / gamma_m0.
        /// </summary>
        public static double  Calc(double f_y, double gamma_m0, double buckRedFac ) 
        {
            double Result  =  f_y / gamma_m0 * buckRedFac  ; 
            if (IsLogginActive())
                WriteToLog(1, f_y, gamma_m0, buckRedFac, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Force in the beam compression flange, moment over (h_b - t_fb) plus half the axial force,
    /// logged under SCI P398 p.45 at low priority. With M_d = 100,000,000, h_b = 400, t_fb = 20 and
    /// N_f = 50,000 the result is 100,000,000 / 380 + 25,000 = about 288,158.
    /// </summary>
    public class EqDesignForcesBeamCompressionFlange : EqEquation 
    {
                                                                          
        /// <summary>
        /// Lists the four symbol names before their values, so in the factored template {12} to
        /// {15} are the values matching names {8} to {11}, and {16} is the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_d, double h_b, double t_fb, double N_f, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * (({8})/({9} - {10}) + ({11}/2)) = {7} * (({12})/({13} - {14}) + ({15}/2)) = {5}{16}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.Fc_fb_SCI_P398_p_45__1_), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.h_b),
                  Nomenclature.DisplayName(Nomenclature.EnumData.t_fb), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_f), 
                  M_d.ToSmartString(DataType.Moment, "{2}[", "]{2}"),   
                  h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  t_fb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  N_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "SCI P398 p.45",
                   EQuationPriority.Low);  
            else
                AddEquationToLog(
              "{6} = ({7})/({8} - {9}) + ({10}/2) = ({11})/({12} - {13}) + ({14}/2) = {5}{15}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.Fc_fb_SCI_P398_p_45__1_), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.h_b),
                  Nomenclature.DisplayName(Nomenclature.EnumData.t_fb), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_f), 
                  M_d.ToSmartString(DataType.Moment, "{2}[", "]{2}"),   
                  h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  t_fb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  N_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "SCI P398 p.45",
                   EQuationPriority.Low);  
            
          }
        public static double  Calc(double TimesFactor , double M_d, double h_b, double t_fb, double N_f ) 
        {
            // N_f / 2 is double division, so an odd N_f is halved exactly; if h_b equals t_fb the
            // first term becomes infinite or NaN rather than throwing.
            double Result  = TimesFactor * ( M_d / ( h_b - t_fb )  + N_f / 2  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_d, h_b, t_fb, N_f, Result);
            return Result;          
        }
        /// <summary>
        /// Same expression unscaled; logging receives 1 as the factor.
        /// </summary>
        public static double  Calc(double M_d, double h_b, double t_fb, double N_f ) 
        {
            double Result  =  M_d / ( h_b - t_fb )  + N_f / 2  ; 
            if (IsLogginActive())
                WriteToLog(1, M_d, h_b, t_fb, N_f, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Tension-flange counterpart that subtracts half the axial force instead of adding it. The
    /// same example gives about 263,158 - 25,000 = 238,158, and a large enough N_f makes the result
    /// negative.
    /// </summary>
    public class EqDesignForcesBeamTensionFlange : EqEquation 
    {
                                                                          
        /// <summary>
        /// Shares its argument layout with the compression-flange logger; only the result symbol
        /// and the minus sign in both templates differ.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_d, double h_b, double t_fb, double N_f, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * (({8})/({9} - {10}) - ({11}/2)) = {7} * (({12})/({13} - {14}) - ({15}/2)) = {5}{16}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.Ft_fb), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.h_b),
                  Nomenclature.DisplayName(Nomenclature.EnumData.t_fb), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_f), 
                  M_d.ToSmartString(DataType.Moment, "{2}[", "]{2}"),   
                  h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  t_fb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  N_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "SCI P398 p.45",
                   EQuationPriority.Low);  
            else
                AddEquationToLog(
              "{6} = ({7})/({8} - {9}) - ({10}/2) = ({11})/({12} - {13}) - ({14}/2) = {5}{15}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  Nomenclature.DisplayName(Nomenclature.EnumData.Ft_fb), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.M_d), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.h_b),
                  Nomenclature.DisplayName(Nomenclature.EnumData.t_fb), 
                  Nomenclature.DisplayName(Nomenclature.EnumData.N_f), 
                  M_d.ToSmartString(DataType.Moment, "{2}[", "]{2}"),   
                  h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                  t_fb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                  N_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "SCI P398 p.45",
                   EQuationPriority.Low);  
            
          }
        public static double  Calc(double TimesFactor , double M_d, double h_b, double t_fb, double N_f ) 
        {
            // The factor multiplies the difference, so the sign of the result is kept for any
            // positive factor.
            double Result  = TimesFactor * ( M_d / ( h_b - t_fb )  - N_f / 2  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_d, h_b, t_fb, N_f, Result);
            return Result;          
        }
        /// <summary>
        /// A zero N_f makes this equal to the compression-flange value for the same moment and
        /// section.
        /// </summary>
        public static double  Calc(double M_d, double h_b, double t_fb, double N_f ) 
        {
            double Result  =  M_d / ( h_b - t_fb )  - N_f / 2  ; 
            if (IsLogginActive())
                WriteToLog(1, M_d, h_b, t_fb, N_f, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Design moment resistance taken directly as the total passed in; the method does no summing
    /// itself and only scales or forwards that value, logging it under [EC3-8] Eq.6.25 at high
    /// priority.
    /// </summary>
    public class EqDesignMomentResistance : EqEquation 
    {
                                                                          
        /// <summary>
        /// The right-hand side of this formula has a single term, so the factored template wraps
        /// just that one name and that one value in the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Sumh_rF_jrRd, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.M_jRd) , DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.SUM_h_r_F_tr_Rd) , 
                  Sumh_rF_jrRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "[EC3-8] Eq.6.25",
                   EQuationPriority.High);  
            else
                AddEquationToLog(
              "{6} = {7} = {5}{9}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.M_jRd) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.SUM_h_r_F_tr_Rd) , 
                  Sumh_rF_jrRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},  
                  "[EC3-8] Eq.6.25",
                   EQuationPriority.High);  
            
          }
        /// <summary>
        /// With TimesFactor 0.9 and a total of 200,000,000 the result is 180,000,000.
        /// </summary>
        public static double  Calc(double TimesFactor , double Sumh_rF_jrRd ) 
        {
            double Result  = TimesFactor * Sumh_rF_jrRd  ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, Sumh_rF_jrRd, Result);
            return Result;          
        }
        /// <summary>
        /// Returns its input unchanged; the call serves to record the equality in the log when
        /// logging is active.
        /// </summary>
        public static double  Calc(double Sumh_rF_jrRd ) 
        {
            double Result  = Sumh_rF_jrRd  ; 
            if (IsLogginActive())
                WriteToLog(1, Sumh_rF_jrRd, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// Plastic shear resistance of the column web: 0.9 times f_ywc times A_vc over root 3 times
    /// gamma_m0, logged under [EC3-8] Eq.6.7 at high priority. For f_ywc = 250, A_vc = 3000 and
    /// gamma_m0 = 1.0 the result is 675,000 / 1.732 = about 389,711.
    /// </summary>
    public class EqDesignPlasticShearResistanceColumn : EqEquation 
    {
                                                                          
        private static void WriteToLog(double TimesFactor, double f_ywc, double A_vc, double gamma_m0, double Result) 
        {
            // The square root of 3 is written as 3 followed by 1/2 between two {1} marker tokens.
            // The 0.9 coefficient is literal text in the template, so it appears in the log but is
            // not passed as an argument.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * (0.9*{8}*{9}/((3){1}1/2{1}*{10})) = {7} * (0.9*{11}*{12}/((3){1}1/2{1}*{13})) = {5}{14}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.V_Rdc_6_7__1_), DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.f_y_wc) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.A_vc), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.gamma_M0), 
                  f_ywc.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  A_vc.ToSmartString(DataType.StructuralSectionArea, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "[EC3-8] Eq.6.7",
                   EQuationPriority.High);  
            else
                AddEquationToLog(
              "{6} = 0.9*{7}*{8}/((3){1}1/2{1}*{9}) = 0.9*{10}*{11}/((3){1}1/2{1}*{12}) = {5}{13}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.V_Rdc_6_7__1_), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.f_y_wc) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.A_vc), 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.gamma_M0), 
                  f_ywc.ToSmartString(DataType.PlainStress, "{2}[", "]{2}"), 
                  A_vc.ToSmartString(DataType.StructuralSectionArea, "{2}[", "]{2}"),   
                  gamma_m0.ToSmartString(DataType.Number),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "[EC3-8] Eq.6.7",
                   EQuationPriority.High);  
            
          }
        public static double  Calc(double TimesFactor , double f_ywc, double A_vc, double gamma_m0 ) 
        {
            // The 0.9 coefficient sits inside the bracket, so TimesFactor scales the complete
            // resistance; System.Math.Sqrt(3) is evaluated on each call.
            double Result  = TimesFactor * ( 0.9*f_ywc * A_vc / (System.Math.Sqrt(3) * gamma_m0 )  ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_ywc, A_vc, gamma_m0, Result);
            return Result;          
        }
        /// <summary>
        /// Same expression unscaled; a zero gamma_m0 gives infinity or NaN from the double
        /// division.
        /// </summary>
        public static double  Calc(double f_ywc, double A_vc, double gamma_m0 ) 
        {
            double Result  =  0.9*f_ywc * A_vc / (System.Math.Sqrt(3) * gamma_m0 )  ; 
            if (IsLogginActive())
                WriteToLog(1, f_ywc, A_vc, gamma_m0, Result);
            return Result;          
        }

        
    }
    /// <summary>
    /// T-stub resistance without prying, taken as the lesser of F_T12Rd and F_T3Rd and logged as
    /// Min under [EC3-8] Table 6.2 at low priority.
    /// </summary>
    public class EqDesignResistanceTstubNoPrying : EqEquation 
    {
                                                                          
        /// <summary>
        /// Both candidate resistances and the chosen result are formatted as forces, so the log
        /// shows which value governed next to the value that was returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_T12Rd, double F_T3Rd, double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
              "{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_tRd) , DoubleExtension.ToSmartString(TimesFactor, DataType.Number),        
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_T1_2Rd) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_T3Rd) , 
                  F_T12Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  F_T3Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "[EC3-8] Table 6.2",
                   EQuationPriority.Low);  
            else
                AddEquationToLog(
              "{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                  new string[]           
              {   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",            
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_tRd) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_T1_2Rd) , 
                  NomenclatureMEP.DisplayName(NomenclatureMEP.EnumData.F_T3Rd) , 
                  F_T12Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  F_T3Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},  
                  "[EC3-8] Table 6.2",
                   EQuationPriority.Low);  
            
          }
        public static double  Calc(double TimesFactor , double F_T12Rd, double F_T3Rd ) 
        {
            // MathEx.Min selects the governing value before scaling, so with 150,000 and 120,000
            // and a factor of 0.9 the result is 108,000.
            double Result  = TimesFactor * MathEx.Min(F_T12Rd, F_T3Rd ) ; 
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_T12Rd, F_T3Rd, Result);
            return Result;          
        }
        /// <summary>
        /// When the two inputs are equal either one is the result, and the log shows both.
        /// </summary>
        public static double  Calc(double F_T12Rd, double F_T3Rd ) 
        {
            double Result  =  MathEx.Min(F_T12Rd, F_T3Rd ) ; 
            if (IsLogginActive())
                WriteToLog(1, F_T12Rd, F_T3Rd, Result);
            return Result;          
        }

        
    }

}
