using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// One row of the ILoadsV2M3M2AxRecord load table, as the load grid's view model hands it back to the table.
	/// </summary>
	[Serializable]
	public class LoadsV2M3M2AxRecord : ILoadsV2M3M2AxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public Quantity M22 { get; set; }

		public Quantity M33 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsV2M3M2AxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
			M22 = (0.0).FromDataType(DataType.QdoubleMoment);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
