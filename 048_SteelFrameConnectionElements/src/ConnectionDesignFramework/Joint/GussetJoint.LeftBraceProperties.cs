/*
 * Exposes per-position brace settings of a gusset joint as individually named properties, so
 * callers and bindings can address one corner's value without passing a position themselves. Each
 * getter and setter forwards to a shared Get…/Set… helper pair on GussetJoint and passes a fixed
 * BracePosition (UpperLeft, LowerLeft or LowerRight) as the key. No property here keeps its own
 * field, validates its input or converts it. Storage, defaults and range rules are therefore
 * decided by the helpers, and a read after a write returns whatever the helper yields for that
 * position. The blocks repeat one pattern and differ only in the key.
 */
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        // *** 左上 ************************************
        public Weld UpperLeftBraceDirectlyWeldedWeld
        {
            // The BracePosition argument is the only thing that ties this accessor to the
            // upper-left brace. The getter and setter must name the same position, or a value
            // written here would be read back from a different brace.
            get => GetBraceDirectlyWeldedWeld(BracePosition.UpperLeft);
            set => SetBraceDirectlyWeldedWeld(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// This value is an int, unlike the double-typed UpperLeftBraceDirectlyWeldedWeldSize
        /// further down. The two go through different helpers (…D and …WeldSize), and nothing here
        /// keeps them in step, so setting one does not change the other through this code.
        /// </summary>
        public int UpperLeftBraceDirectlyWeldedD
        {
            get => GetBraceDirectlyWeldedD(BracePosition.UpperLeft);
            set => SetBraceDirectlyWeldedD(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// The name drops the word Brace, and the helper is GetDirectlyWeldedSetBack. That is a
        /// different helper from GetBraceSetBack, which LowerLeftBraceSetBack uses, so the two
        /// set-back values are read and written separately.
        /// </summary>
        public double UpperLeftDirectlyWeldedSetBack
        {
            get => GetDirectlyWeldedSetBack(BracePosition.UpperLeft);
            set => SetDirectlyWeldedSetBack(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// The claw-angle properties from here on share the BraceClawAngles helper family. For
        /// example, assigning a Section here calls
        /// SetBraceClawAnglesSection(BracePosition.UpperLeft, section) and does nothing else.
        /// </summary>
        public Section UpperLeftBraceClawAnglesSection
        {
            get => GetBraceClawAnglesSection(BracePosition.UpperLeft);
            set => SetBraceClawAnglesSection(BracePosition.UpperLeft, value);
        }
        public Material UpperLeftBraceClawAnglesMaterial
        {
            get => GetBraceClawAnglesMaterial(BracePosition.UpperLeft);
            set => SetBraceClawAnglesMaterial(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// This flag is separate from the brace-level LongSideOverGusset flag. It goes to
        /// GetBraceClawAnglesLongSideOverGusset, so the claw angles and the brace member each carry
        /// their own setting per position.
        /// </summary>
        public bool UpperLeftBraceClawAnglesLongSideOverGusset
        {
            get => GetBraceClawAnglesLongSideOverGusset(BracePosition.UpperLeft);
            set => SetBraceClawAnglesLongSideOverGusset(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// Nrow is an int, so row counts are whole numbers. The setter passes zero or negative
        /// values on without any check here, leaving range rules to SetBraceClawAnglesNrow.
        /// </summary>
        public int UpperLeftBraceClawAnglesNrow
        {
            get => GetBraceClawAnglesNrow(BracePosition.UpperLeft);
            set => SetBraceClawAnglesNrow(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceClawAnglesGage
        {
            get => GetBraceClawAnglesGage(BracePosition.UpperLeft);
            set => SetBraceClawAnglesGage(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceClawAnglesSpaH
        {
            get => GetBraceClawAnglesSpaH(BracePosition.UpperLeft);
            set => SetBraceClawAnglesSpaH(BracePosition.UpperLeft, value);
        }
        public Bolt UpperLeftBraceClawAnglesBolt
        {
            get => GetBraceClawAnglesBolt(BracePosition.UpperLeft);
            set => SetBraceClawAnglesBolt(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// HT is typed HoleTypes, and VertSlot below is typed SlotDirection rather than bool.
        /// Callers therefore compare against that type's members instead of true or false.
        /// </summary>
        public HoleTypes UpperLeftBraceClawAnglesHT
        {
            get => GetBraceClawAnglesHT(BracePosition.UpperLeft);
            set => SetBraceClawAnglesHT(BracePosition.UpperLeft, value);
        }
        public SlotDirection UpperLeftBraceClawAnglesVertSlot
        {
            get => GetBraceClawAnglesVertSlot(BracePosition.UpperLeft);
            set => SetBraceClawAnglesVertSlot(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceClawAnglesLeH
        {
            get => GetBraceClawAnglesLeH(BracePosition.UpperLeft);
            set => SetBraceClawAnglesLeH(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceClawAnglesLeV
        {
            get => GetBraceClawAnglesLeV(BracePosition.UpperLeft);
            set => SetBraceClawAnglesLeV(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceClawAnglesEccentricity
        {
            get => GetBraceClawAnglesEccentricity(BracePosition.UpperLeft);
            set => SetBraceClawAnglesEccentricity(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// The splice-plate properties use their own helper family, separate from the claw-angle
        /// and directly bolted families. Setting UpperLeftBraceSplicePlatesNrow, for instance, does
        /// not alter UpperLeftBraceClawAnglesNrow, even though both describe rows at the same
        /// position.
        /// </summary>
        public Material UpperLeftBraceSplicePlatesMaterial
        {
            get => GetBraceSplicePlatesMaterial(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesMaterial(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// Ncol and Nrow are independent ints. A grid with Ncol 2 and Nrow 3 takes two separate
        /// assignments, each reaching its own helper, and a reader between them sees one new count
        /// and one old one.
        /// </summary>
        public int UpperLeftBraceSplicePlatesNcol
        {
            get => GetBraceSplicePlatesNcol(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesNcol(BracePosition.UpperLeft, value);
        }
        public int UpperLeftBraceSplicePlatesNrow
        {
            get => GetBraceSplicePlatesNrow(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesNrow(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesSpaH
        {
            get => GetBraceSplicePlatesSpaH(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesSpaH(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesSpaV
        {
            get => GetBraceSplicePlatesSpaV(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesSpaV(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesLeH
        {
            get => GetBraceSplicePlatesLeH(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesLeH(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesLeV
        {
            get => GetBraceSplicePlatesLeV(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesLeV(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesT
        {
            get => GetBraceSplicePlatesT(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesT(BracePosition.UpperLeft, value);
        }
        public Bolt UpperLeftBraceSplicePlatesBolt
        {
            get => GetBraceSplicePlatesBolt(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesBolt(BracePosition.UpperLeft, value);
        }
        public HoleTypes UpperLeftBraceSplicePlatesHT
        {
            get => GetBraceSplicePlatesHT(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesHT(BracePosition.UpperLeft, value);
        }
        public SlotDirection UpperLeftBraceSplicePlatesVertSlot
        {
            get => GetBraceSplicePlatesVertSlot(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesVertSlot(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// This flag is distinct from the brace-level Double property, which forwards to
        /// GetBraceDoubleSection. This one forwards to GetBraceSplicePlatesDouble.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDouble
        {
            get => GetBraceSplicePlatesDouble(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesDouble(BracePosition.UpperLeft, value);
        }
        public double UpperLeftBraceSplicePlatesEccentricity
        {
            get => GetBraceSplicePlatesEccentricity(BracePosition.UpperLeft);
            set => SetBraceSplicePlatesEccentricity(BracePosition.UpperLeft, value);
        }
        /// <summary>
        /// This is a double-typed weld value with its own helper pair, kept apart from the int
        /// UpperLeftBraceDirectlyWeldedD above.
        /// </summary>
        public double UpperLeftBraceDirectlyWeldedWeldSize
        {
            get => GetBraceDirectlyWeldedWeldSize(BracePosition.UpperLeft);
            set => SetBraceDirectlyWeldedWeldSize(BracePosition.UpperLeft, value);
        }
        // *** 左下 ************************************
        public double LowerLeftBraceLength
        {
            // Every accessor from here to the next section header passes BracePosition.LowerLeft.
            // When a block like this is copied for another position, the key must be changed in
            // both the get and the set line.
            get => GetBraceLength(BracePosition.LowerLeft);
            set => SetBraceLength(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// Section and Material are passed through as given. Whether a later change to the assigned
        /// object shows up in the joint depends on what SetBraceSection does with it.
        /// </summary>
        public Section LowerLeftBraceSection
        {
            get => GetBraceSection(BracePosition.LowerLeft);
            set => SetBraceSection(BracePosition.LowerLeft, value);
        }
        public Material LowerLeftBraceMaterial
        {
            get => GetBraceMaterial(BracePosition.LowerLeft);
            set => SetBraceMaterial(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The skew and slope angles are plain doubles with no unit conversion here, so callers
        /// read and write in whatever unit the helpers use.
        /// </summary>
        public double LowerLeftBraceSkewAngle
        {
            get => GetBraceSkewAngle(BracePosition.LowerLeft);
            set => SetBraceSkewAngle(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSlopeAngle
        {
            get => GetBraceSlopeAngle(BracePosition.LowerLeft);
            set => SetBraceSlopeAngle(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The rotation is typed BraceRotationAngle rather than double, unlike the skew and slope
        /// angles above, so it passes through without any numeric handling.
        /// </summary>
        public BraceRotationAngle LowerLeftBraceRotationAngle
        {
            get => GetBraceRotationAngle(BracePosition.LowerLeft);
            set => SetBraceRotationAngle(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The property is named …Double but forwards to GetBraceDoubleSection and
        /// SetBraceDoubleSection. Search by the helper name when tracing where this value goes.
        /// </summary>
        public bool LowerLeftBraceDouble
        {
            get => GetBraceDoubleSection(BracePosition.LowerLeft);
            set => SetBraceDoubleSection(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceOSLonBeamSide
        {
            get => GetBraceOSLonBeamSide(BracePosition.LowerLeft);
            set => SetBraceOSLonBeamSide(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceLongSideOverGusset
        {
            get => GetBraceLongSideOverGusset(BracePosition.LowerLeft);
            set => SetBraceLongSideOverGusset(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceInvert
        {
            get => GetBraceInvert(BracePosition.LowerLeft);
            set => SetBraceInvert(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// LowerLeftBracedV forwards to GetBracedV and SetBracedV. The name is used as it stands,
        /// and the value is a double passed through unchanged.
        /// </summary>
        public double LowerLeftBracedV
        {
            get => GetBracedV(BracePosition.LowerLeft);
            set => SetBracedV(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// WpX and WpY are two independent doubles. Moving the point takes two assignments, and
        /// code reading between them sees one updated coordinate and one old one.
        /// </summary>
        public double LowerLeftBraceWpX
        {
            get => GetBraceWpX(BracePosition.LowerLeft);
            set => SetBraceWpX(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceWpY
        {
            get => GetBraceWpY(BracePosition.LowerLeft);
            set => SetBraceWpY(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The reinforcement dimensions and weld below are not gated on this flag in these
        /// accessors. They can be read or written whether it is true or false, and any dependence
        /// on the flag is left to the helpers.
        /// </summary>
        public bool LowerLeftBraceWithReinforcementArea
        {
            get => GetBraceWithReinforcementArea(BracePosition.LowerLeft);
            set => SetBraceWithReinforcementArea(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceReinforcementThickness
        {
            get => GetBraceReinforcementThickness(BracePosition.LowerLeft);
            set => SetBraceReinforcementThickness(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceReinforcementHeight
        {
            get => GetBraceReinforcementHeight(BracePosition.LowerLeft);
            set => SetBraceReinforcementHeight(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceReinforcementLength
        {
            get => GetBraceReinforcementLength(BracePosition.LowerLeft);
            set => SetBraceReinforcementLength(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// Weld and WeldD follow the same shape as the directly-welded pair: a Weld object and an
        /// int D, each with its own helper and not kept in step with each other here.
        /// </summary>
        public Weld LowerLeftBraceReinforcementWeld
        {
            get => GetBraceReinforcementWeld(BracePosition.LowerLeft);
            set => SetBraceReinforcementWeld(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceReinforcementWeldD
        {
            get => GetBraceReinforcementWeldD(BracePosition.LowerLeft);
            set => SetBraceReinforcementWeldD(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// This goes to GetBraceSetBack, unlike LowerLeftDirectlyWeldedSetBack further down, which
        /// uses GetDirectlyWeldedSetBack. The two set-backs are independent values for the same
        /// brace.
        /// </summary>
        public double LowerLeftBraceSetBack
        {
            get => GetBraceSetBack(BracePosition.LowerLeft);
            set => SetBraceSetBack(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// WithAngles and WithPlates are separate bools with separate helpers. Nothing in these
        /// accessors stops both from being true or both from being false.
        /// </summary>
        public bool LowerLeftBraceWithAngles
        {
            get => GetBraceWithAngles(BracePosition.LowerLeft);
            set => SetBraceWithAngles(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceWithPlates
        {
            get => GetBraceWithPlates(BracePosition.LowerLeft);
            set => SetBraceWithPlates(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// Despite its name, this is a ConnectionTypes value, not a bool. It selects among that
        /// type's members rather than switching a single option on or off.
        /// </summary>
        public ConnectionTypes LowerLeftBraceDirectlyWelded
        {
            get => GetBraceDirectlyWelded(BracePosition.LowerLeft);
            set => SetBraceDirectlyWelded(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The directly-bolted group has its own Bolt, HT, VertSlot, Ncol, Nrow, SpaH, SpaV, LeH
        /// and LeV. These are distinct from the claw-angle and splice-plate settings of the same
        /// position.
        /// </summary>
        public Bolt LowerLeftBraceDirectlyBoltedBolt
        {
            get => GetBraceDirectlyBoltedBolt(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedBolt(BracePosition.LowerLeft, value);
        }
        public HoleTypes LowerLeftBraceDirectlyBoltedHT
        {
            get => GetBraceDirectlyBoltedHT(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedHT(BracePosition.LowerLeft, value);
        }
        public SlotDirection LowerLeftBraceDirectlyBoltedVertSlot
        {
            get => GetBraceDirectlyBoltedVertSlot(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedVertSlot(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceDirectlyBoltedNcol
        {
            get => GetBraceDirectlyBoltedNcol(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedNcol(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceDirectlyBoltedNrow
        {
            get => GetBraceDirectlyBoltedNrow(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedNrow(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceDirectlyBoltedSpaH
        {
            get => GetBraceDirectlyBoltedSpaH(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedSpaH(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceDirectlyBoltedSpaV
        {
            get => GetBraceDirectlyBoltedSpaV(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedSpaV(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceDirectlyBoltedLeH
        {
            get => GetBraceDirectlyBoltedLeH(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedLeH(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceDirectlyBoltedLeV
        {
            get => GetBraceDirectlyBoltedLeV(BracePosition.LowerLeft);
            set => SetBraceDirectlyBoltedLeV(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// ToeL and HeelL are set independently, and no relation between the two is kept here.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedToeL
        {
            get => GetBraceDirectlyWeldedToeL(BracePosition.LowerLeft);
            set => SetBraceDirectlyWeldedToeL(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceDirectlyWeldedHeelL
        {
            get => GetBraceDirectlyWeldedHeelL(BracePosition.LowerLeft);
            set => SetBraceDirectlyWeldedHeelL(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// This is the lower-left counterpart of UpperLeftBraceDirectlyWeldedWeld. Only the
        /// BracePosition key differs, so both reach the same helper with different positions.
        /// </summary>
        public Weld LowerLeftBraceDirectlyWeldedWeld
        {
            get => GetBraceDirectlyWeldedWeld(BracePosition.LowerLeft);
            set => SetBraceDirectlyWeldedWeld(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceDirectlyWeldedD
        {
            get => GetBraceDirectlyWeldedD(BracePosition.LowerLeft);
            set => SetBraceDirectlyWeldedD(BracePosition.LowerLeft, value);
        }
        public double LowerLeftDirectlyWeldedSetBack
        {
            get => GetDirectlyWeldedSetBack(BracePosition.LowerLeft);
            set => SetDirectlyWeldedSetBack(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The lower-left claw-angle group mirrors the upper-left one member for member. Each
        /// property reaches the same helper as its upper-left twin, keyed on LowerLeft instead.
        /// </summary>
        public Section LowerLeftBraceClawAnglesSection
        {
            get => GetBraceClawAnglesSection(BracePosition.LowerLeft);
            set => SetBraceClawAnglesSection(BracePosition.LowerLeft, value);
        }
        public Material LowerLeftBraceClawAnglesMaterial
        {
            get => GetBraceClawAnglesMaterial(BracePosition.LowerLeft);
            set => SetBraceClawAnglesMaterial(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceClawAnglesLongSideOverGusset
        {
            get => GetBraceClawAnglesLongSideOverGusset(BracePosition.LowerLeft);
            set => SetBraceClawAnglesLongSideOverGusset(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceClawAnglesNrow
        {
            get => GetBraceClawAnglesNrow(BracePosition.LowerLeft);
            set => SetBraceClawAnglesNrow(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceClawAnglesGage
        {
            get => GetBraceClawAnglesGage(BracePosition.LowerLeft);
            set => SetBraceClawAnglesGage(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceClawAnglesSpaH
        {
            get => GetBraceClawAnglesSpaH(BracePosition.LowerLeft);
            set => SetBraceClawAnglesSpaH(BracePosition.LowerLeft, value);
        }
        public Bolt LowerLeftBraceClawAnglesBolt
        {
            get => GetBraceClawAnglesBolt(BracePosition.LowerLeft);
            set => SetBraceClawAnglesBolt(BracePosition.LowerLeft, value);
        }
        public HoleTypes LowerLeftBraceClawAnglesHT
        {
            get => GetBraceClawAnglesHT(BracePosition.LowerLeft);
            set => SetBraceClawAnglesHT(BracePosition.LowerLeft, value);
        }
        public SlotDirection LowerLeftBraceClawAnglesVertSlot
        {
            get => GetBraceClawAnglesVertSlot(BracePosition.LowerLeft);
            set => SetBraceClawAnglesVertSlot(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceClawAnglesLeH
        {
            get => GetBraceClawAnglesLeH(BracePosition.LowerLeft);
            set => SetBraceClawAnglesLeH(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceClawAnglesLeV
        {
            get => GetBraceClawAnglesLeV(BracePosition.LowerLeft);
            set => SetBraceClawAnglesLeV(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceClawAnglesEccentricity
        {
            get => GetBraceClawAnglesEccentricity(BracePosition.LowerLeft);
            set => SetBraceClawAnglesEccentricity(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// The lower-left splice-plate group also mirrors the upper-left group. A mistyped position
        /// key in any one line would silently route that single value to the other brace.
        /// </summary>
        public Material LowerLeftBraceSplicePlatesMaterial
        {
            get => GetBraceSplicePlatesMaterial(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesMaterial(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceSplicePlatesNcol
        {
            get => GetBraceSplicePlatesNcol(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesNcol(BracePosition.LowerLeft, value);
        }
        public int LowerLeftBraceSplicePlatesNrow
        {
            get => GetBraceSplicePlatesNrow(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesNrow(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesSpaH
        {
            get => GetBraceSplicePlatesSpaH(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesSpaH(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesSpaV
        {
            get => GetBraceSplicePlatesSpaV(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesSpaV(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesLeH
        {
            get => GetBraceSplicePlatesLeH(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesLeH(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesLeV
        {
            get => GetBraceSplicePlatesLeV(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesLeV(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesT
        {
            get => GetBraceSplicePlatesT(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesT(BracePosition.LowerLeft, value);
        }
        public Bolt LowerLeftBraceSplicePlatesBolt
        {
            get => GetBraceSplicePlatesBolt(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesBolt(BracePosition.LowerLeft, value);
        }
        public HoleTypes LowerLeftBraceSplicePlatesHT
        {
            get => GetBraceSplicePlatesHT(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesHT(BracePosition.LowerLeft, value);
        }
        public SlotDirection LowerLeftBraceSplicePlatesVertSlot
        {
            get => GetBraceSplicePlatesVertSlot(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesVertSlot(BracePosition.LowerLeft, value);
        }
        public bool LowerLeftBraceSplicePlatesDouble
        {
            get => GetBraceSplicePlatesDouble(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesDouble(BracePosition.LowerLeft, value);
        }
        public double LowerLeftBraceSplicePlatesEccentricity
        {
            get => GetBraceSplicePlatesEccentricity(BracePosition.LowerLeft);
            set => SetBraceSplicePlatesEccentricity(BracePosition.LowerLeft, value);
        }
        /// <summary>
        /// Like the upper-left version, this double weld value stays separate from
        /// LowerLeftBraceDirectlyWeldedD.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedWeldSize
        {
            get => GetBraceDirectlyWeldedWeldSize(BracePosition.LowerLeft);
            set => SetBraceDirectlyWeldedWeldSize(BracePosition.LowerLeft, value);
        }
        // *** 右下 ************************************
        public double LowerRightBraceLength
        {
            // The same forwarding pattern, keyed on BracePosition.LowerRight. In this block only
            // the length, section, material and the three angle settings are given named
            // properties.
            get => GetBraceLength(BracePosition.LowerRight);
            set => SetBraceLength(BracePosition.LowerRight, value);
        }
        public Section LowerRightBraceSection
        {
            get => GetBraceSection(BracePosition.LowerRight);
            set => SetBraceSection(BracePosition.LowerRight, value);
        }
        public Material LowerRightBraceMaterial
        {
            get => GetBraceMaterial(BracePosition.LowerRight);
            set => SetBraceMaterial(BracePosition.LowerRight, value);
        }
        public double LowerRightBraceSkewAngle
        {
            get => GetBraceSkewAngle(BracePosition.LowerRight);
            set => SetBraceSkewAngle(BracePosition.LowerRight, value);
        }
        public double LowerRightBraceSlopeAngle
        {
            get => GetBraceSlopeAngle(BracePosition.LowerRight);
            set => SetBraceSlopeAngle(BracePosition.LowerRight, value);
        }
        /// <summary>
        /// As with the lower-left rotation, the value passes through as a BraceRotationAngle, not
        /// as a number.
        /// </summary>
        public BraceRotationAngle LowerRightBraceRotationAngle
        {
            get => GetBraceRotationAngle(BracePosition.LowerRight);
            set => SetBraceRotationAngle(BracePosition.LowerRight, value);
        }
    }
}
