using ConnectionDesignFramework.Database;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    using BIM = SteelFrameConnectionElements;
    public abstract partial class GussetJoint : JointDxf
    {
        #region properties

        #region Right Column Connector

        //Clip Angles
        /** The number of Rows a bolt Group has. */
        public virtual int RightConnectorClipAnglesBeamNrow
        {
            get
            {
                // The right and left properties hold no state of their own. They forward to shared
                // accessors keyed by connector position, so the position argument alone decides
                // which side's setting is read or written.
                return GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                // BIM is an alias for SteelFrameConnectionElements, so this names the same
                // RightColumn value the getter passes. A setter that passes a different position
                // from its getter would write one side and read back the other.
                SetClipAnglesBeamNrow(BIM.ConnectorPosition.RightColumn, value);
            }
        }

        /** The number of Cols a bolt Group has. */
        public virtual int RightConnectorClipAnglesBeamNcol
        {
            get
            {
                // Columns run horizontally, so Ncol pairs with SpaH. Rows pair with SpaV.
                return GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Spacing between the Cols of bolts. */
        public virtual double RightConnectorClipAnglesBeamSpaH
        {
            get
            {
                // The horizontal spacing between bolt columns for the right clip angles on the
                // beam side.
                return GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Spacing between the Rows of bolts. */
        public virtual double RightConnectorClipAnglesBeamSpaV
        {
            get
            {
                // The vertical spacing between bolt rows for the right clip angles on the beam
                // side.
                return GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Horizontal distance between the first Col of bolts and the weld toe. */
        public virtual double RightConnectorClipAnglesBeamLeH
        {
            get
            {
                // The horizontal edge distance for the right clip angles' beam bolts. It is kept
                // apart from the spacing so that spacing changes do not move the edge distance.
                return GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Vertical distance between the last rowm of bolts and the weld toe. */
        public virtual double RightConnectorClipAnglesBeamLeV
        {
            get
            {
                // The vertical edge distance for the right clip angles' beam bolts.
                return GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The bolt of this bolt group. */
        public virtual ConnectionDesignFramework.Database.Bolt RightConnectorClipAnglesBeamBolt
        {
            get
            {
                // Returns the bolt object stored for the right clip angles' beam-side group.
                return GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The Bolt geometry drawn on the clip angles */
        public virtual BIM.HoleTypes RightConnectorClipAnglesBeamHoleType
        {
            get
            {
                // The hole type used when the right clip angles' beam-side bolts are drawn.
                return GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The Bolt slot direciton drawn on the clip angles */
        public virtual BIM.SlotDirection RightConnectorClipAnglesBeamVertSlot
        {
            get
            {
                // Slot direction only matters for hole types that are slotted. It is stored
                // separately from the hole type.
                return GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The weld for this bolt group. */
        public virtual ConnectionDesignFramework.Database.Weld RightConnectorClipAnglesBeamWeld
        {
            get
            {
                // The weld record for the right clip angles. Its count and size are held in the
                // WeldD and WeldSize properties below.
                return GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of welds in this weld group. */
        public virtual int RightConnectorClipAnglesBeamWeldD
        {
            get
            {
                // WeldD is an integer count of welds, not a dimension.
                return GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The size of welds in this weld group. */
        public virtual double RightConnectorClipAnglesBeamWeldSize
        {
            get
            {
                // The weld size is a length, held separately from the weld record and the weld
                // count.
                return GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The length of the clip angles  */
        public virtual double RightConnectorClipAnglesLength
        {
            get
            {
                // The right clip angle length is stored per position like every other setting
                // here.
                return GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        //Singple plate
        /** thickness of the single plate */
        public virtual double RightConnectorSinglePlatetp
        {
            get
            {
                // The right single plate thickness. The lowercase tp and a suffixes follow the
                // accessor names as they stand.
                return GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The material of the Single Plate. */
        public virtual ConnectionDesignFramework.Database.Material RightConnectorSinglePlateMaterial
        {
            get
            {
                // The material record for the right single plate.
                return GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of rows in the Single plate bolt group. */
        public virtual int RightConnectorSinglePlateBeamNrow
        {
            get
            {
                // The bolt row count of the right single plate's beam-side group.
                return GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of cols in the Single plate bolt group. */
        public virtual int RightConnectorSinglePlateBeamNcol
        {
            get
            {
                // The bolt column count of the right single plate's beam-side group.
                return GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Spacing between the cols of bolts in the Single plate bolt group. */
        public virtual double RightConnectorSinglePlateBeamSpaH
        {
            get
            {
                // The horizontal spacing between the bolt columns of the right single plate.
                return GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Spacing between the rows of bolts in the Single plate bolt group. */
        public virtual double RightConnectorSinglePlateBeamSpaV
        {
            get
            {
                // The vertical spacing between the bolt rows of the right single plate.
                return GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Vertical distance between the last row of bolts in the Single plate bolt group and the connecting flange of the column. */
        public virtual double RightConnectorSinglePlateBeamLeV
        {
            get
            {
                // The vertical edge distance of the right single plate's bolts.
                return GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Horizontal distance between the first col of bolts in the Single plate bolt group and the connecting edge of the plate */
        public virtual double RightConnectorSinglePlateBeamLeH
        {
            get
            {
                // The horizontal edge distance of the right single plate's bolts.
                return GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** setback of the single plate away from the beam web */
        public virtual double RightConnectorSinglePlatea
        {
            get
            {
                // The right single plate setback is stored per position.
                return GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The bolt of the single plate to beam connection. */
        public virtual ConnectionDesignFramework.Database.Bolt RightConnectorSinglePlateBeamBolt
        {
            get
            {
                // The right single plate's beam-side bolt.
                return GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /// <summary>
        /// The hole type of the right single plate's beam-side bolts.
        /// </summary>
        public virtual BIM.HoleTypes RightConnectorSinglePlateBeamHoleType
        {
            get
            {
                // Reads the hole type of the right single plate's beam-side bolts.
                return GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /// <summary>
        /// The slot direction of the right single plate's beam-side holes.
        /// </summary>
        public virtual BIM.SlotDirection RightConnectorSinglePlateBeamVertSlot
        {
            get
            {
                // Reads the slot direction of the right single plate's beam-side holes.
                return GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The weld of the single plate support connection. */
        public virtual ConnectionDesignFramework.Database.Weld RightConnectorSinglePlateSupportWeld
        {
            get
            {
                // The single plate weld on the support side. It is separate from the beam-side
                // bolt group.
                return GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of welds of the single plate support connection. */
        public virtual int RightConnectorSinglePlateSupportWeldD
        {
            get
            {
                // An integer count of the right single plate's support welds.
                return GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The weld size of the single plate support connection. */
        public virtual double RightConnectorSinglePlateSupportWeldSize
        {
            get
            {
                // The getter name ends in lowercase "size" while the setter's ends in "Size". Both
                // are keyed by the same position.
                return GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /// <summary>
        /// The eccentricity of the right single plate, stored per position.
        /// </summary>
        public virtual double RightConnectorSinglePlateEccentricity
            {
            get
            {
                // Reads the right single plate eccentricity.
                return GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        //End Plate
        /** The type of EndPlate. */
        public virtual BIM.ExtendedPlateConfiguration RightColumnBEPlateType
        {
            get
            {
                // The end plate configuration for the right column. It is kept in the same
                // per-position store as the other connector types, so clip angle, single plate and
                // end plate values for one side coexist.
                return GetBoltedEndPlateType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** the material of the EndPlate. */
        public virtual ConnectionDesignFramework.Database.Material RightColumnEndPlateMaterial
        {
            get
            {
                // The material record for the right end plate.
                return GetBoltedEndPlateMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The thickness of the EndPlate in the right side of the gusset. */
        public virtual double RightColumnEndPlateThickness
        {
            get
            {
                // The thickness of the right end plate.
                return GetBoltedEndPlateThickness(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateThickness(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        
        /** The edge distance from the top of the plate to the top of the gusset plate. */
        public virtual double RightColumnFlushExtensionDistance
        {
            get
            {
                // The top extension distance of the right end plate. The bottom one is held
                // separately, so the plate need not be symmetric.
                return GetBoltedEndPlateFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The edge distance from the bottom of the plate to the bottom of the gusset plate. */
        public virtual double RightColumnBottomFlushExtensionDistance
        {
            get
            {
                // The bottom extension distance of the right end plate. It is independent of the
                // top one.
                return GetBoltedEndPlateBottomFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The Weld Type Drawn for the top connection to the gusset plate */
        public virtual BIM.WeldTypeDraw RightColumnBeamTopFlangeWeldType
        {
            get
            {
                // The weld type drawn at the top of the right end plate.
                return GetBoltedEndPlateTopFlangeWeldType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The Weld Type Drawn for the bottom connection to the gusset plate */
        public virtual BIM.WeldTypeDraw RightColumnBeamBottomFlangeWeldType
        {
            get
            {
                // The weld type drawn at the bottom of the right end plate.
                return GetBoltedEndPlateBottomFlangeWeldType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        //top flange
        /** The weld between the endplate and the top beam flange. */
        public virtual ConnectionDesignFramework.Database.Weld RightColumnBeamTopFlangeWeld
        {
            get
            {
                // The top flange, bottom flange and web welds each keep their own weld record,
                // count and size.
                return GetBoltedEndPlateTopFlangeWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** Number of top beam flange welds. */
        public virtual int RightColumnBeamTopFlangeWeldD
        {
            get
            {
                // The number of top flange welds on the right end plate.
                return GetBoltedEndPlateTopFlangeWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The size of each top beam flange weld. */
        public virtual double RightColumnBeamTopFlangeWeldSize
        {
            get
            {
                // The size of the top flange welds on the right end plate.
                return GetBoltedEndPlateTopFlangeWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        //bottom flange
        /** The weld between the endplate and the bottom beam flange. */
        public virtual ConnectionDesignFramework.Database.Weld RightColumnBeamBottomFlangeWeld
        {
            get
            {
                // The weld record for the right end plate's bottom flange.
                return GetBoltedEndPlateBottomFlangeWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The weld size between the endplate and the bottom beam flange. */
        public virtual double RightColumnBeamBottomFlangeWeldSize
        {
            get
            {
                // The weld size for the right end plate's bottom flange.
                return GetBoltedEndPlateBottomFlangeWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of welds between the endplate and the bottom beam flange. */
        public virtual int RightColumnBeamBottomFlangeWeldD
        {
            get
            {
                // The weld count for the right end plate's bottom flange.
                return GetBoltedEndPlateBottomFlangeWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        //web
        /** The weld between the endplate and the beam web. */
        public virtual ConnectionDesignFramework.Database.Weld RightColumnBeamWebWeld
        {
            get
            {
                // The weld record for the right end plate's web.
                return GetBoltedEndPlateWebWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }

            set
            {
                SetBoltedEndPlateWebWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The weld size between the endplate and the beam web. */
        public virtual double RightColumnBeamWebWeldSize
        {
            get
            {
                // The weld size for the right end plate's web.
                return GetBoltedEndPlateWebWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateWebWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The number of welds between the endplate and the beam web. */
        public virtual int RightColumnBeamWebWeldD
        {
            get
            {
                // The weld count for the right end plate's web.
                return GetBoltedEndPlateWebWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateWebWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /** The bolt of the end plate support connection */
        public virtual ConnectionDesignFramework.Database.Bolt RightColumnBoltsSupport
        {
            get
            {
                // The right end plate's bolt on the support side.
                return GetBoltedEndPlateBolts(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateBolts(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /// <summary>
        /// The support hole type and the plate hole type are stored apart, so each side of the
        /// bolted joint can have its own hole.
        /// </summary>
        public virtual BIM.HoleTypes RightColumnSupportHoleType { get
            {
                // Reads the hole type on the support side.
                return GetBoltedEndPlateSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /// <summary>
        /// The slot direction of the holes on the support side.
        /// </summary>
        public virtual BIM.SlotDirection RightColumnSupportVertSlot
        {
            get
            {
                // Reads the slot direction on the support side.
                return GetBoltedEndPlateSupportSlotDirection(SteelFrameConnectionElements.ConnectorPosition.RightColumn);

                
            }
            set
            {
                SetBoltedEndPlateSupportSlotDirection(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);


            }
        }
        /// <summary>
        /// The hole type in the end plate itself, as distinct from the support.
        /// </summary>
        public virtual BIM.HoleTypes RightColumnPlateHoleType { get
            {
                // Reads the end plate's own hole type.
                return GetBoltedEndPlateHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }
        /// <summary>
        /// The slot direction of the end plate's own holes.
        /// </summary>
        public virtual BIM.SlotDirection RightColumnPlateVertSlot
        {
            get
            {
                // Reads the slot direction of the end plate's own holes.
                return GetBoltedEndPlateSlotDirection(SteelFrameConnectionElements.ConnectorPosition.RightColumn);


            }
            set
            {
                SetBoltedEndPlateSlotDirection(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);


            }
        }

#endregion
        #region endplate general

        /** The spacing between the colomns. */
        public virtual double RightColumnSupportSpaH
        {
            get
            {
                // The horizontal spacing of the right end plate's bolt columns.
                return GetBoltedEndPlateSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical edge distance of the plate. */
        public virtual double RightColumnPlateLeV
        {
            get
            {
                // The vertical edge distance of the right end plate.
                return GetBoltedEndPlateLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The horizontal edge distance of the plate . */
        public virtual double RightColumnPlateLeH
        {
            get
            {
                // The horizontal edge distance of the right end plate.
                return GetBoltedEndPlateLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** Number of bolt rows on the outer top flange */
        public virtual int RightColumnOuterTopBoltRow
        {
            get
            {
                // The four bolt groups (outer top, inner top, inner bottom and outer bottom) each
                // keep their own row count, spacing and flange distance.
                return GetBoltedEndPlateOuterTopBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical spacing of the bolts on the outer top beam flange */
        public virtual double RightColumnOuterTopBoltSpaV
        {
            get
            {
                // The getter ends in SpaV, but its setter is spelled Spav with a lowercase v.
                return GetBoltedEndPlateOuterTopBoltSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltSpav(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical distance between the beam flange and the bolts on the outer beam flange */
        public virtual double RightColumnOuterTopBoltBeamFlangeDistance
        {
            get
            {
                // The flange distance for the outer top bolts on the right end plate.
                return GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** Number of bolt rows on the inner top flange */
        public virtual int RightColumnInnerTopBoltRow
        {
            get
            {
                // The row count for the inner top bolts on the right end plate.
                return GetBoltedEndPlateInnerTopBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical distance between the beam flange and the bolts on the inner beam flange */
        public virtual double RightColumnInnerTopBoltBeamFlangeDistance
        {
            get
            {
                // The flange distance for the inner top bolts on the right end plate.
                return GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical spacing of the bolts on the inner top beam flange */
        public virtual double RightColumnInnerTopBoltSpaV
        {
            get
            {
                // The setter for this value uses the Spav spelling.
                return GetBoltedEndPlateInnerTopBoltSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltSpav(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** Number of bolt rows on the inner bottom flange */
        public virtual int RightColumnInnerBottomBoltRow
        {
            get
            {
                // The row count for the inner bottom bolts on the right end plate.
                return GetBoltedEndPlateInnerBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical distance between the beam flange and the bolts on the inner beam flange */
        public virtual double RightColumnInnerBottomBoltBeamFlangeDistance
        {
            get
            {
                // The flange distance for the inner bottom bolts on the right end plate.
                return GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical spacing of the bolts on the inner bottom beam flange */
        public virtual double RightColumnInnerBottomBoltSpaV
        {
            get
            {
                // The setter for this value uses the Spav spelling.
                return GetBoltedEndPlateInnerBottomBoltSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltSpav(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** Number of bolt rows on the outer bottom flange */
        public virtual int RightColumnOuterBottomBoltRow
        {
            get
            {
                // The row count for the outer bottom bolts on the right end plate.
                return GetBoltedEndPlateOuterBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical spacing of the bolts on the outer bottom beam flange */
        public virtual double RightColumnOuterBottomBoltSpaV
        {
            get
            {
                // The setter for this value uses the Spav spelling.
                return GetBoltedEndPlateOuterBottomBoltSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltSpav(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The vertical distance between the beam flange and the bolts on the bottom beam flange */
        public virtual double RightColumnOuterBottomBeamFlangeDistance
        {
            get
            {
                // The flange distance for the outer bottom bolts. This property name leaves out
                // "Bolt", but the accessor names keep it.
                return GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /** The horizontal distance between the column edge and the end of the connection. */
        public virtual double RightColumnEdgeDistance { get; set; }

        /** whether the beam is clipped within the gusset or if the beam is going behind the gusset */
        protected BIM.BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

#endregion
        
        #region right column properties

        /// <summary>
        /// Whether the right end plate connects to the gusset. It is stored with the other end
        /// plate settings for the right column.
        /// </summary>
        public virtual bool RightColumnEndPlateConnectedToGusset
        {
            get
            {
                // Reads whether the right end plate connects to the gusset.
                return GetBoltedEndPlateConnectedToGusset(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetBoltedEndPlateConnectedToGusset(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        #endregion

        #endregion
        #region Joint Design Code

        #region Left Connector Properties
        //Configuration Data
        //! Type of connector to use
        public virtual BIM.GussetConnectorType LeftConnectorType
        {
            get
            {
                // The connector type selects which of the stored groups (clip angles, single plate
                // or end plate) applies to the left side. Values for the other types stay stored.
                return GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }
        }

        //Clip Angle Connections
        //! Section for clip angles
        public virtual ConnectionDesignFramework.Database.Section LeftConnectorClipAnglesSection
        {
            get
            {
                // The section record used for the left clip angles.
                return GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //!Material for the clip angles
        public virtual ConnectionDesignFramework.Database.Material LeftConnectorClipAnglesMaterial
        {
            get
            {
                // The material record for the left clip angles.
                return GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);

            }

            set
            {
                SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Whether the long side of the clip angle is on the support
        public virtual bool LeftConnectorClipAnglesLongSideOnSupport
        {
            get
            {
                // Whether the long leg of the left clip angles sits on the support.
                return GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! horizontal distance from the support (column) to the edge of the gusset
        public virtual double LeftConnectorClipAnglesEccentricity
        {
            get
            {
                // The left clip angle eccentricity, stored per position.
                return GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Whether the clip angles are welded to the support.
        public virtual BIM.ConnectionTypes LeftConnectorWeldedToSupport
        {
            get
            {
                // This holds a ConnectionTypes value, not a bool. The support side and the beam
                // side are set independently.
                return GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Length of the clip angles, from gusket edge to support
        public virtual double LeftConnectorClipAnglesGage
        {
            get
            {
                // The gage is stored separately from the clip angle length property.
                return GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Number of rows of bolts
        public virtual int LeftConnectorClipAnglesSupportNrow
        {
            get
            {
                // The left clip angles have separate support-side and beam-side bolt groups. These
                // Support values do not affect the Beam values below.
                return GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Number of bolt columns
        public virtual int LeftConnectorClipAnglesSupportNcol
        {
            get
            {
                // The bolt column count on the left support side.
                return GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! horizontal bolt spacing
        public virtual double LeftConnectorClipAnglesSupportSpaH
        {
            get
            {
                // The horizontal bolt spacing on the left support side.
                return GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Vertical bolt spacing
        public virtual double LeftConnectorClipAnglesSupportSpaV
        {
            get
            {
                // The vertical bolt spacing on the left support side.
                return GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! horizontal edge spacing - from first column of bolts to gusset edge
        public virtual double LeftConnectorClipAnglesSupportLeH
        {
            get
            {
                // The horizontal edge distance on the left support side.
                return GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! vertical edge spacing - from last column of bolts to gusset edge
        public virtual double LeftConnectorClipAnglesSupportLeV
        {
            get
            {
                // The vertical edge distance on the left support side.
                return GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Bolt between clip anlges and support
        public virtual ConnectionDesignFramework.Database.Bolt LeftConnectorClipAnglesSupportBolt
        {
            get
            {
                // The bolt on the left clip angles' support side.
                return GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! type of bolt hole
        public virtual BIM.HoleTypes LeftConnectorClipAnglesSupportHoleType
        {

            get
            {
                // The hole type on the left clip angles' support side.
                return GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! vertical slot direction in clip connection holes
        public virtual BIM.SlotDirection LeftConnectorClipAnglesSupportVertSlot
        {

            get
            {
                // The slot direction on the left clip angles' support side.
                return GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! Weld in-between clip angles and support
        public virtual ConnectionDesignFramework.Database.Weld LeftConnectorClipAnglesSupportWeld
        {

            get
            {
                // The weld record on the left clip angles' support side.
                return GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! Number of welds
        public virtual int LeftConnectorClipAnglesSupportWeldD
        {
            get
            {
                // The weld count on the left support side.
                return GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! Size of welds
        public virtual double LeftConnectorClipAnglesSupportWeldSize
        {

            get
            {
                // The weld size on the left support side.
                return GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        //! Whether the clip angles are welded to the beam.
        public virtual BIM.ConnectionTypes LeftConnectorWeldedToBeam
        {
            get
            {
                // Whether the left clip angles are welded to the beam. It is independent of the
                // support-side value.
                return GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }

            set
            {
                SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }


        }

        //! Number of rows of bolts
        public virtual int LeftConnectorClipAnglesBeamNrow
        {
            get
            {
                // This uses the same accessor as the right beam-side group, with the left
                // position. The two sides share one code path.
                return GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);


            }

            set
            {
                SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! Number of bolt columns
        public virtual int LeftConnectorClipAnglesBeamNcol
        {
            get
            {
                // The bolt column count on the left beam side.
                return GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);

            }
            set
            {
                SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! horizontal bolt spacing
        public virtual double LeftConnectorClipAnglesBeamSpaH
        {
            get
            {
                // The horizontal bolt spacing on the left beam side.
                return GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        //! Vertical bolt spacing
        public virtual double LeftConnectorClipAnglesBeamSpaV
        {
            get
            {
                // The vertical bolt spacing on the left beam side.
                return GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);

            }

        }

        #endregion

        #endregion
    }
}
