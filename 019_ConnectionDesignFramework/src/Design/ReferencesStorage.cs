using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Maneja una lista de pilas de está manera administra los papeles de registrar todu el tiempo las comparaciones
	/// y luego cuales son las de mayor prioridad en la validación de la capacidad. Es de uso del desarrollador para
	/// controlar estas dos situaciones.
	/// </summary>
	public static class ReferencesStorage
	{
		// Registro de las referencias
		public class TReferenceList
		{
			private const int EQUAL = 0;
			private const int MINOR = -1;
			private const int MAJOR = 1;
			
			/// <summary>
			/// Compares two equation priorities.
			/// </summary>
			/// <param name="PriorityA">Un valor.</param>
			/// <param name="PriorityB">Un valor.</param>
			/// <returns>Retorna el valor del código de refenrencia.</returns>
			private int GetTopPriorityReferences_ComparePriority(PriorityType PriorityA, PriorityType PriorityB)
			{
				// Empieza con el caso mas sencillo: Ambos valores son iguales.
				if (PriorityA == PriorityB)
					return EQUAL;
				
				// Assume that low is not a valid value for comparison; if any of the argumente has low priority, the other argument has
				// a greater priority
				if (PriorityA == PriorityType.Low)
					return MINOR;
				else
				if (PriorityB == PriorityType.Low)
					return MAJOR;
				else
				{
					// Medium is greater than High
					if (PriorityA == PriorityType.Medium)
						return MAJOR;
					else
					if (PriorityB == PriorityType.Medium)
						return MINOR;
					else
						return EQUAL;
				}
			}
			
			/// <summary>
			/// Uses the same selection as the public TReferenceList. Medium outranks High, Low is
			/// superseded by either, and ties are joined without duplicates.
			/// </summary>
			private string GetTopPriorityReferences()
			{
				if (FEquations.Count == 0)
					return string.Empty;
				
				// Inicia el string resultado
				string Result = string.Empty;
				
				// Create a list of results
				HashSet<string> ResultList = new HashSet<string>();
				
				// Inicia los valores que va a servir como tope en la comparación
				PriorityType CurrPri = PriorityType.Low;
				int i = 0;
				
				// Toma el foco en la referencia de la primera ecuación con referencia != string.Empty
				for (i = 0; i < FEquations.Count; i++)
				{
					if (FEquations[i].Reference != string.Empty)
					{
						Result = FEquations[i].Reference;
						ResultList.Add(FEquations[i].Reference);
						CurrPri = FEquations[i].Priority;
						break;
					}
				}
				
				// Choose the references with greater priority.
				for (int j = i + 1; j < FEquations.Count; j++)
				{
					if (FEquations[j].Reference != string.Empty)
					{
						switch(GetTopPriorityReferences_ComparePriority(CurrPri, FEquations[j].Priority))
						{
							case MINOR:
								// Clear the ResultList
								ResultList.Clear();
								
								// Assign the new refenece as first element of the list
								Result = FEquations[j].Reference;
								ResultList.Add(FEquations[j].Reference);
								
								// Assign the new priority as the top level
								CurrPri = FEquations[j].Priority;
								break;
								
							case EQUAL:
								// If the reference was added previously. It is not added
								// twice
								if (!ResultList.Contains(FEquations[j].Reference))
								{
									ResultList.Add(FEquations[j].Reference);
									Result += ", " + FEquations[j].Reference;
								}
								break;
						}
					}
				}
				
				return Result;
			}
			
			private RDesignLog GetDesignLog()
			{
				return new RDesignLog(TEquationData.ToArray(FEquations), GetTopPriorityReferences());
			}
			
			/// <summary>
			/// Limpia el registro.
			/// </summary>
			public void Clear()
			{
				FEquations.Clear();
			}
			
			/// <summary>
			/// Agrega una ecuación al registro.
			/// </summary>
			/// <param name="Equation">Ecuación a agregar al registro.</param>
			public void AddEquation(TEquationData Equation)
			{
				FEquations.Add(Equation);
			}
			
			public void Add(string Equation, string Reference, PriorityType Priority)
			{
				AddEquation(new TEquationData(Equation, Reference, Priority));
			}
			
			/// <summary>
			/// Unlike ExtractTo, this leaves the source list intact.
			/// </summary>
			public void CopyTo(TReferenceList Target)
			{
				for (int i = 0; i < FEquations.Count; i++)
					Target.AddEquation(FEquations[i]);
			}
			
			public RDesignLog DesignLog
			{
				get { return GetDesignLog(); }
			}
			
			// Almacena una lista de ecuaciones
			private readonly List<TEquationData> FEquations = new List<TEquationData>();
		}

		/// <summary>
		/// Collects each complete "[...]" group in order, brackets included. Scanning stops early
		/// at a nested '[' or at a ']' with nothing open. Example: "X [a] [b]" yields "[a]" and
		/// "[b]".
		/// </summary>
		private static void ExtractReferences(string Reference, out string[] SubReferences)
		{
			List<string> SubReferenceList = new List<string>();
			string CurrentReference = string.Empty;
			
			bool IsOpened = false;
			
			foreach(char ss in Reference)
			{
				// A '[' while a group is still open counts as malformed nesting, and the groups
				// found so far are returned.
				if (ss == '[' && CurrentReference != string.Empty)
				{
					SubReferences = SubReferenceList.ToArray();
					return;
				}
				
				if (ss == ']' && CurrentReference == string.Empty)
				{
					SubReferences = SubReferenceList.ToArray();
					return;
				}
				
				if (ss == '[') IsOpened = true;
				if (ss == ']')
				{
					CurrentReference += ss.ToString();
					SubReferenceList.Add(CurrentReference);
					CurrentReference = string.Empty;
					IsOpened = false;
				}
				
				if (IsOpened)
					CurrentReference += ss.ToString();
			}

			SubReferences = SubReferenceList.ToArray();
		}
		
		public delegate bool TOnModifyPriority(int Index, ref PriorityType Priority);
		
		// Stores the other references
		private static readonly List<string> mOtherReferences = new List<string>();

		private static bool FEnabled = false;
		private static readonly Stack<TReferenceList> FData;
		
		/// <summary>
		/// The stack always starts with one base list, so GetCurrent has something to peek even
		/// before any Push.
		/// </summary>
		static ReferencesStorage()
		{
			FData = new Stack<TReferenceList>();
			FData.Push(new TReferenceList());
			FEnabled = false;
		}
		
		public static TReferenceList GetCurrent()
		{
			return FData.Peek();
		}

		public static void Clear()
		{
			if (!FEnabled)
				return;
			
			GetCurrent().Clear();
		}
		
		public static void ClearOtherReferences()
		{
			mOtherReferences.Clear();
		}
		
		public static void Push()
		{
			if(!FEnabled)
				return;
			
			FData.Push(new TReferenceList());
		}
		
		public static void Pop(bool copyToPrevious)
		{
			if(!FEnabled)
				return;
			
			// Stack.Pop throws once the stack is empty, so an extra Pop can remove the base list
			// and make later calls fail.
			TReferenceList PopList = FData.Pop();
			
			// When copyToPrevious is false, the scope's equations are discarded.
			if (copyToPrevious)
				PopList.CopyTo(GetCurrent());
		}
		
		public static void AddEquation(string Equation, string Reference = "", PriorityType Priority = PriorityType.Low)
		{
			if (!FEnabled)
				return;
			
			GetCurrent().Add(Equation, Reference, Priority);
			string[] tmpSubReferences;
			// The global list of other references keeps bracketed groups across all scopes and is
			// never cleared by Clear or Pop, only by ClearOtherReferences.
			ExtractReferences(Reference, out tmpSubReferences);
			
			foreach(string SubReference in tmpSubReferences)
			{
				if (!mOtherReferences.Contains(SubReference))
					mOtherReferences.Add(SubReference);
			}
		}
		
		public static void AddEquation(string Equation, int Reference, PriorityType Priority)
		{
			if (!FEnabled)
				return;
			
			// Integer references are wrapped, for example 12 becomes "[12]", to match the
			// bracketed form collected from string references.
			string FormatReference = string.Format("[{0}]", Reference.ToString());
			GetCurrent().Add(Equation, FormatReference, Priority);
			
			if (!mOtherReferences.Contains(FormatReference))
				mOtherReferences.Add(FormatReference);
		}

		public static RDesignLog DesignLog
		{
			get
			{
				// While logging is disabled, callers still get a non-null log, but its Equations
				// array is null.
				if (!FEnabled)
					return new RDesignLog(string.Empty);
				
				return GetCurrent().DesignLog;
			}
		}
		
		public static bool Enabled
		{
			get { return FEnabled; }
			set { FEnabled = value; }
		}
		
		public static string[] OtherReferences
		{
			get { return mOtherReferences.ToArray(); }
		}
	}
}
