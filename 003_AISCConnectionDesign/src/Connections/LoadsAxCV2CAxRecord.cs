using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// One row of the ILoadsAxCV2CAxRecord load table, as the load grid's view model hands it back to the table.
	/// </summary>
	[Serializable]
	public class LoadsAxCV2CAxRecord : ILoadsAxCV2CAxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsAxCV2CAxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
