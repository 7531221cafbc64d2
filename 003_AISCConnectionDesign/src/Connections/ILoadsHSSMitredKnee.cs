using System;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Load table for a mitred hollow-section knee: P, V and Mp on the beam side (_1) and on the
	/// column side (_2).
	/// </summary>
	public interface ILoadsHSSMitredKnee
	{
		IStringColumn Description { get; }
		IQuantityColumn P_1 { get; }
		IQuantityColumn V_1 { get; }
		IQuantityColumn M_1p { get; }
		IQuantityColumn P_2 { get; }
		IQuantityColumn V_2 { get; }
		IQuantityColumn M_2p { get; }
	}

	/// <summary>
	/// Row shape for ILoadsHSSMitredKnee; P and V are forces and Mp is a moment on each side.
	/// </summary>
	public interface ILoadsHSSMitredKneeRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity P_1 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V_1 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M_1p { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity P_2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V_2 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M_2p { get; set; }
	}

	[Serializable]
	public class LoadsHSSMitredKneeRecord : ILoadsHSSMitredKneeRecord
	{
		public string Description { get; set; }
		public Quantity P_1 { get; set; }
		public Quantity V_1 { get; set; }
		public Quantity M_1p { get; set; }
		public Quantity P_2 { get; set; }
		public Quantity V_2 { get; set; }
		public Quantity M_2p { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsHSSMitredKneeRecord()
		{
			P_1 = (0.0).FromDataType(DataType.Force);
			V_1 = (0.0).FromDataType(DataType.Force);
			M_1p = (0.0).FromDataType(DataType.LinearMoment);
			P_2 = (0.0).FromDataType(DataType.Force);
			V_2 = (0.0).FromDataType(DataType.Force);
			M_2p = (0.0).FromDataType(DataType.LinearMoment);
		}
	}
}
