/*
 * Defines a bearing-pad connection's inputs over IConnection: a read-only load set plus beam,
 * support, end-plate, bolt and pad properties. The interface sets no ordering, ranges or defaults.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
	#region BearingPadBCF
	public interface IBearingPadBCF : IConnection
	{
		/// <summary>
		/// Get-only, so callers cannot swap the load set through the interface.
		/// </summary>
		LoadsV2 Loads { get; }
		string BeamSection { get; set; }
		string BeamPlateMaterial { get; set; }
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		string SupportSection { get; set; }
		string SupportPlateMaterial { get; set; }
		bool ColumnEnd { get; set; }
		BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		string EndPlateMaterial { get; set; }
		Quantity EndPlateLength { get; set; }
		Quantity EndPlateWidth { get; set; }
		Quantity EndPlateThickness { get; set; }
		string EndPlateWeld { get; set; }
		Quantity EndPlateWeldSize { get; set; }
		bool EndPlateWeldAcrossBeamFlanges { get; set; }
		Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
		/// <summary>
		/// End-plate bolts are given by a bolt string, a distance to the beam flange and a
		/// horizontal spacing, with no row or column counts.
		/// </summary>
		string EndPlateBolts { get; set; }
		Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
		Quantity EndPlateBoltsSpaH { get; set; }
		string BearingPadMaterial { get; set; }
		Quantity BearingPadLength { get; set; }
		Quantity BearingPadWidth { get; set; }
		Quantity BearingPadThickness { get; set; }
		string BearingPadWeld { get; set; }
		Quantity BearingPadWeldSize { get; set; }
		bool BearingPadWeldAcrossPadBottom { get; set; }
	}
	#endregion
}
