using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Column load table with axial force, moment and shear; the shear is named V22 here.
	/// </summary>
	public interface ILoadsCM3CV2CAx
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn M33 { get; }
		IQuantityColumn V22 { get; }
	}

	/// <summary>
	/// Row shape for ILoadsCM3CV2CAx.
	/// </summary>
	public interface ILoadsCM3CV2CAxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M33 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V22 { get; set; }
	}
}
