/*
 * Declares the inputs for a web side plate connection as settable properties covering bolt and
 * slip options, beam, support, plate, bolt pattern and weld. Loads is the only member without a
 * setter, so callers cannot swap the load object through this interface. Compared with
 * IWebSidePlateBCW it adds centered and DistTopGirder, and it has no ConnEcc or ColumnEnd.
 * Implementers decide how these values are used.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    public interface IWebSidePlateBG : IConnection
    {
        /// <summary>
        /// Get-only, so implementers own the load object.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        bool ShearedEdges { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Unitless double, unlike the Quantity lengths.
        /// </summary>
        double FrictionCoefficient { get; set; }

        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }

        //Beam Details

        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        Quantity MemberLength1 { get; set; }
        double SkewAngle { get; set; }

        double slopeAngle { get; set; }

        Quantity Setback { get; set; }

        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }

        /// <summary>
        /// Typed as GirderBeamAlignment, not bool, so it can take any value that enum defines.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        Quantity DistTopGirder { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }


        //Support Details

        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        //Plate Details

        Quantity plateTp { get; set; }

        string PlateMaterial { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopPlateEdge { get; set; }

        //Bolt Details

        string Bolt { get; set; }
        /// <summary>
        /// Counts are ints, while the spacings after them are Quantity values.
        /// </summary>
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaV { get; set; }
        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity A { get; set; }

        HoleTypes PlateBoltsHT { get; set; }

        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }

        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        //Weld Details

        string Weld { get; set; }

        Quantity WeldSize { get; set; }
    }
}
