/*
 * Declares the inputs for a web side plate connection as settable properties covering bolt and
 * slip options, beam, support, plate, bolt pattern and weld. Loads is the only member without a
 * setter, so implementers supply that object and callers cannot replace it through this interface.
 * It matches IWebSidePlateBG except that it adds ConnEcc and ColumnEnd and leaves out the girder
 * alignment members. Implementers decide how these values feed a design check.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    public interface IWebSidePlateBCW : IConnection
    {
        /// <summary>
        /// Get-only: callers read the load object but cannot assign a new one through this
        /// interface.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        bool ShearedEdges { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Plain double with no unit attached, unlike the Quantity members nearby.
        /// </summary>
        double FrictionCoefficient { get; set; }

        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }

        //Beam Details

        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle and slopeAngle are bare doubles, so no angle unit travels with the value.
        /// </summary>
        double SkewAngle { get; set; }

        double slopeAngle { get; set; }

        Quantity ConnEcc { get; set; }

        Quantity Setback { get; set; }

        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }

        //Support Details

        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        //Plate Details

        Quantity plateTp { get; set; }

        string PlateMaterial { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopPlateEdge { get; set; }

        //Bolt Details

        string Bolt { get; set; }
        /// <summary>
        /// Nrow and Ncol are plain ints, while SpaV, SpaH, Lev, Leh and A that follow are
        /// unit-bearing Quantity values.
        /// </summary>
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaV { get; set; }
        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity A { get; set; }

        /// <summary>
        /// Hole type and slot direction are set separately for the plate bolts and the beam plate
        /// bolts, so the two bolt groups can differ.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }

        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }

        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        //Weld Details

        string Weld { get; set; }

        Quantity WeldSize { get; set; }
    }
}
