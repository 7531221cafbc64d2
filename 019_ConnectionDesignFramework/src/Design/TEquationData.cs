using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Contains a design equation and a priority.
	/// </summary>
	public class TEquationData
	{
		// Ecuaciones
		private readonly string FEquation;
		
		// Referencias
		private readonly string FReference;
		
		// Prioridad
		private readonly PriorityType FPriority;
		
		/// <summary>
		/// Create a new record to save equation data.
		/// </summary>
		/// <param name="Equation">Design equation with values</param>
		/// <param name="Reference">Reference of the equation</param>
		/// <param name="Priority">Priority of the equation.</param>
		public TEquationData(string Equation, string Reference, PriorityType Priority)
		{
			FEquation = Equation;
			FReference = Reference;
			FPriority = Priority;
		}
		
		/// <summary>
		/// Design equation
		/// </summary>
		public string Equation
		{
			get { return FEquation; }
		}
		
		/// <summary>
		/// Equation reference guide
		/// </summary>
		public string Reference
		{
			get { return FReference; }
		}
		
		/// <summary>
		/// The priority of the equation. Highest priority equations must be shown as report priority.
		/// </summary>
		public PriorityType Priority
		{
			get { return FPriority; }
		}
		
		/// <summary>
		/// Converts a list of equations to an array of equations.
		/// </summary>
		public static IEquation[] ToArray(List<TEquationData> equationsList)
		{
			// A null list gives null, not an empty array.
			if (equationsList == null)
				return null;
			
			IEquation[] resultList = new IEquation[equationsList.Count];
			
			for (int i = 0; i < equationsList.Count; i++)
			{
				// Each entry becomes an REquation, which keeps the text and reference but not the
				// priority.
				resultList[i] = new REquation(equationsList[i]);
			}
			
			return resultList;
		}
	}
}
