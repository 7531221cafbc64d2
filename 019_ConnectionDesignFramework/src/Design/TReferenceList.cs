using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Contains the references for a equation design log.
	/// </summary>
	public class TReferenceList
	{
		private const int EQUAL = 0;
		private const int MINOR = -1;
		private const int MAJOR = 1;
		
		// Stores a list of equations added to the log.
		private readonly List<TEquationData> mEquations;
		
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public TReferenceList()
		{
			// Crea un lista que almacena las ecuaciones del log
			mEquations = new List<TEquationData>();
		}

		/// <summary>
		/// Returns a design log.
		/// </summary>
		public RDesignLog DesignLog
		{
			get { return GetDesignLog(); }
		}
		
		/// <summary>
		/// Clear the design log. 
		/// </summary>
		public void Clear()
		{
			mEquations.Clear();
		}
		
		/// <summary>
		/// This method is used for testing purpose to compare equation priority, it should not be used.
		/// </summary>
		/// <param name="PriorityA">Un valor.</param>
		/// <param name="PriorityB">Un valor.</param>
		/// <returns>Retorna el valor del código de refenrencia.</returns>
		public int GetTopPriorityReferences_ComparePriority(PriorityType PriorityA, PriorityType PriorityB)
		{
			// Empieza con el caso mas sencillo: Ambos valores son iguales.
			if (PriorityA == PriorityB)
				return EQUAL;
			
			// Asume que Low no es un valor valido para hacer comparacion.
			// Por tal razon, si A o B tiene valor low, este va a ser superado por el otro.
			if (PriorityA == PriorityType.Low)
				return MINOR;
			else
			if (PriorityB == PriorityType.Low)
				return MAJOR;
			else
			{
				// Medium es mayor a High.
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
		/// The joined reference string holds every distinct non-empty reference at the highest rank
		/// found, in order of appearance, separated by ", ". The rank order is Medium &gt; High
		/// &gt; Low.
		/// </summary>
		private string GetTopPriorityReferences()
		{
			// Inicia el string resultado
			string Result = string.Empty;
			
			// Si no hay ecuaciones
			if (mEquations.Count == 0)
				return Result;
			
			int i;
			PriorityType CurrPri;
			
			// Crea la lista de referencias que se van a retornar
			SortedList<string, string> ResultList = new SortedList<string, string>();

			// Inicializa los valores que va a servir como tope en la comparación
			CurrPri = PriorityType.Low;
			// Where the first loop stops, i marks the first referenced equation. If none exists, i
			// equals Count and the second loop does nothing.
			i = 0;
			
			// Toma el foco en la referencia de la primera ecuación con referecia != string.Empty
			for (i = 0; i < mEquations.Count; i++)
			{
				if (mEquations[i].Reference != string.Empty)
				{
					Result = mEquations[i].Reference;
					ResultList.Add(mEquations[i].Reference, string.Empty);
					CurrPri = mEquations[i].Priority;
					break;
				}
			}
			
			// Choose the references with greater priority.
			// Escoje las referencias con mayor valor de prioridad
			for (int j = i + 1; j < mEquations.Count; j++)
			{
				if (mEquations[j].Reference != string.Empty)
				{
					// MAJOR, meaning the current rank is higher, is ignored. This leaves the
					// equation out of the result.
					switch(GetTopPriorityReferences_ComparePriority(CurrPri, mEquations[j].Priority))
					{
						case MINOR:
							// Clear the ResultList
							ResultList.Clear();
							
							// Assign the new refenece as first element of the list
							Result = mEquations[j].Reference;
							ResultList.Add(mEquations[j].Reference, string.Empty);
							
							// Assign the new priority as the top level
							CurrPri = mEquations[j].Priority;
							break;
							
						case EQUAL:
							// If the reference was added previously. It is not added
							// twice
							if (ResultList.IndexOfKey(mEquations[j].Reference) == -1)
							{
								ResultList.Add(mEquations[j].Reference, string.Empty);
								Result += ", " + mEquations[j].Reference;
							}
							break;
					}
				}
			}
			
			return Result;
		}
		
		private RDesignLog GetDesignLog()
		{
			return new RDesignLog(TEquationData.ToArray(mEquations), GetTopPriorityReferences());
		}
		
		/// <summary>
		/// Adds an equation to a target
		/// </summary>
		/// <param name="Target">Target of assignation</param>
		public void ExtractTo(TReferenceList Target)
		{
			// Moves rather than copies: this list is emptied after the equations are appended to
			// the target.
			for (int i = 0; i < mEquations.Count; i++)
				Target.AddEquation(mEquations[i]);
			Clear();
		}
		
		private void AddEquation(TEquationData Equation)
		{
			mEquations.Add(Equation);
		}
		
		/// <summary>
		/// Deliberately does nothing. Callers get no check from it.
		/// </summary>
		public void AssertIsEmpty()
		{
			
		}

		public void Add(string Equation, string Reference, PriorityType Priority)
		{
			// The incoming priority is mapped through this table by its integer value, so its enum
			// ordinals must stay within 0 to 2.
			PriorityType[] tmpPriority = new PriorityType [] {PriorityType.High, PriorityType.Medium, PriorityType.Low};
			
			AddEquation(new TEquationData(Equation,
			                              Reference,
			                              tmpPriority[(int)Priority]));
		}
	}
}
