/*
 * Holds one load row: a description plus three quantities. The constructor sets the three
 * quantities to zero, in Force, DPM and Force units, while Description stays null.
 */
using System;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
	[Serializable]
	public class LoadsCM3CV2CAxRecord : ILoadsCM3CV2CAxRecord
	{
		#region ILoadsCM3CV2CAxRecord Members

		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity M33 { get; set; }

		public Quantity V22 { get; set; }

		#endregion

		public LoadsCM3CV2CAxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Force);
			M33 = (0.0).FromDataType(DataType.DPM);
			V22 = (0.0).FromDataType(DataType.Force);
		}
	}
}
