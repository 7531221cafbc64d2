using System.Collections.Generic;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Strores the list of warnings during connection design. There are two lists: Geometry and Design warnings.
	/// You can add repeated warnings and the object handles the workouts to avoid repeated warning. The user should not
	/// worry about the contents of the collection of warnings.
	/// </summary>
	public class Warnings
	{
		// La lista de advertencias
		private readonly HashSet<Warning> mDesign = new HashSet<Warning>();
		/// <summary>
		/// Design and geometry warnings are kept in separate sets, so the same owner and ID can
		/// appear once in each.
		/// </summary>
		private readonly HashSet<Warning> mGeometry = new HashSet<Warning>();

		/// <summary>
		/// Matches owners by reference identity, not Equals. A different but equal owner object
		/// gets no warnings.
		/// </summary>
		private int[] GetArray(HashSet<Warning> Warnings, object Owner)
		{
			List<int> tmpList = new List<int>(Warnings.Count);
			
			foreach (Warning tmpWarning in Warnings)
			{
				if (tmpWarning.Owner == Owner)
					tmpList.Add(tmpWarning.ID);
			}
			
			return tmpList.ToArray();
		}
		
		/// <summary>
		/// Duplicates are dropped according to Warning's equality. The Contains check makes a
		/// repeated add a no-op.
		/// </summary>
		public void Add(HashSet<Warning> List, object Owner, int ID)
		{
			Warning tmpWarning = new Warning(Owner, ID);
			
			if (List.Contains(tmpWarning))
				return;
			else
				List.Add(tmpWarning);
		}
		
		/// <summary>
		/// Warning types other than Design and Geometry are ignored.
		/// </summary>
		public void Add(object Owner, int ID, WarningTypes WarningType)
		{
			switch(WarningType)
			{
				case WarningTypes.Design:
					Add(mDesign, Owner, ID);
					break;
				case WarningTypes.Geometry:
					Add(mGeometry, Owner, ID);
					break;
			}
		}
		
		public int Total
		{
			get { return mDesign.Count + mGeometry.Count; }
		}
		
		public int[] ToArray(WarningTypes WarningType, object Owner)
		{
			switch(WarningType)
			{
				case WarningTypes.Design:
					return GetArray(mDesign, Owner);
				case WarningTypes.Geometry:
					return GetArray(mGeometry, Owner);
			}
			// Reached only for a warning type outside the two handled lists.
			return null;
		}
	}
}
