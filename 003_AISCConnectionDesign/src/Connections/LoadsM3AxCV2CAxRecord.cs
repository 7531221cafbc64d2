using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// One row of the ILoadsM3AxCV2CAxRecord load table, as the load grid's view model hands it back to the table.
	/// </summary>
	[Serializable]
	public class LoadsM3AxCV2CAxRecord : ILoadsM3AxCV2CAxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity M33 { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsM3AxCV2CAxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
