namespace AISCConnectionDesign.Connections
{
    using AISCSpecifications;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to create Fully Double Welded Moment Frame Connection.
    /// </summary>
    public interface IFullyDWBeamSplice : IConnection
    {
        /// <summary>
        /// Gets Loads in angle view (M3 on x-Axis)
        /// </summary>
        LoadsV2M3Ax Loads { get; }

        /// <summary>
        /// Gets and sets Design code 
        /// </summary>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets and sets flag indicating whether the beam splice is located in apex.
        /// </summary>
        bool IsApex { get; set; }

        #region Right Beam
        /// <summary>
        /// Gets and sets slope angle
        /// </summary>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets and sets type of the member (Tapered/Straight)
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Gets or sets the section of the tapered beam.
        /// </summary>
        string BeamSectionTapered { get; set; }

        /// <summary>
        /// Gets or sets the section of the beam.
        /// </summary>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the initial depth of the tapered beam.
        /// </summary>
        Quantity BeamInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the final depth of the tapered beam.
        /// </summary>
        Quantity BeamFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the length of the tapered beam.
        /// </summary>
        Quantity BeamLength { get; set; }

        /// <summary>
        /// Gets or sets the section material of the beam
        /// </summary>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets and sets the section of the haunch.
        /// </summary>
        string HaunchSection { get; set; }

        /// <summary>
        /// Gets and sets the initial depth of the haunch.
        /// </summary>
        Quantity HaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets and sets the final depth of the haunch.
        /// </summary>
        Quantity HaunchFinalDepth { get; set; }

        /// <summary>
        /// Gets and sets the length of the haunch.
        /// </summary>
        Quantity HaunchLength { get; set; }

        #endregion

        #region Left Beam

        /// <summary>
        /// Gets and sets type of the member (Tapered/Straight)
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType LeftBeamType { get; set; }

        /// <summary>
        /// Gets or sets the section of the tapered beam.
        /// </summary>
        string LeftBeamSectionTapered { get; set; }

        /// <summary>
        /// Gets and sets the section of the beam.
        /// </summary>
        string LeftBeamSection { get; set; }

        /// <summary>
        /// Gets and sets the initial depth of the tapered beam.
        /// </summary>
        Quantity LeftBeamInitialDepth { get; set; }

        /// <summary>
        /// Gets and sets the final depth of the tapered beam.
        /// </summary>
        Quantity LeftBeamFinalDepth { get; set; }

        /// <summary>
        /// Gets and sets the length of the tapered beam.
        /// </summary>
        Quantity LeftBeamLength { get; set; }

        /// <summary>
        /// Gets and sets the section material of the beam
        /// </summary>
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the section of the haunch.
        /// </summary>
        string LeftHaunchSection { get; set; }

        /// <summary>
        /// Gets and sets the initial depth of the haunch.
        /// </summary>
        Quantity LeftHaunchInitialDepth { get; set; }

        /// <summary>
        /// Gets and sets the final depth of the haunch.
        /// </summary>
        Quantity LeftHaunchFinalDepth { get; set; }

        /// <summary>
        /// Gets and sets the length of the haunch.
        /// </summary>
        Quantity LeftHaunchLength { get; set; }

        #endregion

        #region Right Beam Welding Variables
        /// <summary>
        /// Gets and sets Right Beam PJP or CJP weld type selection
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld character indicator
        /// </summary>
        string BeamTopFlangeWeld { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld throat
        /// </summary>
        int BeamTopFlangeWeldD { get; set; }

        /// <summary>
        /// Gets and sets Right Beam PJP or CJP weld type selection
        /// </summary>
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld character indicator
        /// </summary>
        string BeamBottomFlangeWeld { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld throat
        /// </summary>
        int BeamBottomFlangeWeldD { get; set; }


        /// <summary>
        /// Gets and sets Right Beam weld character indicator
        /// </summary>
        string WebShearWeld { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld throat
        /// </summary>
        int WebShearWeldD { get; set; }

        /// <summary>
        /// Gets and sets Right Beam PJP or CJP weld type selection
        /// </summary>
        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld character indicator
        /// </summary>
        string HaunchFlangeWeld { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld throat
        /// </summary>
        int HaunchFlangeWeldD { get; set; }


        /// <summary>
        /// Gets and sets Right Beam weld character indicator
        /// </summary>
        string HaunchToBeamWeld { get; set; }

        /// <summary>
        /// Gets and sets Right Beam weld throat
        /// </summary>
        int HaunchToBeamWeldD { get; set; }
        #endregion

        #region Plates

        /// <summary>
        /// Gets and sets thickness of the doubler plates on both sides.
        /// </summary>
        Quantity PlateThickness { get; set; }


        /// <summary>
        /// Gets and sets plate material.
        /// </summary>
        string PlateMaterial { get; set; }
        #endregion
    }
}
