/*
 * Holds a named capacity value, whether it was obtained, and the log of equations recorded while
 * computing it. KeepMinimumBetween lets a running value keep the smallest of several.
 */
namespace ConnectionDesignFramework.Design
{
	public struct RGeneralCapacity
	{
		private int FName;
		private double FValue;
		private bool FHasValue;
		private RDesignLog FDesignLog;
		
		public RGeneralCapacity(int Name, int MaxRow, int MinRow, TRowCapacityFunction CapacityFunction)
		{
			// Cleared first so the snapshot taken after the call holds only the equations this
			// function adds; both steps do nothing when ReferencesStorage is disabled.
			ReferencesStorage.Clear();
			FName = Name;
			FHasValue = CapacityFunction(MaxRow, MinRow, out FValue);
			FDesignLog = new RDesignLog(ReferencesStorage.DesignLog);
		}
		
		public RGeneralCapacity(int Name, double Value, RDesignLog DesignLog)
		{
			FName = Name;
			FHasValue = true;
			FValue = Value;
			FDesignLog = new RDesignLog(DesignLog);
		}
		
		/// <summary>
		/// Retorna verdadero si capacidad fue asignada.
		/// </summary>
		public bool KeepMinimumBetween(RGeneralCapacity Capacity)
		{
			bool Result = false;
			
			// Ties replace too: 5 against 5 copies the other's fields and returns true; HasValue
			// is not consulted.
			if (!(FValue < Capacity.Value))
			{
				Result = true;
				FName = Capacity.FName;
				FValue = Capacity.FValue;
				FDesignLog = Capacity.FDesignLog;
				FHasValue = Capacity.FHasValue;
			}
			
			return Result;
		}
		
		public void Substract(double Value)
		{
			FValue = FValue - Value;
		}
		
		public int Name
		{
			get { return FName; }
		}
		
		public double Value
		{
			get { return FValue; }
		}
		
		public bool HasValue
		{
			get { return FHasValue; }
		}
		
		public RDesignLog DesignLog
		{
			get { return FDesignLog; }
		}
	}
}
