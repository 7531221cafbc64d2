using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    //Column Flange width Single Plate Shear Connection ("-BCF", )
    public interface ISinglePlateBCF : ConnectionDesignFramework.Framework.IConnection
    {

        /// <summary>
        /// This load type differs from the one used by the single plate web and girder contracts.
        /// </summary>
        LoadsV2AxCAxCM3 Loads { get; }        

        //*****Single Plate******/
        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }


        //Consider Slip Resistance at Beam
        bool ConsiderSlipResistanceAtBeam { get; set; }
        //"Class C"  or "Class N"
        SurfaceClass ContactSurfaceClass { get; set; }

        //beam
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle and slopeAngle are plain doubles with no unit attached, unlike the Quantity
        /// lengths around them.
        /// </summary>
        double SkewAngle { get; set; }
        
        double slopeAngle { get; set; }
        //if top flange of beam and plate are coped then ectcentricity = setback (should not allow user to adjust)
        Quantity ConnEcc { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }


        SectionRotationAngle Rotation { get; set; }


        //copes
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }

        //support
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        //plate
        Quantity plateTp { get; set; }

        string PlateMaterial { get; set; }
        //position of connection
        ConnectionPosition PosC { get; set; }

        //beam and plate
        string Bolt { get; set; }
        //distance of bolt first bolt in row of plate from end of beam
        Quantity DistBeamTopFirstBoltsRow { get; set; }


        /// <summary>
        /// Nrow and Ncol set the bolt group, with SpaV and SpaH as the pitches between rows and
        /// columns; for example 3 rows at 75 mm give 150 mm from first to last row.
        /// </summary>
        Quantity A { get; set; }
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        /// <summary>
        /// Plate holes and beam web holes each carry a hole type and slot direction, so a slotted
        /// plate can sit on a standard-hole beam.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }


        //connector to column
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
    }
}
