/*
 * Describes the inputs for a seated beam connection to a continuous web. Its members match the
 * column-flange seated interface except for the added OppositeConnection flag. Loads is read-only,
 * and every other member can be both read and set, so the whole description can be filled in on
 * any implementing object. Names of sections, materials, bolts and welds are strings, dimensions
 * are Quantity values, and bolt counts are integers.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{    
    //Continuous web Seated Connection ("-BCW")
    public interface ISeatedBCW : ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// With no setter, callers cannot swap in a different load object through this interface.
        /// </summary>
        LoadsV2 Loads { get; }
        /// <summary>
        /// A plain boolean; this interface adds it on top of the flange-side seated members.
        /// </summary>
        bool OppositeConnection { get; set; }

        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        //beam
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        Quantity HorizontalEccentricity { get; set; }
        
        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        //support
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool ColumnEnd { get; set; }

        //connector
        SeatConnectorType ConnectorType { get; set; }

        /// <summary>
        /// The seat-angle and tee-seat groups are both settable whatever ConnectorType holds,
        /// because nothing in the interface ties them together.
        /// </summary>
        string SeatAngleSection { get; set; }
        string SeatAngleMaterial { get; set; }
        bool AngleShortSideOnBeam { get; set; }
        Quantity AngleLengthWhenWelded { get; set; }

        bool HasAngleStiffener { get; set; }
        Quantity StiffenerThickness { get; set; }
        string SeatStiffenerMaterial { get; set; }
        string SeatStiffenerWeldToPlate { get; set; }
        Quantity SeatStiffenerWeldSize { get; set; }

        Quantity TeeSeatPlateWidth { get; set; }
        Quantity TeeSeatPlateLength { get; set; }
        Quantity TeeSeatPlateThickness { get; set; }
        Quantity TeePlateVerticalDepth { get; set; }
        Quantity TeePlateVerticalThickness { get; set; }

        ConnectionTypes SupportConnectionType { get; set; }
        string SupportBolts { get; set; }
        int SupportBoltsNrow { get; set; }
        int SupportBoltsNcol { get; set; }
        Quantity SupportBoltsSpaH { get; set; }
        Quantity SupportBoltsSpaV { get; set; }
        Quantity AngleSupportBoltsLeH { get; set; }
        Quantity AngleSupportBoltsLeV { get; set; }
        /// <summary>
        /// The Angle-prefixed hole type and slot direction are separate from the unprefixed pair
        /// that follows, so two sets of bolt holes can each carry their own values.
        /// </summary>
        HoleTypes AngleSupportBoltsHoleType { get; set; }
        SlotDirection AngleSupportBoltsVertSlot { get; set; }
        HoleTypes SupportBoltsHoleType { get; set; }
        SlotDirection SupportBoltsVertSlot { get; set; }
        string SupportWeld { get; set; }
        Quantity SupportWeldSize { get; set; }
        /// <summary>
        /// Only a bolt name and a horizontal spacing are given for the beam side; no row or column
        /// count is declared here.
        /// </summary>
        string BeamBolts { get; set; }
        Quantity BeamBoltsSpaH { get; set; }

        //top angle
        AngleLocation TopAngleLocation { get; set; }
        /// <summary>
        /// The top angle repeats one pattern for the beam side and for the support side: connection
        /// type, bolt name, column count, spacing, two edge distances, and weld name and size.
        /// </summary>
        string TopAngleSection { get; set; }
        string TopAngleMaterial { get; set; }
        Quantity TopAngleLengthWhenWelded { get; set; }
        bool TopAngleShortSideOnBeam { get; set; }
        ConnectionTypes TopAngleBeamConnectionType { get; set; }
        string TopAngleBeamBolts { get; set; }
        int TopAngleBeamBoltsNcol { get; set; }
        Quantity TopAngleBeamBoltsSpaH { get; set; }
        Quantity TopAngleBeamBoltsLeH { get; set; }
        Quantity TopAngleBeamBoltsLeV { get; set; }
        string TopAngleBeamWeld { get; set; }
        Quantity TopAngleBeamWeldSize { get; set; }

        ConnectionTypes TopAngleSupportConnectionType { get; set; }
        string TopAngleSupportBolts { get; set; }
        int TopAngleSupportBoltsNcol { get; set; }
        Quantity TopAngleSupportBoltsSpaH { get; set; }
        Quantity TopAngleSupportBoltsLeH { get; set; }
        Quantity TopAngleSupportBoltsLeV { get; set; }
        string TopAngleSupportWeld { get; set; }
        Quantity TopAngleSupportWeldSize { get; set; }
    }
}
