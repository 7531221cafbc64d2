/*
 * Evaluates a set of end-plate connection formulas: bolt tension capacity, a bolt tension
 * reduction factor, a circular weld length, a force and stress pair, and several limited
 * distances. Each is a static class deriving from EqEquation. Every class follows one pattern: one
 * Calc overload multiplies the formula by a caller-supplied TimesFactor, the other uses the bare
 * formula, and both return the number they computed. When EqEquation.IsLogginActive() reports
 * true, each Calc passes its inputs and result to a private WriteToLog. WriteToLog picks one of
 * two templates through MustApplyTimesFactor and hands it to AddEquationToLog with a string array
 * and a section reference. No class holds state of its own, and logging never changes the returned
 * value.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Bolt-group tension capacity as the product n_b * k_p * phi_N_tf. For example, n_b = 4, k_p =
   /// 0.9 and phi_N_tf = 200 give 720, or 1440 with TimesFactor 2.
   /// </summary>
   public class EqEndPlateSpliceBoltCapacityInTension : EqEquation
   {
      /// <summary>
      /// The factor scales the whole product rather than any single input, and the unfactored
      /// product is not returned.
      /// </summary>
      public static double Calc(double TimesFactor, double n_b, double k_p, double phi_N_tf)
      {
         double result = TimesFactor * (n_b * k_p * phi_N_tf);
         // The result is fixed before logging runs, so switching logging on or off never alters
         // what Calc returns.
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, n_b, k_p, phi_N_tf, result);
         }
         return result;
      }
      /// <summary>
      /// Passes 1 as the factor to WriteToLog, matching the value this overload returns.
      /// </summary>
      public static double Calc(double n_b, double k_p, double phi_N_tf)
      {
         double result = n_b * k_p * phi_N_tf;
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, n_b, k_p, phi_N_tf, result);
         }
         return result;
      }

      /// <summary>
      /// Receives the already computed result and only formats it; nothing is recalculated here.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double n_b, double k_p, double phi_N_tf, double Result)
      {
         // The two templates differ only in whether the factor is printed, so every placeholder
         // index from {7} onward is one higher in the factored template.
         if (MustApplyTimesFactor(TimesFactor))
         {
            // The first six array entries are fixed tokens shared by every template in this file.
            // After them, {6} is the result's symbol and {7} the factor, reused in both
            // expansions, followed by three symbol names, three formatted values and the result,
            // with {5} on both sides of it. Adding or removing an entry shifts every later index,
            // so the template string and the array must change together.
            AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(18), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureEPSplice.DisplayName(81), NomenclatureEPSplice.DisplayName(17), NomenclatureEPSplice.DisplayName(82),
                  n_b.ToSmartString(DataType.Unitless), k_p.ToSmartString(DataType.Unitless),
                  phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
               "ASI DG24 Sec. 3.11.3", EQuationPriority.Medium);
         }
         else
         {
            // Without the factor, the symbols sit at {7} to {9} and the values at {10} to {12}.
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(18),
                  NomenclatureEPSplice.DisplayName(81), NomenclatureEPSplice.DisplayName(17), NomenclatureEPSplice.DisplayName(82),
                  n_b.ToSmartString(DataType.Unitless), k_p.ToSmartString(DataType.Unitless),
                  phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
               "ASI DG24 Sec. 3.11.3", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Reduction factor 1 / (1 - 1/f_3 + 1/(f_3 * ln(r_1/r_2))). For f_3 = 2 and r_1 = 2 * r_2, ln 2
   /// ≈ 0.693, so the result is 1 / (0.5 + 0.721) ≈ 0.819.
   /// </summary>
   public class EqEndPlateSpliceBoltTensionReductionFactorKp : EqEquation
   {
      public static double Calc(double TimesFactor, double f_3, double r_1, double r_2)
      {
         // When r_1 equals r_2 the log is zero; for positive f_3, double arithmetic makes the last
         // term infinite, so the result is 0 rather than an exception.
         double result = TimesFactor * (1.0 / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2))));
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, f_3, r_1, r_2, result);
         }
         return result;
      }
      public static double Calc(double f_3, double r_1, double r_2)
      {
         double result = 1.0 / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2)));
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, f_3, r_1, r_2, result);
         }
         return result;
      }

      /// <summary>
      /// r_1 and r_2 are printed as lengths, but only their ratio enters the formula, so their unit
      /// cancels and the result is unitless.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double f_3, double r_1, double r_2, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            // f_3 appears twice in the formula, so its symbol {8} and its value {11} are each
            // placed twice; the plain template does the same with {7} and {10}.
            AddEquationToLog("{6} = {7} * (1/(1.0 - 1.0/{8} + 1/({8}*ln({9}/{10})))) = {7} * (1/(1.0 - 1.0/{11} + 1/({11}*ln({12}/{13})))) = {5}{14}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(17), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureEPSplice.DisplayName(3), NomenclatureEPSplice.DisplayName(4), NomenclatureEPSplice.DisplayName(0),
                  f_3.ToSmartString(DataType.Unitless),
                  r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Unitless) },
               "ASI DG24 Sec. 3.11.3", EQuationPriority.Low);
         }
         else
         {
            AddEquationToLog("{6} = 1/(1.0 - 1.0/{7} + 1/({7}*ln({8}/{9}))) = 1/(1.0 - 1.0/{10} + 1/({10}*ln({11}/{12}))) = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(17),
                  NomenclatureEPSplice.DisplayName(3), NomenclatureEPSplice.DisplayName(4), NomenclatureEPSplice.DisplayName(0),
                  f_3.ToSmartString(DataType.Unitless),
                  r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Unitless) },
               "ASI DG24 Sec. 3.11.3", EQuationPriority.Low);
         }
      }
   }

   /// <summary>
   /// Length of a weld around a circle of diameter d_o, computed as π * d_o; d_o = 100 gives about
   /// 314.2 in the same length unit.
   /// </summary>
   public class EqEndPlateSpliceCircEffectiveWeldLength : EqEquation
   {
      public static double Calc(double TimesFactor, double d_o)
      {
         double result = TimesFactor * (Math.PI * d_o);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, d_o, result);
         }
         return result;
      }
      /// <summary>
      /// Gives the same value as the factored overload called with TimesFactor 1.
      /// </summary>
      public static double Calc(double d_o)
      {
         double result = Math.PI * d_o;
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, d_o, result);
         }
         return result;
      }

      private static void WriteToLog(double TimesFactor, double d_o, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(76), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureEPSplice.DisplayName(74),
                  d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG24 Sec. 3.11.4", EQuationPriority.Low);
         }
         else
         {
            AddEquationToLog("{6} = π*{7} = π*{8} = {5}{9}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureEPSplice.DisplayName(76),
                  NomenclatureEPSplice.DisplayName(74),
                  d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG24 Sec. 3.11.4", EQuationPriority.Low);
         }
      }
   }

   /// <summary>
   /// Force computed as 2 * d_i * t_i² * (1.2 * f_yi) / (s_g - d_h). With d_i = 300, t_i = 10, f_yi
   /// = 300, s_g = 100 and d_h = 22, this is 2 * 300 * 100 * 360 / 78 ≈ 276,923.
   /// </summary>
   public class EqEndPlateNgfi : EqEquation
   {
      public static double Calc(double TimesFactor, double d_i, double t_i, double f_yi, double s_g, double d_h)
      {
         // If s_g equals d_h the division yields infinity, and if d_h exceeds s_g the result is
         // negative; neither case throws.
         double result = TimesFactor * (((2 * d_i) * Math.Pow(t_i, 2) * (1.2 * f_yi)) / (s_g - d_h));
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, d_i, t_i, f_yi, s_g, d_h, result);
         }
         return result;
      }
      public static double Calc(double d_i, double t_i, double f_yi, double s_g, double d_h)
      {
         double result = ((2 * d_i) * Math.Pow(t_i, 2) * (1.2 * f_yi)) / (s_g - d_h);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, d_i, t_i, f_yi, s_g, d_h, result);
         }
         return result;
      }

      /// <summary>
      /// Symbols here come from NomenclatureMembers rather than NomenclatureEPSplice. f_yi is
      /// printed as a stress and the result as a force.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_i, double t_i, double f_yi, double s_g, double d_h, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            // The {1}2{1} group follows the t_i symbol and value, showing the square taken by
            // Math.Pow(t_i, 2) in the printed formula.
            AddEquationToLog("{6} = {7} * ((2*{8}*{9}{1}2{1}*(1.2*{10}))/({11} - {12})) = {7} * ((2*{13}*{14}{1}2{1}*(1.2*{15}))/({16} - {17})) = {5}{18}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(212), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(310), NomenclatureMembers.DisplayName(117),
                  NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(66),
                  d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
               "SCNZ VIII.D.2", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = (2*{7}*{8}{1}2{1}*(1.2*{9}))/({10} - {11}) = (2*{12}*{13}{1}2{1}*(1.2*{14}))/({15} - {16}) = {5}{17}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(212),
                  NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(310), NomenclatureMembers.DisplayName(117),
                  NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(66),
                  d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
               "SCNZ VIII.D.2", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Stress as N_gfi divided by the area d_i * t_wm. Continuing the example above with t_wm = 8,
   /// 276,923 / (300 * 8) ≈ 115.4. N_gfi is printed with the same symbol, DisplayName(212), that
   /// EqEndPlateNgfi uses for its result, so that result can be passed straight in.
   /// </summary>
   public class EqEndPlateSigma_wx : EqEquation
   {
      public static double Calc(double TimesFactor, double N_gfi, double d_i, double t_wm)
      {
         // A zero d_i or t_wm gives infinity, or NaN when N_gfi is also zero, instead of an
         // exception.
         double result = TimesFactor * (N_gfi / (d_i * t_wm));
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, N_gfi, d_i, t_wm, result);
         }
         return result;
      }
      public static double Calc(double N_gfi, double d_i, double t_wm)
      {
         double result = N_gfi / (d_i * t_wm);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, N_gfi, d_i, t_wm, result);
         }
         return result;
      }

      private static void WriteToLog(double TimesFactor, double N_gfi, double d_i, double t_wm, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(299), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(212), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(321),
                  N_gfi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wm.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
               "SCNZ VIII.D.2", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(299),
                  NomenclatureMembers.DisplayName(212), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(321),
                  N_gfi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wm.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
               "SCNZ VIII.D.2", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Depth made of e_t, plus n_p - 1 spacings of s_p, plus e_b. With e_t = 40, n_p = 3, s_p = 70
   /// and e_b = 40 this is 40 + 140 + 40 = 220; with n_p = 1 only e_t + e_b remain.
   /// </summary>
   public class EqEndPlateSingleSideSupportingBeamShearTransferDepth : EqEquation
   {
      public static double Calc(double TimesFactor, double e_t, double n_p, double s_p, double e_b)
      {
         // n_p is a double, so a fractional count is accepted as is, and n_p = 0 subtracts one
         // spacing.
         double result = TimesFactor * (e_t + (n_p - 1.0) * s_p + e_b);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, e_t, n_p, s_p, e_b, result);
         }
         return result;
      }
      public static double Calc(double e_t, double n_p, double s_p, double e_b)
      {
         double result = e_t + (n_p - 1.0) * s_p + e_b;
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, e_t, n_p, s_p, e_b, result);
         }
         return result;
      }

      private static void WriteToLog(double TimesFactor, double e_t, double n_p, double s_p, double e_b, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            // n_p is printed as unitless while the three distances and the result carry length
            // units.
            AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10} + {11}) = {7} * ({12} + ({13} - 1)*{14} + {15}) = {5}{16}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(58), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(219),
                  NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(77),
                  e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Unitless),
                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = {7} + ({8} - 1)*{9} + {10} = {11} + ({12} - 1)*{13} + {14} = {5}{15}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(58),
                  NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(219),
                  NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(77),
                  e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Unitless),
                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Limits e_b1 to the smallest of itself, s_g/2 and 5 * d_f. For example, e_b1 = 60, s_g = 100
   /// and d_f = 16 give min(60, 50, 80) = 50.
   /// </summary>
   public class EqEndPlateSingleSideSupportingBeamWebEbDistance : EqEquation
   {
      public static double Calc(double TimesFactor, double e_b1, double s_g, double d_f)
      {
         // The factor multiplies the minimum after it is chosen, so it cannot change which of the
         // three terms governs.
         double result = TimesFactor * MathEx.Min(e_b1, s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, e_b1, s_g, d_f, result);
         }
         return result;
      }
      public static double Calc(double e_b1, double s_g, double d_f)
      {
         double result = MathEx.Min(e_b1, s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, e_b1, s_g, d_f, result);
         }
         return result;
      }

      private static void WriteToLog(double TimesFactor, double e_b1, double s_g, double d_f, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * (min({8}, {9}/2, 5*{10})) = {7} * (min({11}, {12}/2, 5*{13})) = {5}{14}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(80), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(78), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(65),
                  e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = min({7}, {8}/2, 5*{9}) = min({10}, {11}/2, 5*{12}) = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(80),
                  NomenclatureMembers.DisplayName(78), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(65),
                  e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Same limit as the beam-web class but without an e_b1 term: the smaller of s_g/2 and 5 * d_f.
   /// For example, s_g = 100 and d_f = 16 give 50. The result is logged under symbol 81 rather than
   /// 80.
   /// </summary>
   public class EqEndPlateSingleSideSupportingColumnWebEbDistance : EqEquation
   {
      public static double Calc(double TimesFactor, double s_g, double d_f)
      {
         // As in the beam-web class, scaling follows the minimum, so TimesFactor never changes
         // which term wins.
         double result = TimesFactor * MathEx.Min(s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, s_g, d_f, result);
         }
         return result;
      }
      public static double Calc(double s_g, double d_f)
      {
         double result = MathEx.Min(s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, s_g, d_f, result);
         }
         return result;
      }

      private static void WriteToLog(double TimesFactor, double s_g, double d_f, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * (min({8}/2, 5*{9})) = {7} * (min({10}/2, 5*{11})) = {5}{12}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(81), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(65),
                  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = min({7}/2, 5*{8}) = min({9}/2, 5*{10}) = {5}{11}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(81),
                  NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(65),
                  s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }

   /// <summary>
   /// Caps e_t1 at 5 * d_f; e_t1 = 90 with d_f = 16 gives min(90, 80) = 80. The result is logged
   /// under symbol 86, the one the shear transfer depth class prints for e_t, so this value can
   /// feed that calculation.
   /// </summary>
   public class EqEndPlateSingleSideSupportingEtDistance : EqEquation
   {
      public static double Calc(double TimesFactor, double e_t1, double d_f)
      {
         double result = TimesFactor * MathEx.Min(e_t1, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, e_t1, d_f, result);
         }
         return result;
      }
      public static double Calc(double e_t1, double d_f)
      {
         double result = MathEx.Min(e_t1, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, e_t1, d_f, result);
         }
         return result;
      }

      /// <summary>
      /// The templates mirror the column-web class, with e_t1 taking the place of s_g/2 as the
      /// first term of the minimum.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double e_t1, double d_f, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * (min({8}, 5*{9})) = {7} * (min({10}, 5*{11})) = {5}{12}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(86), TimesFactor.ToSmartString(DataType.Unitless),
                  NomenclatureMembers.DisplayName(87), NomenclatureMembers.DisplayName(65),
                  e_t1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = min({7}, 5*{8}) = min({9}, 5*{10}) = {5}{11}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureMembers.DisplayName(86),
                  NomenclatureMembers.DisplayName(87), NomenclatureMembers.DisplayName(65),
                  e_t1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }

}
