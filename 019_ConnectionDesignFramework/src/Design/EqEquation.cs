using System;
using MathExtensions;

namespace ConnectionDesignFramework.Design
{
	public class EqEquation
	{
		/// <summary>
		/// The times factor that leaves a result unchanged.
		/// </summary>
		public const double Times1 = 1.0;

		/// <summary>
		/// The shared formatting tokens of an equation template's slots {0} to {5}, and the wrappers
		/// of a value that is shown as the template's result.
		/// </summary>
		public const string strSubstitute = "~*s~";
		public const string strResult = "~*S~";
		public const string str_Unit1 = "~Unit1~";
		public const string strSymbol = "~symbol~";
		public const string strStartItal = "~*I~";
		public const string strEndBold = "~*B~";
		public const string strStartResult = "{2}[";
		public const string strEndResult = "]{2}";

		private static PriorityType ConvertEquationPriorityToPriority(EQuationPriority Priority)
		{
			switch(Priority)
			{
				case EQuationPriority.High:
					return PriorityType.High;

				case EQuationPriority.Medium:
					return PriorityType.Medium;
					
				case EQuationPriority.Low:
					return PriorityType.Low;
					
				// Unknown priorities fall back to Low, which ranks last when references are
				// chosen.
				default:
					return PriorityType.Low;
			}
		}
		
		/// <summary>
		/// Formats twice, so placeholders produced by the first pass are filled by the same values.
		/// A literal brace left over from the first pass will throw FormatException.
		/// </summary>
		private static string GetFormatedEquation(string EquationFormat, params object[] Values)
		{
			return string.Format(string.Format(EquationFormat, Values), Values);
		}

		public static bool IsLogginActive() 
		{
			return ReferencesStorage.Enabled;
		}
		
		/// <summary>
		/// True only when the absolute factor exceeds 1 by more than MathEx.ZERO. Negative factors
		/// are compared by size, and factors below 1 never qualify.
		/// </summary>
		public static bool MustApplyTimesFactor(double TimesFactor)
		{
			return (Math.Abs(TimesFactor) - 1.0) > MathEx.ZERO;
		}
		
		public static void AddEquationToLog(string EquationFormat, string[] Values, string Reference = "", EQuationPriority Priority = EQuationPriority.Low)
		{
			// Cuando el log no es activo no hace nada.
			if(!IsLogginActive())
				return;
			
			ReferencesStorage.AddEquation(GetFormatedEquation(EquationFormat, Values), Reference, ConvertEquationPriorityToPriority(Priority));
		}
		
		public static void AddEquationToLog(string EquationFormat, object[] Values, string Reference = "", EQuationPriority Priority = EQuationPriority.Low)
		{
			if(!IsLogginActive())
				return;
			
			ReferencesStorage.AddEquation(GetFormatedEquation(EquationFormat, Values), Reference, ConvertEquationPriorityToPriority(Priority));
		}
		
		public static void AddEquationToLog(string EquationFormat, string[] Values, int Reference, EQuationPriority Priority = EQuationPriority.Low)
		{
			if(!IsLogginActive())
				return;
			
			ReferencesStorage.AddEquation(GetFormatedEquation(EquationFormat, Values), Reference, ConvertEquationPriorityToPriority(Priority));
		}

		/// <summary>
		/// Equations that write their own text: "{{r}}" is the result, shown bold; "{0}" opens and
		/// closes a superscript; any other "{...}" holds a symbol ("Index_x", "Symbol_x") or a value
		/// ("$v" for a factor), shown without the braces and prefix. The text is logged as built, with
		/// no format pass. Priority is an EQuationPriority value (2 = Low).
		/// </summary>
		public static void AddEquationToLog(string Equation, string Reference, int Priority = (int)EQuationPriority.Low)
		{
			if(!IsLogginActive())
				return;

			string text = System.Text.RegularExpressions.Regex.Replace(Equation, @"\{\{(.*?)\}\}", EquationStyles.BOLD + "$1" + EquationStyles.BOLD);
			text = text.Replace("{0}", EquationStyles.SUPERSCRIPT);
			text = System.Text.RegularExpressions.Regex.Replace(text, @"\{\$?(?:Index_|Symbol_)?([^{}]*)\}", "$1");
			ReferencesStorage.AddEquation(text, Reference, ConvertEquationPriorityToPriority((EQuationPriority)Priority));
		}

		/// <summary>
		/// The placeholder form under the names some equations use; the values come formatted, so
		/// decimals is not read again here.
		/// </summary>
		public static void AddEquationToLog(string caption, string[] parameters, int decimals, EQuationPriority priority, string referenceName = "")
		{
			AddEquationToLog(caption, parameters, referenceName, priority);
		}

		public static void AddEquationToLog(string EquationFormat, params object[] Args)
		{
			if(!IsLogginActive())
				return;

			int n = Args.Length;
			EQuationPriority Priority = EQuationPriority.Low;
			if(n > 0 && Args[n - 1] is EQuationPriority)
				Priority = (EQuationPriority)Args[--n];
			object Reference = n > 0 ? Args[--n] : "";
			string[] Values = new string[n];
			for(int i = 0; i < n; i++)
				Values[i] = Convert.ToString(Args[i]);

			if(Reference is int)
				AddEquationToLog(EquationFormat, Values, (int)Reference, Priority);
			else
				AddEquationToLog(EquationFormat, Values, Convert.ToString(Reference), Priority);
		}
	}
}
