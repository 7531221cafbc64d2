using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Weld = ConnectionDesignFramework.Database.Weld;

#region Namespace Definitions

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// <para>Class defines common gusset joint properties, and methods.</para>
    /// <para>#WB</para>
    /// </summary>
    public abstract partial class GussetJoint : JointDxf {

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld in the lower right brace position.
        /// </summary>
        public Weld LowerRightBraceDirectlyBoltedTieRodWeld {
            // Reads and writes go through the shared per-position accessor with
            // BracePosition.LowerRight, so this property keeps no value of its own and always
            // agrees with whatever that accessor holds for the lower right brace.
            get { return GetBraceDirectlyBoltedTieRodWeld(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedTieRodWeld(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld size in the upper right brace position.
        /// </summary>
        public Double UpperRightBraceDirectlyBoltedTieRodWeldSize {
            // The size lives in the per-position store for UpperRight; setting it here and reading
            // it back through the generic accessor with the same position gives the same value.
            get { return GetBraceDirectlyBoltedTieRodWeldSize(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedTieRodWeldSize(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld size in the upper left brace position.
        /// </summary>
        public Double UpperLeftBraceDirectlyBoltedTieRodWeldSize {
            // This is a view over the UpperLeft slot of the shared size accessor, so a change made
            // through either path shows up in both.
            get { return GetBraceDirectlyBoltedTieRodWeldSize(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldSize(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld size in the lower left brace position.
        /// </summary>
        public Double LowerLeftBraceDirectlyBoltedTieRodWeldSize {
            // The setter passes the value straight to the accessor, so any range checking for the
            // LowerLeft size happens in that accessor and not in this property.
            get { return GetBraceDirectlyBoltedTieRodWeldSize(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldSize(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld size in the lower right brace position.
        /// </summary>
        public Double LowerRightBraceDirectlyBoltedTieRodWeldSize {
            // The LowerRight size is kept apart from the LowerRight weld object returned by
            // LowerRightBraceDirectlyBoltedTieRodWeld, which uses a different accessor.
            get { return GetBraceDirectlyBoltedTieRodWeldSize(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedTieRodWeldSize(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld length in the upper right brace position.
        /// </summary>
        public Double UpperRightBraceDirectlyBoltedTieRodWeldLength {
            // The length is stored per position through its own accessor pair, separate from the
            // size and clearance, so changing one of these leaves the other two alone.
            get { return GetBraceDirectlyBoltedTieRodWeldLength(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedTieRodWeldLength(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld length in the upper left brace position.
        /// </summary>
        public Double UpperLeftBraceDirectlyBoltedTieRodWeldLength {
            // This reads and writes the UpperLeft slot of the length accessor, and that accessor's
            // own rules apply.
            get { return GetBraceDirectlyBoltedTieRodWeldLength(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldLength(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld length in the lower left brace position.
        /// </summary>
        public Double LowerLeftBraceDirectlyBoltedTieRodWeldLength {
            // This reads and writes the LowerLeft slot of the length accessor, and that accessor's
            // own rules apply.
            get { return GetBraceDirectlyBoltedTieRodWeldLength(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldLength(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted TieRod weld length in the lower right brace position.
        /// </summary>
        public Double LowerRightBraceDirectlyBoltedTieRodWeldLength {
            // This reads and writes the LowerRight slot of the length accessor, and that
            // accessor's own rules apply.
            get { return GetBraceDirectlyBoltedTieRodWeldLength(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedTieRodWeldLength(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted tie rod weld clearance in the upper right brace position.
        /// </summary>
        public Double UpperRightBraceDirectlyBoltedTieRodWeldClearance {
            // The tie rod weld clearance keeps its own accessor, separate from the flattened end
            // clearance, even though both describe the directly bolted brace.
            get { return GetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted tie rod weld clearance in the upper left brace position.
        /// </summary>
        public Double UpperLeftBraceDirectlyBoltedTieRodWeldClearance {
            // This is a view over the UpperLeft slot of the tie rod weld clearance accessor.
            get { return GetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.UpperLeft, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted tie rod weld clearance in the lower left brace position.
        /// </summary>
        public Double LowerLeftBraceDirectlyBoltedTieRodWeldClearance {
            // This is a view over the LowerLeft slot of the tie rod weld clearance accessor.
            get { return GetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.LowerLeft, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted tie rod weld clearance in the lower right brace position.
        /// </summary>
        public Double LowerRightBraceDirectlyBoltedTieRodWeldClearance {
            // This is a view over the LowerRight slot of the tie rod weld clearance accessor.
            get { return GetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedTieRodWeldClearance(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted flattened end clearance in the upper right brace position.
        /// </summary>
        public Double UpperRightBraceDirectlyBoltedFlattenedEndClearance {
            // The flattened end clearance is stored through its own accessor, so setting it has no
            // effect on the tie rod weld clearance for the same position.
            get { return GetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted flattened end clearance in the upper left brace position.
        /// </summary>
        public Double UpperLeftBraceDirectlyBoltedFlattenedEndClearance {
            // This is a view over the UpperLeft slot of the flattened end clearance accessor.
            get { return GetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.UpperLeft, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted flattened end clearance in the lower left brace position.
        /// </summary>
        public Double LowerLeftBraceDirectlyBoltedFlattenedEndClearance {
            // This is a view over the LowerLeft slot of the flattened end clearance accessor.
            get { return GetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.LowerLeft, value); }
        }

        /// <summary>
        /// Gets or sets the gusset the brace directly bolted flattened end clearance in the lower right brace position.
        /// </summary>
        public Double LowerRightBraceDirectlyBoltedFlattenedEndClearance {
            // This is a view over the LowerRight slot of the flattened end clearance accessor.
            get { return GetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedFlattenedEndClearance(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted hole type in the upper right brace position.
        /// </summary>
        public HoleTypes UpperRightGussetDirectlyBoltedHoleType {
            // The gusset hole type is held separately from the cover plate hole type for the same
            // position, so the two may hold different values.
            get { return GetGussetDirectlyBoltedHoleType(BracePosition.UpperRight); }
            set { SetGussetDirectlyBoltedHoleType(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted hole type in the upper left brace position.
        /// </summary>
        public HoleTypes UpperLeftGussetDirectlyBoltedHoleType {
            // This delegates to the gusset hole type accessor for UpperLeft.
            get { return GetGussetDirectlyBoltedHoleType(BracePosition.UpperLeft); }
            set { SetGussetDirectlyBoltedHoleType(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted hole type in the lower left brace position.
        /// </summary>
        public HoleTypes LowerLeftGussetDirectlyBoltedHoleType {
            // This delegates to the gusset hole type accessor for LowerLeft.
            get { return GetGussetDirectlyBoltedHoleType(BracePosition.LowerLeft); }
            set { SetGussetDirectlyBoltedHoleType(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted hole type in the lower right brace position.
        /// </summary>
        public HoleTypes LowerRightGussetDirectlyBoltedHoleType {
            // This delegates to the gusset hole type accessor for LowerRight.
            get { return GetGussetDirectlyBoltedHoleType(BracePosition.LowerRight); }
            set { SetGussetDirectlyBoltedHoleType(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted slot direction in the upper right brace position.
        /// </summary>
        public SlotDirection UpperRightGussetDirectlyBoltedSlotDirection {
            // The slot direction is stored independently of the hole type, and nothing in this
            // property ties the direction to whether the hole type is a slot.
            get { return GetGussetDirectlyBoltedSlotDirection(BracePosition.UpperRight); }
            set { SetGussetDirectlyBoltedSlotDirection(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted slot direction in the upper left brace position.
        /// </summary>
        public SlotDirection UpperLeftGussetDirectlyBoltedSlotDirection {
            // This delegates to the gusset slot direction accessor for UpperLeft.
            get { return GetGussetDirectlyBoltedSlotDirection(BracePosition.UpperLeft); }
            set { SetGussetDirectlyBoltedSlotDirection(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted slot direction in the lower left brace position.
        /// </summary>
        public SlotDirection LowerLeftGussetDirectlyBoltedSlotDirection {
            // This delegates to the gusset slot direction accessor for LowerLeft.
            get { return GetGussetDirectlyBoltedSlotDirection(BracePosition.LowerLeft); }
            set { SetGussetDirectlyBoltedSlotDirection(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the gusset the directly bolted slot direction in the lower right brace position.
        /// </summary>
        public SlotDirection LowerRightGussetDirectlyBoltedSlotDirection {
            // This delegates to the gusset slot direction accessor for LowerRight.
            get { return GetGussetDirectlyBoltedSlotDirection(BracePosition.LowerRight); }
            set { SetGussetDirectlyBoltedSlotDirection(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the material for the directly bolted cover plates in the upper right brace position.
        /// </summary>
        public Material UpperRightBraceDirectlyBoltedCoverPlatesMaterial {
            // The Material reference is handed to the accessor unchanged, so any null handling for
            // UpperRight is up to that accessor.
            get { return GetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the material for the directly bolted cover plates in the upper left brace position.
        /// </summary>
        public Material UpperLeftBraceDirectlyBoltedCoverPlatesMaterial {
            // This passes the UpperLeft cover plate material through the shared accessor without
            // changing it.
            get { return GetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the material for the directly bolted cover plates in the lower left brace position.
        /// </summary>
        public Material LowerLeftBraceDirectlyBoltedCoverPlatesMaterial {
            // This passes the LowerLeft cover plate material through the shared accessor without
            // changing it.
            get { return GetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the material for the directly bolted cover plates in the lower right brace position.
        /// </summary>
        public Material LowerRightBraceDirectlyBoltedCoverPlatesMaterial {
            // This passes the LowerRight cover plate material through the shared accessor without
            // changing it.
            get { return GetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedCoverPlatesMaterial(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the hole type  of the directly bolted cover plates.
        /// </summary>
        public HoleTypes UpperRightBraceDirectlyBoltedCoverPlatesHoleType {
            // Although the summary names no position, this property reads and writes only the
            // UpperRight cover plate hole type.
            get { return GetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the hole type  of the directly bolted cover plates.
        /// </summary>
        public HoleTypes UpperLeftBraceDirectlyBoltedCoverPlatesHoleType {
            // Although the summary names no position, this property reads and writes only the
            // UpperLeft cover plate hole type.
            get { return GetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the hole type  of the directly bolted cover plates.
        /// </summary>
        public HoleTypes LowerLeftBraceDirectlyBoltedCoverPlatesHoleType {
            // Although the summary names no position, this property reads and writes only the
            // LowerLeft cover plate hole type.
            get { return GetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the hole type  of the directly bolted cover plates.
        /// </summary>
        public HoleTypes LowerRightBraceDirectlyBoltedCoverPlatesHoleType {
            // Although the summary names no position, this property reads and writes only the
            // LowerRight cover plate hole type.
            get { return GetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedCoverPlatesHoleType(BracePosition.LowerRight, value); }
        }

        /// <summary>Gets or sets the slot direction of the directly bolted cover plates.
        /// </summary>
        public SlotDirection UpperRightBraceDirectlyBoltedCoverPlatesSlotDirection {
            // Although the summary names no position, this property reads and writes only the
            // UpperRight cover plate slot direction.
            get { return GetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.UpperRight, value); }
        }

        /// <summary>Gets or sets the slot direction of the directly bolted cover plates.
        /// </summary>
        public SlotDirection UpperLeftBraceDirectlyBoltedCoverPlatesSlotDirection {
            // Although the summary names no position, this property reads and writes only the
            // UpperLeft cover plate slot direction.
            get { return GetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.UpperLeft, value); }
        }

        /// <summary>Gets or sets the slot direction of the directly bolted cover plates.
        /// </summary>
        public SlotDirection LowerLeftBraceDirectlyBoltedCoverPlatesSlotDirection {
            // Although the summary names no position, this property reads and writes only the
            // LowerLeft cover plate slot direction.
            get { return GetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.LowerLeft, value); }
        }

        /// <summary>Gets or sets the slot direction of the directly bolted cover plates.
        /// </summary>
        public SlotDirection LowerRightBraceDirectlyBoltedCoverPlatesSlotDirection {
            // Although the summary names no position, this property reads and writes only the
            // LowerRight cover plate slot direction.
            get { return GetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedCoverPlatesSlotDirection(BracePosition.LowerRight, value); }
        }

        ///<summary>Gets or sets the component type of the directly bolted cover plates in the upper right brace position.
        /// </summary>
        public PlateComponentType UpperRightBraceDirectlyBoltedCoverPlateComponentType {
            // The cover plate component type is separate from the splice plate component type for
            // the same brace position.
            get { return GetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.UpperRight, value); }
        }

        ///<summary>Gets or sets the component type of the directly bolted cover plates in the upper left brace position.
        /// </summary>
        public PlateComponentType UpperLeftBraceDirectlyBoltedCoverPlateComponentType {
            get { return GetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.UpperLeft, value); }
        }

        ///<summary>Gets or sets the component type of the directly bolted cover plates in the lower left brace position.
        /// </summary>
        public PlateComponentType LowerLeftBraceDirectlyBoltedCoverPlateComponentType {
            get { return GetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.LowerLeft, value); }
        }

        ///<summary>Gets or sets the component type of the directly bolted cover plates in the lower right brace position.
        /// </summary>
        public PlateComponentType LowerRightBraceDirectlyBoltedCoverPlateComponentType {
            get { return GetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedCoverPlateComponentType(BracePosition.LowerRight, value); }
        }

        ///<summary>Gets or sets the D value of the tee stem flange weld on the directly bolted brace in the upper right brace position.
        /// </summary>
        public Int32 UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD {
            // D is an Int32 here, whereas the tie rod weld size and length are Double, so callers
            // must not mix these values without converting them.
            get { return GetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.UpperRight); }
            set { SetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.UpperRight, value); }
        }

        ///<summary>Gets or sets the D value of the tee stem flange weld on the directly bolted brace in the upper left brace position.
        /// </summary>
        public Int32 UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD {
            get { return GetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.UpperLeft); }
            set { SetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.UpperLeft, value); }
        }

        ///<summary>Gets or sets the D value of the tee stem flange weld on the directly bolted brace in the lower left brace position.
        /// </summary>
        public Int32 LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldD {
            get { return GetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.LowerLeft); }
            set { SetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.LowerLeft, value); }
        }

        ///<summary>Gets or sets the D value of the tee stem flange weld on the directly bolted brace in the lower right brace position.
        /// </summary>
        public Int32 LowerRightBraceDirectlyBoltedTeeStemFlangeWeldD {
            get { return GetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.LowerRight); }
            set { SetDirectlyBoltedTeeStemFlangeWeldD(BracePosition.LowerRight, value); }
        }

        ///<summary>Gets or sets the D value of the tie rod weld on the  directly bolted brace in the upper right brace position.
        /// </summary>
        public Int32 UpperRightBraceDirectlyBoltedTieRodWeldD {
            // The tie rod weld D is kept apart from the tie rod weld size; setting one does not
            // update the other.
            get { return GetBraceDirectlyBoltedTieRodWeldD(BracePosition.UpperRight); }
            set { SetBraceDirectlyBoltedTieRodWeldD(BracePosition.UpperRight, value); }
        }

        ///<summary>Gets or sets the D value of the tie rod weld on the  directly bolted brace in the upper left brace position.
        /// </summary>
        public Int32 UpperLeftBraceDirectlyBoltedTieRodWeldD {
            get { return GetBraceDirectlyBoltedTieRodWeldD(BracePosition.UpperLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldD(BracePosition.UpperLeft, value); }
        }

        ///<summary>Gets or sets the D value of the tie rod weld on the  directly bolted brace in the lower left brace position.
        /// </summary>
        public Int32 LowerLeftBraceDirectlyBoltedTieRodWeldD {
            get { return GetBraceDirectlyBoltedTieRodWeldD(BracePosition.LowerLeft); }
            set { SetBraceDirectlyBoltedTieRodWeldD(BracePosition.LowerLeft, value); }
        }

        ///<summary>Gets or sets the D value of the tie rod weld on the  directly bolted brace in the lower right brace position.
        /// </summary>
        public Int32 LowerRightBraceDirectlyBoltedTieRodWeldD {
            get { return GetBraceDirectlyBoltedTieRodWeldD(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedTieRodWeldD(BracePosition.LowerRight, value); }
        }

        ///<summary>
        /// Gets or sets the component type for the splice plates in the upper right brace position.
        /// </summary>
        public PlateComponentType UpperRightBraceSplicePlatesComponentType {
            // The splice plate accessor takes a BracePosition, while the single plate properties
            // further down take a ConnectorPosition, so the two sets are keyed differently.
            get { return GetSplicePlatesComponentType(BracePosition.UpperRight); }
            set { SetSplicePlatesComponentType(BracePosition.UpperRight, value); }
        }

        ///<summary>
        /// Gets or sets the component type for the splice plates in the upper left brace position.
        /// </summary>
        public PlateComponentType UpperLeftBraceSplicePlatesComponentType {
            get { return GetSplicePlatesComponentType(BracePosition.UpperLeft); }
            set { SetSplicePlatesComponentType(BracePosition.UpperLeft, value); }
        }

        ///<summary>
        /// Gets or sets the component type for the splice plates in the lower left brace position.
        /// </summary>
        public PlateComponentType LowerLeftBraceSplicePlatesComponentType {
            get { return GetSplicePlatesComponentType(BracePosition.LowerLeft); }
            set { SetSplicePlatesComponentType(BracePosition.LowerLeft, value); }
        }

        ///<summary>
        /// Gets or sets the component type for the splice plates in the lower right brace position.
        /// </summary>
        public PlateComponentType LowerRightBraceSplicePlatesComponentType {
            get { return GetSplicePlatesComponentType(BracePosition.LowerRight); }
            set { SetSplicePlatesComponentType(BracePosition.LowerRight, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the right column 
        /// </summary>
        public PlateComponentType RightConnectorSinglePlateComponentType {
            // RightColumn and LeftColumn are ConnectorPosition values distinct from the upper and
            // lower column positions below, so each one keeps its own setting.
            get { return GetSinglePlateComponentType(ConnectorPosition.RightColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.RightColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the left column 
        /// </summary>
        public PlateComponentType LeftConnectorSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.LeftColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the upper right column 
        /// </summary>
        public PlateComponentType UpperRightConnectorColumnSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.UpperRightColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the lower right column 
        /// </summary>
        public PlateComponentType LowerRightConnectorColumnSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.LowerRightColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the upper left column 
        /// </summary>
        public PlateComponentType UpperLeftConnectorColumnSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.UpperLeftColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the lower left column 
        /// </summary>
        public PlateComponentType LowerLeftConnectorColumnSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.LowerLeftColumn); }
            set { SetSinglePlateComponentType(ConnectorPosition.LowerLeftColumn, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the upper right beam 
        /// </summary>
        public PlateComponentType UpperRightConnectorBeamSinglePlateComponentType {
            // The beam single plates are keyed apart from the column single plates, so upper right
            // beam and upper right column can differ.
            get { return GetSinglePlateComponentType(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateComponentType(ConnectorPosition.UpperRightBeam, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the lower right beam 
        /// </summary>
        public PlateComponentType LowerRightConnectorBeamSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateComponentType(ConnectorPosition.LowerRightBeam, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the upper left beam 
        /// </summary>
        public PlateComponentType UpperLeftConnectorBeamSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.UpperLeftBeam); }
            set { SetSinglePlateComponentType(ConnectorPosition.UpperLeftBeam, value); }
        }

        ///<summary>
        /// Gets or sets the plate component type of the single plate on the lower left beam 
        /// </summary>
        public PlateComponentType LowerLeftConnectorBeamSinglePlateComponentType {
            get { return GetSinglePlateComponentType(ConnectorPosition.LowerLeftBeam); }
            set { SetSinglePlateComponentType(ConnectorPosition.LowerLeftBeam, value); }
        }
    }
}

#endregion
