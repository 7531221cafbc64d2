/*
 * Declares the settings of a bearing pad connection on top of IConnection: a read-only load table,
 * the weld category, the beam and support members, an end plate with its weld and bolt layout, and
 * a bearing pad with its weld. Sections, materials, welds and bolts are identified by name
 * strings, while dimensions are Quantity values that carry their units. It declares members only;
 * implementing classes supply the storage and behaviour.
 */
using System;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    public interface IBearingPadBCF : IConnection
    {
        #region Loads
        /// <summary>
        /// Only a getter is declared, so callers edit the rows of the LoadsV2 table rather than
        /// replace the table object.
        /// </summary>
        LoadsV2 Loads { get; }
        #endregion

        #region Options
        WeldingCategory WeldCategory { get; set; }
        #endregion

        #region Beam
        string BeamSection { get; set; }
        
        string BeamPlateMaterial { get; set; }
        
        Quantity MemberLength1 { get; set; }
        
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        #endregion

        #region Support
        string SupportSection { get; set; }
        
        string SupportPlateMaterial { get; set; }
        
        Boolean ColumnEnd { get; set; }
        
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region End Plate
        string EndPlateMaterial { get; set; }
        
        Quantity EndPlateLength { get; set; }
        
        Quantity EndPlateWidth { get; set; }
        
        Quantity EndPlateThickness { get; set; }
        
        PlateComponentType EndPlateComponentType { get; set; }
        
        string EndPlateWeld { get; set; }
        
        Quantity EndPlateWeldSize { get; set; }
        
        /// <summary>
        /// A true/false switch for the end plate weld, paired with BearingPadWeldAcrossPadBottom
        /// for the pad weld.
        /// </summary>
        Boolean EndPlateWeldAcrossBeamFlanges { get; set; }
        #endregion

        #region Load Arrangement
        Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
        #endregion

        #region Bolts
        string EndPlateBolts { get; set; }
        
        Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
        
        Quantity EndPlateBoltsSpaH { get; set; }
        #endregion

        #region Bearing Pad
        string BearingPadMaterial { get; set; }
        
        Quantity BearingPadLength { get; set; }
        
        Quantity BearingPadWidth { get; set; }
        
        Quantity BearingPadThickness { get; set; }
        
        PlateComponentType BearingPadComponentType { get; set; }
        
        string BearingPadWeld { get; set; }
        
        Quantity BearingPadWeldSize { get; set; }
        
        Boolean BearingPadWeldAcrossPadBottom { get; set; }
        #endregion
    }
}
