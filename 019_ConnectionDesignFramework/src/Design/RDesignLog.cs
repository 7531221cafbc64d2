using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Represents the log of design. Contains the equations of design and the topest level references.
	/// </summary>
	public class RDesignLog : IDesignLog
	{
		// Almacena las referencias mayores de la lista de ecuaciones de diseño
		private readonly string mReferences;
		
		// Almacena la lista de ecuaciones
		private readonly IEquation[] mEquations;
		
		/// <summary>
		/// Creates a new design log structure with equations.
		/// </summary>
		public RDesignLog(IEquation[] Equations, string References)
		{
			mEquations = Equations;
			mReferences = References;
		}
		
		/// <summary>
		/// Shares the source's equation array and does not copy it.
		/// </summary>
		public RDesignLog(RDesignLog Source) : this(Source.mEquations, Source.mReferences)
		{
		}
		
		/// <summary>
		/// Creates a new design log structure without equations.
		/// </summary>
		public RDesignLog(string References) : this(null, References)
		{
		}
		
		/// <summary>
		/// Join two design logs.
		/// </summary>
		public static RDesignLog operator + (RDesignLog log1, RDesignLog log2)
		{
			List<IEquation> mResult;
			string NewReferences;
			
			// A log with a null equation array, as logs built from references only have, adds
			// no equations.
			mResult = new List<IEquation>((log1.mEquations == null ? 0 : log1.mEquations.Length) + (log2.mEquations == null ? 0 : log2.mEquations.Length));
			
			if (log1.mEquations != null)
				foreach (IEquation Equation in log1.mEquations)
					mResult.Add(Equation);
			
			if (log2.mEquations != null)
				foreach (IEquation Equation in log2.mEquations)
					mResult.Add(Equation);
			
			// Example: references "A" and "B" give "A; B". Empty references still leave the
			// separator.
			NewReferences = string.Format("{0}; {1}", log1.mReferences, log2.mReferences);

			return new RDesignLog(mResult.ToArray(), NewReferences); 
		}
		
		/// <summary>
		/// Top level references of the design equations
		/// </summary>
		public string References
		{
			get { return mReferences; }
		}
		
		/// <summary>
		/// Almacena la lista de equations para ser usadas posteriormente en la elaboración de reportes y in-situ
		/// </summary>
		public IEquation[] Equations
		{
			get { return mEquations; }
		}
	}
}
