using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesign.Connections
{
	/// <summary>
	/// Same settings as the BCF tubular knee, for the column-web variant.
	/// </summary>
	public interface ITubularMitredKneeBCW : IConnection
	{
		LoadsHSSMitredKnee Loads { get; }
		WeldingCategory WeldCategory { get; set; }        // Weld category as defined in AS 4100-1998
		/// <summary>
		/// The plate settings below apply only when this is true.
		/// </summary>
		bool IncludeStiffeningPlate { get; set; }
		string BeamSection { get; set; }        // The section name of the beam member
		string BeamMaterial { get; set; }        // Material grade of the beam member
		/// <summary>
		/// Plain double with no unit attached.
		/// </summary>
		double BeamSlopeAngle { get; set; }        // The angle of beam section with respect to horizontal
		SectionRotationAngle BeamRotation { get; set; }        // Section rotation about its centreline RotateLEFT or NoRotation
		string SupportSection { get; set; }        // The section name of the support member
		string SupportMaterial { get; set; }        // Material grade of the support member
		/// <summary>
		/// One plate set covers either the end plate or the reinforcing plates.
		/// </summary>
		string PlateMaterial { get; set; }        // [vc2]Material grade of the reinforcing/PLATE
		PlateComponentType PlateComponentType { get; set; }
		Quantity PlateLength { get; set; }
		Quantity PlateWidth { get; set; }
		Quantity PlateThickness { get; set; }        // [vc4.2]Thickness of end plate or Reinforcing plate
		string Weld { get; set; }        // [vc5.2]Weld type along the section for FlameCut/Sheared plates
		Quantity WeldSize { get; set; }        // [vc5.2]Leg size along section for FlameCut/Sheared plates
	}
}
