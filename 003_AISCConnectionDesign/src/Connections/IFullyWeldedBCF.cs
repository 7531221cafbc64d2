namespace AISCConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to create Fully Double Welded Moment Frame Connection.
    /// </summary>
    public interface IFullyWeldedBCF : IConnection
    {
        /// <summary>
        /// Gets Loads in angle view (M3 on x-Axis)
        /// </summary>
        LoadsStiffenerE Loads { get; }

        /// <summary>
        /// Gets and sets Design code 
        /// </summary>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets and sets the flag whether the connection is supposed to satisfy frame stability requirement or not.
        /// </summary>
        bool FrameStability { get; set; }

        #region Beam_Contents

        /// <summary>
        /// Gets or sets the flag indicating whether there's opposite beam connection or not.
        /// </summary>
        bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating whether beam along right side is the same as the left side.
        /// </summary>
        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Gets and sets the connection eccentricity
        /// </summary>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the web of the beam
        /// </summary>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        #endregion

        #region Right Beam

        /// <summary>
        /// Gets and sets type of the member (Tapered/Straight)
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Gets or sets the section of the tapered beam.
        /// </summary>
        string BeamSectionTapered { get; set; }

        /// <summary>
        /// Gets and sets the section of the beam.
        /// </summary>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets and sets the member's section material.
        /// </summary>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the initial length of the tapered beam.
        /// </summary>
        Quantity BeamLength { get; set; }

        /// <summary>
        /// Gets or sets the initial depth of the tapered beam.
        /// </summary>
        Quantity BeamInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the final depth of the tapered beam.
        /// </summary>
        Quantity BeamFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets slope angle
        /// </summary>
        double SlopeAngle { get; set; }
        #endregion

        #region Right Haunch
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

        /// <summary>
        /// Gets and sets the flag that indicates whether the haunch has compression.
        /// </summary>
        bool CompressionAtHaunchFlange { get; set; }
        #endregion

        #region LeftBeam_Contents (MRF only)

        /// <summary>
        /// Gets and sets type of the member (Tapered/Straight)
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType LeftBeamType { get; set; }

        /// <summary>
        /// Gets and sets the section of the beam.
        /// </summary>
        string LeftBeamSection { get; set; }

        /// <summary>
        /// Gets or sets the section of the tapered beam.
        /// </summary>
        string LeftBeamSectionTapered { get; set; }

        /// <summary>
        /// Gets and sets the member's section material.
        /// </summary>
        string LeftBeamMaterial { get; set; }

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
        /// Gets to set skew angle.
        /// </summary>        
        double LeftBeamSkewAngle { get; set; }

        /// <summary>
        /// Gets to set slope angle.
        /// </summary>
        double LeftBeamSlopeAngle { get; set; }

        #endregion

        #region LeftHaunch

        /// <summary>
        /// Gets and sets the section of the haunch.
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

        #region LeftConnectors

        /// <summary>
        /// Gets or sets the left beam connector type.
        /// </summary>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// Gets or sets the left beam connector thickness
        /// </summary>
        Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// Gets or sets the throat character at the inside connector weld as int
        /// </summary>
        int LeftConnectorWeldD { get; set; }

        #endregion

        #region Support_Contents

        /// <summary>
        /// Gets or sets the section of the support member.
        /// </summary>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the material of the support member.
        /// </summary>
        string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets and sets the flag indicating whether the connection is end or two-way
        /// </summary>
        bool IsColumnEnd { get; set; }

        /// <summary>
        /// Gets and sets the orientation of the column flange.
        /// </summary>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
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

        #region Stiffeners

        /// <summary>
        /// Defines the locations of transverse stiffeners.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// Defines whether stiffeners are at both sides of the web.
        /// </summary>
        bool IsFullDepth { get; set; }

        /// <summary>
        /// Defines whether stiffeners are sloped.
        /// </summary>
        bool IsSloped { get; set; }

        /// <summary>
        /// Defines stiffeners length for both sides.
        /// </summary>
        Quantity Ls { get; set; }

        /// <summary>
        /// Defines stiffeners width for both sides.
        /// </summary>
        Quantity Bs { get; set; }

        /// <summary>
        /// Defines length of stiffener cutout.
        /// </summary>
        Quantity CcLength { get; set; }

        /// <summary>
        /// Defines width of stiffener cutout.
        /// </summary>
        Quantity CcWidth { get; set; }

        /// <summary>
        /// Defines stiffeners thickness for both sides.
        /// </summary>
        Quantity Ts { get; set; }

        /// <summary>
        /// Defines stiffeners material.
        /// </summary>
        string StiffenersMaterial { get; set; }

        /// <summary>
        /// Defines stiffener weld type: complete joint penetration or partial joint penetration.
        /// </summary>
        WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Defines weld character.
        /// </summary>
        string StiffenersWeld { get; set; }

        /// <summary>
        /// Defines weld throat.
        /// </summary>
        int StiffenersWeldD { get; set; }

        /// <summary>
        /// Defines web doubler type.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// Defines web doubler location with respect to a column web.
        /// </summary>
        WebDoublerLocation DoublerLocation { get; set; }

        /// <summary>
        /// Defines whether web doublers are flush each other or partially overlapped.
        /// </summary>                
        bool DoublersFlush { get; set; }

        /// <summary>
        /// Defines web doubler width.
        /// </summary>
        Quantity WebStiffenerWidth { get; set; }

        /// <summary>
        /// Defines web doubler thickness.
        /// </summary>
        Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// Defines web doubler length of cutout.
        /// </summary>
        Quantity WebStiffenerCcLength { get; set; }

        /// <summary>
        /// Defines web doubler width of cutout.
        /// </summary>
        Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// Defines web doubler material.
        /// </summary>
        string WebStiffenerMaterial { get; set; }

        /// <summary>
        /// Defines web doubler weld type: complete joint penetration or partial joint penetration.
        /// </summary>
        WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// Defines web doubler weld character.
        /// </summary>
        string WebStiffenerWeld { get; set; }

        /// <summary>
        /// Defines web doubler weld throat.
        /// </summary>
        int WebStiffenerWeldD { get; set; }
        #endregion
    }
}
