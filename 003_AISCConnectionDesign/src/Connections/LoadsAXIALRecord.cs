using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// One row of the ILoadsAXIALRecord load table, as the load grid's view model hands it back to the table.
	/// </summary>
	[Serializable]
	public class LoadsAXIALRecord : ILoadsAXIALRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsAXIALRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
