/*
 * Holds the IConnection inputs for a PR beam-to-support connection made with an angle or tee.
 * Loads, a LoadsStiffenerM, is get-only; every other member can be set. The settings cover the
 * design code, corrosion and seismic options, the beam and a left beam, the support, and the
 * connector with bolt groups on its beam and support legs. They also cover beam-side welding,
 * transverse stiffeners and panel-zone stiffeners or doublers. Each bolt group stores its hole
 * type and slot direction separately.
 */
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    public interface IPRBCF : IConnection
    {

        #region LOADS
        /// <summary>
        /// Loads already at twice the member flange forces
        /// </summary>
        LoadsStiffenerM Loads
        {
            // With only a getter, implementers fix the load set and callers can only read it.
            get;
        }

        #endregion LOADS

        #region CONNECTION DATA
        AISCDesignCode DesignCode { get; set; }
        bool FrameStability { get; set; }
        bool IsCorrosionExposed { get; set; }
        /// <summary>
        ///such that SDC D, and SMF, &lt;Portal Frame, Other Framing System, 
        ///or Intermediate Moment Frame (IMF),  
        ///Ordinary Moment Frame(OMF), Special Moment Frame (SMF)
        /// </summary>
        bool SeismicProvisions { get; set; }
        /// <summary>
        /// SeismicProvisions is a plain flag, and SeismicLoadResistingSystem holds a
        /// MomentFrameType separately; the interface does not make one depend on the other.
        /// </summary>
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        #region PR BEAM PROPERTIES
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        /// <summary>
        /// HasOppositeConnection and CenteredBeamMembers are independent flags that sit beside the
        /// left beam group.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        #endregion


        #region LEFT BEAM PROPERTIES
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        /// <summary>
        /// The left beam's skew and slope angles are bare doubles with no units, while its
        /// dimensions are Quantity values.
        /// </summary>
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// The left beam's connector is described by three values: a MomentConnectorTypes choice, a
        /// Quantity thickness and an int with the D suffix.
        /// </summary>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        Quantity LeftConnectorThickness { get; set; }
        int LeftConnectorWeldD { get; set; }
        /// <summary>
        /// LeftRBSa, LeftRBSb and LeftRBSc are stored whether or not LeftIsRBS is set.
        /// </summary>
        bool LeftIsRBS { get; set; }
        Quantity LeftRBSa { get; set; }
        Quantity LeftRBSb { get; set; }
        Quantity LeftRBSc { get; set; }
        /// <summary>
        /// The hinge location, the length between supports and the gravity shear complete the left
        /// beam's data beside its section and connector settings.
        /// </summary>
        Quantity LeftHingeLocationDistance { get; set; }
        Quantity LeftLengthBetweenSupports { get; set; }
        /// <summary>
        /// Left Beam Gravity Load
        /// </summary>
        Quantity LeftGravityPlasticHingeShear { get; set; }
        #endregion LEFT BEAM PROPERTIES

        #region SUPPORT PROPERTIES
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd  {get; set; }
        #endregion SUPPORT PROPERTIES

        #region PR PROPERTIES
        /// <summary>
        /// PRAngle holds a PRConnectorType. TopLAngle and Tee are both kept as separate strings,
        /// whatever PRAngle holds.
        /// </summary>
        PRConnectorType PRAngle { get; set; }

        #region T ANGLE ON BEAM
        string TopLPlateMaterial { get; set; }
        string TopLAngle { get; set; }
        string Tee { get; set; }

        #region  T Connection Vertical BOLTS HOLES...filling up the values table Tab2.2.10
        bool TopLShortSideOnBeam { get; set; }
        /// <summary>
        /// The beam-leg bolt group holds a ConnectionTypes choice, a bolt name, row and column
        /// counts, three spacings, two edge distances and its own hole type and slot direction.
        /// </summary>
        ConnectionTypes TopLBoltsbeamBolted { get; set; }
        Quantity Cbeam { get; set; }
        string TopLBoltsbeamBolt { get; set; }
        int TopLBoltsbeamNrow { get; set; }
        int TopLBoltsbeamNcol { get; set; }
        Quantity TopLBoltsbeamSpah { get; set; } //this is Ver spacing between bolts
        Quantity TopBspah2 { get; set; }//Hor distance between 2 sides of T angle
        Quantity TopLBoltsbeamSpav { get; set; } //this is the Hor spacing
        Quantity BeamPlateLev { get; set; }//thsi is the vertical distance between holes and end plate.
        Quantity BeamPlateLeh { get; set; } //horizontal edge distance of T angle connection to beam
        HoleTypes TopLBoltsbeamBoltHT { get; set; }
        SlotDirection TopLBoltsbeamBoltVertSlot { get; set; }
        #endregion
        #endregion

        #region BEAM PLATE CONECTION
        /// <summary>
        /// The beam-plate bolt holes have their own hole type and slot direction. The weld is given
        /// by a name string and an int with the D suffix, plus a FilletArrangeType and a set-back
        /// distance.
        /// </summary>
        HoleTypes PRBeamPlateBoltsBoltHT { get; set; }
        SlotDirection PRBeamPlateBoltsBoltVertSlot { get; set; }
        string Weldbeam { get; set; }
        int WeldbeamD { get; set; }
        FilletArrangeType Arrange { get; set; }
        Quantity WeldSetBack { get; set; }
        #endregion BEAM PLATE CONNECTION

        #region COLUMN PLATE CONNECTION

        #region BOLT PROPERTIES
        /// <summary>
        /// The support-leg bolt group declares only a column count and no row count, unlike the
        /// beam-leg group above.
        /// </summary>
        string TopLPlateBoltsBolt { get; set; }
        int TopLPlateBoltsNcol { get; set; }
        Quantity TopLPlateBoltsSpah { get; set; } //this is the distance between bolts
        Quantity TopSspahVe2 { get; set; } //vertical distance between 
        Quantity TopLPlateLev { get; set; }//vertical edge distance near the beam measured from the centerline of bolt holes
        Quantity TopLPlateLeh { get; set; } //horizntal edge distance on the beam
        HoleTypes TopLPlateBoltsBoltHT { get; set; }
        SlotDirection TopLPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// A second hole type and slot direction pair, for the column plate, is kept apart from the
        /// TopLPlateBolts pair.
        /// </summary>
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        #endregion BOLT PROPERTIES

        #endregion COLUMN PLATE CONNECTIONS

        #region TRANSVERSE STIFFENERS
        /// <summary>
        /// The transverse stiffeners take a location, full-depth and sloped flags, five Quantity
        /// dimensions, a material and a three-part weld of type, name and the D-suffixed int.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }  
        string StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        int StiffenersWeldD { get; set; }
        #endregion TRANSVERSE STIFFENERS

        #region PANEL ZONE
        /// <summary>
        /// The panel-zone group combines a WebStiffenerType, a doubler location with a flush flag,
        /// stiffener dimensions, a material and the same three-part weld pattern.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        bool DoublersFlush { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        string WebStiffenerMaterial { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        int WebStiffenerWeldD { get; set; }
        #endregion

        #endregion PR PROPERTIES

        #endregion CONNECTION DATA
    }

}
