using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Settings for a seated beam connection to a support. The seat can be an angle or a tee/plate,
	/// and a top angle restrains the top flange.
	/// </summary>
	public interface ISeatedBCF : IConnection
	{
		/// <summary>
		/// Read-only here: callers change the contents of the loads object and cannot assign a new
		/// one.
		/// </summary>
		LoadsV2 Loads { get; }
		ElementEdgeType EdgeType { get; set; }        // Hot rolled or Flame cut/Sheared
		bool IsCorrosionExposed { get; set; }        // Is the connection corrosion exposed?
		bool ThreadsIncludedInShearPlane { get; set; }        // Are threads included in shear plane?
		WeldingCategory WeldCategory { get; set; }        // Weld category as defined in AS4100 table 9.5.1(B)
		string BeamSection { get; set; }        // Section of the beam, Universal Steel Beams
		string BeamMaterial { get; set; }        // Material of the beam, Grade 250, Grade 300, Grade 350
		Quantity HorizontalEccentricity { get; set; }        // [Travel] The underside of supported member to end of beam web
		Quantity Setback { get; set; }        // [Setback] The natural gap to fix the sloping finger plate
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }        // Section is inverted or erected
		string SupportSection { get; set; }        // Section of the column to which the beam will be attached
		string SupportMaterial { get; set; }        // Material of the column, Grade 250, Grade 300, Grade 350
		BuiltUpIFlangePosition SupportFlangePosition { get; set; }        // Section is inverted or erected
		bool ColumnEnd { get; set; }        // Is the connection on the column end
		/// <summary>
		/// The connector type decides which seat group applies: the SeatAngle and Angle settings or
		/// the TeeSeat and TeePlate settings. Values in the other group stay stored.
		/// </summary>
		SeatConnectorType ConnectorType { get; set; }        // Whether an angle is used for the seat connection.
		string SeatAngleSection { get; set; }        // The grade of steel
		string SeatAngleMaterial { get; set; }        // The grade of steel
		bool AngleShortSideOnBeam { get; set; }        // Boolean indicating if the angle is connected to the beam by its short leg or not.
		Quantity AngleLengthWhenWelded { get; set; }        // [vc7 length] The length of the angle when seat angle is welded to the beam
		bool HasAngleStiffener { get; set; }        // Boolean indicating if the angle has a plate stiffener
		Quantity StiffenerThickness { get; set; }        // [vc1 Stiffeners Thickness] The thickness of the plate stiffener
		string SeatStiffenerMaterial { get; set; }        // The grade of steel
		string SeatStiffenerWeldToPlate { get; set; }        // The of welding of the seat plate to the stiffener plate
		Quantity SeatStiffenerWeldSize { get; set; }        // [vc1 Welds Thickness] The thickness of the weld connecting the stiffener to the seat plate
		Quantity TeeSeatPlateWidth { get; set; }        // [vc5 width] Width of the plate that is used as the seat (outstanding leg)
		Quantity TeeSeatPlateLength { get; set; }        // [vc5 length] Length of the plate that is used as the seaT(beam web length)
		Quantity TeeSeatPlateThickness { get; set; }        // [vc5 thickness] Thickness of the plate that is used as the seat
		Quantity TeePlateVerticalDepth { get; set; }        // [vc5 depth] Depth of the vertical length of the plate
		Quantity TeePlateVerticalThickness { get; set; }        // [vc5 thickness] Thickness of the plate that is bolted to the support
		/// <summary>
		/// When the support connection is bolted, the SupportBolts settings apply; when it is
		/// welded, SupportWeld and SupportWeldSize apply.
		/// </summary>
		ConnectionTypes SupportConnectionType { get; set; }        // Type of connection at the support, Bolted or Welded
		string SupportBolts { get; set; }        // The fastener type and size
		/// <summary>
		/// Row and column counts are separate integers, so the number of support bolts is their
		/// product, for example 3 × 2 = 6.
		/// </summary>
		int SupportBoltsNrow { get; set; }        // Number of bolts in each column
		int SupportBoltsNcol { get; set; }        // Number of bolts in each row
		Quantity SupportBoltsSpaH { get; set; }        // [vc4 space] The horizontal distance between centre lines of two adjacent bolts
		Quantity SupportBoltsSpaV { get; set; }        // [vcb Space] The vertical distance between centre lines of two adjacent bolts
		Quantity AngleSupportBoltsLeH { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the horizontal direction
		Quantity AngleSupportBoltsLeV { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the vertical direction
		/// <summary>
		/// There are two hole-type and slot pairs for the support connection: one for the angle
		/// seat and one for the seat angle or tee/plate connection. Check the connector type before
		/// choosing which pair to edit.
		/// </summary>
		HoleTypes AngleSupportBoltsHoleType { get; set; }        // The hole preparation technique for back connected angle
		SlotDirection AngleSupportBoltsVertSlot { get; set; }        // The direction of the section when the hole preparation technique is oversized or slotted holes
		HoleTypes SupportBoltsHoleType { get; set; }        // The hole preparation technique for back connection within the seat angle or tee/plate
		SlotDirection SupportBoltsVertSlot { get; set; }        // The direction of the section when the hole preparation technique is oversized or slotted holes
		string SupportWeld { get; set; }        // Istore.WeldType's enum name [The name of electrode]
		Quantity SupportWeldSize { get; set; }        // [vc7 weld leg] The leg length of weld connecting the angle to the support
		/// <summary>
		/// Bolt, weld and section choices are stored by name, so a renamed catalogue entry no
		/// longer matches what is stored here.
		/// </summary>
		string BeamBolts { get; set; }        // Stored as the Istore.Bolt Name, [vc4 Fastener], The size of bolt(s) used when connected to the beam
		Quantity BeamBoltsSpaH { get; set; }        // [vc4 space] The horizontal spacing of the bolts.
		AngleLocation TopAngleLocation { get; set; }        // Where the angle is placed, ANGLE_ON_BEAM or ANGLE_ON_SUPPORT
		string TopAngleSection { get; set; }        // Section of the angle which connects the top flange of the beam to the support
		string TopAngleMaterial { get; set; }        // Material of the angle
		Quantity TopAngleLengthWhenWelded { get; set; }        // [vc7 Php length] The length of the top angle when connected to a welded end
		bool TopAngleShortSideOnBeam { get; set; }        // Determins if the shortside of teh angle is on the beam
		/// <summary>
		/// The top angle has two independent connection types, one at the beam and one at the
		/// support, and each chooses between its own bolt group and its own weld.
		/// </summary>
		ConnectionTypes TopAngleBeamConnectionType { get; set; }        // Specifies if the angle is welded or bolted to the Beam
		string TopAngleBeamBolts { get; set; }        // The Name of the IStore.Bolt used for the connection between the angle and beam
		int TopAngleBeamBoltsNcol { get; set; }        // Number of bolts in each row
		Quantity TopAngleBeamBoltsSpaH { get; set; }        // [vc4 Spac (H)] The horziontal distance from centre line of bolts to its adjacent
		Quantity TopAngleBeamBoltsLeH { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the horizontal direction
		Quantity TopAngleBeamBoltsLeV { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the vertical direction
		string TopAngleBeamWeld { get; set; }        // [vc7 weld leg] The stored as the Istore.Weld Name which is used when the angle is connected to the beam
		Quantity TopAngleBeamWeldSize { get; set; }        // [vc7 weld leg] The leg length of weld connecting the angle to the beam
		ConnectionTypes TopAngleSupportConnectionType { get; set; }        // Specifies if the angle is welded or bolted to the support
		string TopAngleSupportBolts { get; set; }        // The Name of the IStore.Bolt used for the connection between the angle and support
		int TopAngleSupportBoltsNcol { get; set; }        // Of the Angle
		Quantity TopAngleSupportBoltsSpaH { get; set; }        // [vc7] The horziontal distance from centre line of bolts to the back edge of the angle.
		Quantity TopAngleSupportBoltsLeH { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the horizontal direction
		Quantity TopAngleSupportBoltsLeV { get; set; }        // [vc7] Distance from the center of bolt to the near edge in the vertical direction
		string TopAngleSupportWeld { get; set; }        // The Name of the IStore.Weld used for the connection between the angle and support
		Quantity TopAngleSupportWeldSize { get; set; }        // [vc7] The leg length of weld connecting the angle to the support
	}
}
