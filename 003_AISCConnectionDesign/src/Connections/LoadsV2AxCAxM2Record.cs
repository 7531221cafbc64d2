using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// One row of the ILoadsV2AxCAxM2Record load table, as the load grid's view model hands it back to the table.
	/// </summary>
	[Serializable]
	public class LoadsV2AxCAxM2Record : ILoadsV2AxCAxM2Record
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColM22 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsV2AxCAxM2Record()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColM22 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
