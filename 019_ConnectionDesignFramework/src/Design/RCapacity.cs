using MathExtensions;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Este record almacena el valor máximo de una capacidad para un conjunto de valores y la carga crítica
	/// objeto de la capacidad máxima. El record tiene unos operadores para compararse para determinar cual es
	/// el valor máximo de la capacidad en el conjunto de valores.
	/// </summary>
	public class RCapacity
	{
		private readonly double mValue;
		private readonly double mSolicitation;
		private readonly int mCriticLoadID;
		private readonly string mCriticLoadDescription;
		private readonly RDesignLog mDesignLog;
		
		private readonly int mName;
		private readonly int mLocation;
		
		/// <summary>
		/// Create a capacity record object. It represents a design capacity.
		/// </summary>
		/// <param name="Capacity">Capacidad</param>
		/// <param name="Solicitation">Solicitación</param>
		/// <param name="CriticLoadID">Identificador de carga</param>
		/// <param name="CriticLoadDescription">Descripción</param>
		public RCapacity(double Capacity,
		                 double Solicitation,
		                 int CriticLoadID,
		                 string CriticLoadDescription,
		                 int Name,
		                 int Location,
		                 RDesignLog DesignLog)
		{
			mValue = Capacity;
			mSolicitation = Solicitation;
			mCriticLoadID = CriticLoadID;
			mCriticLoadDescription = CriticLoadDescription;
			mDesignLog = DesignLog;
			mName = Name;
			mLocation = Location;
		}
		
		public RCapacity(double Capacity,
		                 double Solicitation,
		                 int CriticLoadID,
		                 string CriticLoadDescription,
		                 int Name,
		                 int Location)
			: this(Capacity, Solicitation, CriticLoadID, CriticLoadDescription, Name, Location, null)
		{
		}

		/// <summary>
		/// Guards Ratio, which divides by Value. A zero or negative capacity should not be used to
		/// compute a ratio.
		/// </summary>
		public bool IsPossibleToCalculate()
		{
			return Value > MathEx.ZERO;
		}
		
		/// <summary>
		/// Capacity value.
		/// </summary>
		public double Value
		{
			get { return mValue; }
		}
		
		/// <summary>
		/// Solicitation value.
		/// </summary>
		public double Solicitation
		{
			get { return mSolicitation; }
		}
		
		/// <summary>
		/// Returns Solicitation / Value. This value represents the design ratio.
		/// </summary>
		public double Ratio
		{
			// Example: a solicitation of 30 over a capacity of 40 gives 0.75. A zero capacity
			// gives infinity or NaN.
			get { return mSolicitation / mValue; }
		}
		
		/// <summary>
		/// For solicitation factors, you can test a set of loads. This value represents the index of load in the set.
		/// </summary>
		public int CriticLoadID
		{
			get { return mCriticLoadID; }
		}
		
		/// <summary>
		/// Describes the critic load.
		/// </summary>
		public string CriticLoadDescription
		{
			get { return mCriticLoadDescription; }
		}
		
		public IDesignLog DesignLog
		{
			get { return mDesignLog; }
		}
		
		public int Name
		{
			get { return mName; }
		}
		
		public int Location
		{
			get { return mLocation; }
		}
		
		/// <summary>
		/// Compares the load ID, name and location exactly, and the solicitation and capacity
		/// within MathEx tolerance. The design log and description are ignored. Throws if Other is
		/// null.
		/// </summary>
		public bool Equals(RCapacity Other)
		{
			return (mCriticLoadID == Other.mCriticLoadID)
				&& (mName == Other.mName)
				&& (mLocation == Other.mLocation)
				&& MathEx.IsEqual(mSolicitation, Other.mSolicitation)
				&& MathEx.IsEqual(mValue, Other.mValue);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			
			if (!(obj is RCapacity))
				return false;
			
			RCapacity Other = (RCapacity)obj;
			
			return Equals(Other);
		}
		
		/// <summary>
		/// Hashes only the integer fields. The tolerance-compared doubles are left out so that
		/// equal objects still share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (((mCriticLoadID.GetHashCode() * 31) + mName.GetHashCode()) * 31) + mLocation.GetHashCode();
		}
	
		/// <summary>
		/// The comparisons use Ratio, not capacity value, so the "greater" record is the more
		/// critical one. The operators dereference both sides without a null check.
		/// </summary>
		public static bool operator > (RCapacity C1, RCapacity C2)
		{
			return DesignCalculator.IsRatioGreaterThan(C1.Ratio, C2.Ratio);
		}
		
		public static bool operator < (RCapacity C1, RCapacity C2)
		{
			return DesignCalculator.IsRatioLessThan(C1.Ratio, C2.Ratio);
		}
		
		public static bool operator >= (RCapacity C1, RCapacity C2)
		{
			// Ties within MathEx tolerance count as equal. Otherwise a raw comparison is used,
			// unlike the strict operators, which go through DesignCalculator.
			return MathEx.IsEqual(C1.Ratio, C2.Ratio) || (C1.Ratio > C2.Ratio);
		}
		
		public static bool operator <= (RCapacity C1, RCapacity C2)
		{
			return MathEx.IsEqual(C1.Ratio, C2.Ratio) || (C1.Ratio < C2.Ratio);
		}
	}
}
