/*
 * Exposes the lower-right brace's settings on GussetJoint as typed properties, each forwarding to
 * a getter or setter that takes a BracePosition, and holds the joint-level operations that work
 * across all braces and connectors. Drawing3DLimits merges the extents of every present brace into
 * one box, and AssignConnectionElementList gathers the elements of braces, their attachments and
 * connectors into one list. UpdateData first refreshes brace data, then runs weld-length and
 * length passes over every ConnectorPosition, and finally lets each existing connector update
 * itself. Helper methods map connector positions to beam or brace positions and expose the brace
 * and connector collections.
 */
using ConnectionDesignFramework.Database;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Elements;
using System;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region Brace Properties

        /// <summary>
        /// Each LowerRight property holds no state of its own: the getter and setter pass
        /// BracePosition.LowerRight to the matching position-keyed method pair, so the value lives
        /// wherever that pair stores it. Other corners are reached by calling the same methods with
        /// another position.
        /// </summary>
        public bool LowerRightBraceDouble
        {
            get { return GetBraceDoubleSection(BracePosition.LowerRight); }
            set { SetBraceDoubleSection(BracePosition.LowerRight, value); }
        }
        public bool LowerRightBraceOSLonBeamSide
        {
            get { return GetBraceOSLonBeamSide(BracePosition.LowerRight); }
            set { SetBraceOSLonBeamSide(BracePosition.LowerRight, value); }
        }
        public bool LowerRightBraceLongSideOverGusset
        {
            get { return GetBraceLongSideOverGusset(BracePosition.LowerRight); }
            set { SetBraceLongSideOverGusset(BracePosition.LowerRight, value); }
        }
        public bool LowerRightBraceInvert
        {
            get { return GetBraceInvert(BracePosition.LowerRight); }
            set { SetBraceInvert(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// A plain double forwarded for the LowerRight position, like the neighbouring properties;
        /// any validation happens only inside SetBracedV.
        /// </summary>
        public double LowerRightBracedV
        {
            get { return GetBracedV(BracePosition.LowerRight); }
            set { SetBracedV(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Written in block form but forwards the same way as the one-line properties. X and Y are
        /// separate properties with separate accessors, so setting one does not go through the
        /// other.
        /// </summary>
        public double LowerRightBraceWpX
        {
            get
            {
                return GetBraceWpX(BracePosition.LowerRight);
            }
            set
            {
                SetBraceWpX(BracePosition.LowerRight, value);
            }
        }
        public double LowerRightBraceWpY
        {
            get
            {
                return GetBraceWpY(BracePosition.LowerRight);
            }
            set
            {
                SetBraceWpY(BracePosition.LowerRight, value);
            }
        }
        /// <summary>
        /// The reinforcement properties that follow (thickness, height, length, weld and weld D)
        /// each have their own accessor pair. This flag is a separate stored value, not derived
        /// from them.
        /// </summary>
        public bool LowerRightBraceWithReinforcementArea
        {
            get { return GetBraceWithReinforcementArea(BracePosition.LowerRight); }
            set { SetBraceWithReinforcementArea(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceReinforcementThickness
        {
            get { return GetBraceReinforcementThickness(BracePosition.LowerRight); }
            set { SetBraceReinforcementThickness(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceReinforcementHeight
        {
            get { return GetBraceReinforcementHeight(BracePosition.LowerRight); }
            set { SetBraceReinforcementHeight(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceReinforcementLength
        {
            get { return GetBraceReinforcementLength(BracePosition.LowerRight); }
            set { SetBraceReinforcementLength(BracePosition.LowerRight, value); }
        }
        public Weld LowerRightBraceReinforcementWeld
        {
            get { return GetBraceReinforcementWeld(BracePosition.LowerRight); }
            set { SetBraceReinforcementWeld(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// An int, unlike the Weld object above it. It is read and written through its own accessor
        /// pair, separately from LowerRightBraceReinforcementWeld.
        /// </summary>
        public int LowerRightBraceReinforcementWeldD
        {
            get { return GetBraceReinforcementWeldD(BracePosition.LowerRight); }
            set { SetBraceReinforcementWeldD(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSetBack
        {
            get { return GetBraceSetBack(BracePosition.LowerRight); }
            set { SetBraceSetBack(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// WithAngles and WithPlates are two independent bool accessors. Nothing in these
        /// properties stops both from being true at once.
        /// </summary>
        public bool LowerRightBraceWithAngles
        {
            get { return GetBraceWithAngles(BracePosition.LowerRight); }
            set { SetBraceWithAngles(BracePosition.LowerRight, value); }
        }
        public bool LowerRightBraceWithPlates
        {
            get { return GetBraceWithPlates(BracePosition.LowerRight); }
            set { SetBraceWithPlates(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Typed ConnectionTypes rather than bool, so despite the name it selects a connection type
        /// instead of switching welding on or off.
        /// </summary>
        public ConnectionTypes LowerRightBraceDirectlyWelded
        {
            get { return GetBraceDirectlyWelded(BracePosition.LowerRight); }
            set { SetBraceDirectlyWelded(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// The DirectlyBolted group (bolt, hole type, slot direction, column and row counts,
        /// spacings and edge distances) describes one bolt pattern. Each value is still stored
        /// through its own accessor.
        /// </summary>
        public Bolt LowerRightBraceDirectlyBoltedBolt
        {
            get { return GetBraceDirectlyBoltedBolt(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedBolt(BracePosition.LowerRight, value); }
        }
        public HoleTypes LowerRightBraceDirectlyBoltedHT
        {
            get { return GetBraceDirectlyBoltedHT(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedHT(BracePosition.LowerRight, value); }
        }
        public SlotDirection LowerRightBraceDirectlyBoltedVertSlot
        {
            get { return GetBraceDirectlyBoltedVertSlot(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedVertSlot(BracePosition.LowerRight, value); }
        }
        public int LowerRightBraceDirectlyBoltedNcol
        {
            get { return GetBraceDirectlyBoltedNcol(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedNcol(BracePosition.LowerRight, value); }
        }
        public int LowerRightBraceDirectlyBoltedNrow
        {
            get { return GetBraceDirectlyBoltedNrow(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedNrow(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyBoltedSpaH
        {
            get { return GetBraceDirectlyBoltedSpaH(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedSpaH(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyBoltedSpaV
        {
            get { return GetBraceDirectlyBoltedSpaV(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedSpaV(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyBoltedLeH
        {
            get { return GetBraceDirectlyBoltedLeH(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedLeH(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyBoltedLeV
        {
            get { return GetBraceDirectlyBoltedLeV(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedLeV(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyWeldedToeL
        {
            get { return GetBraceDirectlyWeldedToeL(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedToeL(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceDirectlyWeldedHeelL
        {
            get { return GetBraceDirectlyWeldedHeelL(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedHeelL(BracePosition.LowerRight, value); }
        }
        public Weld LowerRightBraceDirectlyWeldedWeld
        {
            get { return GetBraceDirectlyWeldedWeld(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedWeld(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Stored as an int through GetBraceDirectlyWeldedD, separately from the double
        /// LowerRightBraceDirectlyWeldedWeldSize further down, which uses a different accessor
        /// pair.
        /// </summary>
        public int LowerRightBraceDirectlyWeldedD
        {
            get { return GetBraceDirectlyWeldedD(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedD(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Breaks the naming pattern by omitting "Brace", and calls GetDirectlyWeldedSetBack rather
        /// than GetBraceSetBack. It is therefore a separate value from LowerRightBraceSetBack
        /// above.
        /// </summary>
        public double LowerRightDirectlyWeldedSetBack
        {
            get { return GetDirectlyWeldedSetBack(BracePosition.LowerRight); }
            set { SetDirectlyWeldedSetBack(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// The ClawAngles group carries its own section, material, bolt, hole and spacing data,
        /// independent of the DirectlyBolted and SplicePlates groups.
        /// </summary>
        public Section LowerRightBraceClawAnglesSection
        {
            get { return GetBraceClawAnglesSection(BracePosition.LowerRight); }
            set { SetBraceClawAnglesSection(BracePosition.LowerRight, value); }
        }
        public Material LowerRightBraceClawAnglesMaterial
        {
            get { return GetBraceClawAnglesMaterial(BracePosition.LowerRight); }
            set { SetBraceClawAnglesMaterial(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Parallel to LowerRightBraceLongSideOverGusset but backed by a different accessor, so the
        /// brace and its claw angles can differ on this flag.
        /// </summary>
        public bool LowerRightBraceClawAnglesLongSideOverGusset
        {
            get { return GetBraceClawAnglesLongSideOverGusset(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLongSideOverGusset(BracePosition.LowerRight, value); }
        }
        public int LowerRightBraceClawAnglesNrow
        {
            get { return GetBraceClawAnglesNrow(BracePosition.LowerRight); }
            set { SetBraceClawAnglesNrow(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceClawAnglesGage
        {
            get { return GetBraceClawAnglesGage(BracePosition.LowerRight); }
            set { SetBraceClawAnglesGage(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceClawAnglesSpaH
        {
            get { return GetBraceClawAnglesSpaH(BracePosition.LowerRight); }
            set { SetBraceClawAnglesSpaH(BracePosition.LowerRight, value); }
        }
        public Bolt LowerRightBraceClawAnglesBolt
        {
            get { return GetBraceClawAnglesBolt(BracePosition.LowerRight); }
            set { SetBraceClawAnglesBolt(BracePosition.LowerRight, value); }
        }
        public HoleTypes LowerRightBraceClawAnglesHT
        {
            get { return GetBraceClawAnglesHT(BracePosition.LowerRight); }
            set { SetBraceClawAnglesHT(BracePosition.LowerRight, value); }
        }
        public SlotDirection LowerRightBraceClawAnglesVertSlot
        {
            get { return GetBraceClawAnglesVertSlot(BracePosition.LowerRight); }
            set { SetBraceClawAnglesVertSlot(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceClawAnglesLeH
        {
            get { return GetBraceClawAnglesLeH(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLeH(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceClawAnglesLeV
        {
            get { return GetBraceClawAnglesLeV(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLeV(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceClawAnglesEccentricity
        {
            get { return GetBraceClawAnglesEccentricity(BracePosition.LowerRight); }
            set { SetBraceClawAnglesEccentricity(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// The SplicePlates group mirrors the bolt-pattern fields of DirectlyBolted, adds plate
        /// thickness, a double-plate flag and an eccentricity, and is stored through its own
        /// accessors.
        /// </summary>
        public Material LowerRightBraceSplicePlatesMaterial
        {
            get { return GetBraceSplicePlatesMaterial(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesMaterial(BracePosition.LowerRight, value); }
        }
        public int LowerRightBraceSplicePlatesNcol
        {
            get { return GetBraceSplicePlatesNcol(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesNcol(BracePosition.LowerRight, value); }
        }
        public int LowerRightBraceSplicePlatesNrow
        {
            get { return GetBraceSplicePlatesNrow(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesNrow(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesSpaH
        {
            get { return GetBraceSplicePlatesSpaH(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesSpaH(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesSpaV
        {
            get { return GetBraceSplicePlatesSpaV(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesSpaV(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesLeH
        {
            get { return GetBraceSplicePlatesLeH(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesLeH(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesLeV
        {
            get { return GetBraceSplicePlatesLeV(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesLeV(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesT
        {
            get { return GetBraceSplicePlatesT(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesT(BracePosition.LowerRight, value); }
        }
        public Bolt LowerRightBraceSplicePlatesBolt
        {
            get { return GetBraceSplicePlatesBolt(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesBolt(BracePosition.LowerRight, value); }
        }
        public HoleTypes LowerRightBraceSplicePlatesHT
        {
            get { return GetBraceSplicePlatesHT(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesHT(BracePosition.LowerRight, value); }
        }
        public SlotDirection LowerRightBraceSplicePlatesVertSlot
        {
            get { return GetBraceSplicePlatesVertSlot(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesVertSlot(BracePosition.LowerRight, value); }
        }
        public bool LowerRightBraceSplicePlatesDouble
        {
            get { return GetBraceSplicePlatesDouble(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesDouble(BracePosition.LowerRight, value); }
        }
        public double LowerRightBraceSplicePlatesEccentricity
        {
            get { return GetBraceSplicePlatesEccentricity(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesEccentricity(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// A double, kept apart from the int LowerRightBraceDirectlyWeldedD. The two go through
        /// different accessor pairs and are not synchronised here.
        /// </summary>
        public double LowerRightBraceDirectlyWeldedWeldSize
        {
            get { return GetBraceDirectlyWeldedWeldSize(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedWeldSize(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Backed by the field m_manualGeometry. Despite the name it holds a
        /// GussetDimensionCalculationMethod value, not a bool.
        /// </summary>
        public GussetDimensionCalculationMethod ManualGeometry
        {
            get { return m_manualGeometry; }
            set { m_manualGeometry = value; }
        }
        /// <summary>
        /// Auto-properties that nothing in this file reads or writes. They keep the default for
        /// their type (false or the enum's zero value) until a caller sets them.
        /// </summary>
        public bool GussetCleatAssembly { get; set; }
        public GussetConnectorType RightSideConnectorType { get; set; }
        public GussetConnectorType LeftSideConnectorType { get; set; }

        public bool HasFullEndPlateAtRightSide { get; set; }
        public bool HasFullEndPlateAtLeftSide { get; set; }

        #endregion

        /// <summary>
        /// Base answer is false for every position; joint types that need continuity override this.
        /// </summary>
        public virtual bool IsContinuous(ConnectorPosition Index)
        {
            return false;
        }

        /// <summary>
        /// Base answer is false for every connector position; a joint type that does not override
        /// it has no K connectors.
        /// </summary>
        public virtual bool IsKConnector(ConnectorPosition ConnectorIndex)
        {
            return false;
        }

        /// <summary>
        /// Returns false unless a derived joint overrides it.
        /// </summary>
        public virtual bool IsKJoint()
        {
            return false;
        }

        /// <summary>
        /// Only RightColumn and LeftColumn are mapped explicitly; every other position falls to the
        /// default. For example, LeftColumn gives Left, while UpperLeftColumn gives Right.
        /// </summary>
        protected BeamPosition GetConnectorBeamIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn: { return BeamPosition.Right; }
                case ConnectorPosition.LeftColumn: { return BeamPosition.Left; }
                default: { return BeamPosition.Right; }
            }

        }

        /// <summary>
        /// Beam-side and column-side connectors of the same corner map to that corner's brace.
        /// UpperBeam and LowerBeam map to the right-hand brace of their level. Any other position,
        /// such as RightColumn, yields null, so callers must check HasValue.
        /// </summary>
        public BracePosition? GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                    return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                    return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                    return BracePosition.LowerRight;
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerRight;
                default: { return null; }
            }
        }

        /// <summary>
        /// Returns the m_braces field itself. GetConnectors below, by contrast, builds a new
        /// dictionary on each call.
        /// </summary>
        public EnumDictionary<BracePosition, TBraceDXF> GetBraces()
        {
            return m_braces;
        }

        /// <summary>
        /// Returns true only if at least one brace exists. With no brace, all six outputs stay 0
        /// and the result is false. Only entries returned by GetBrace are visited.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            bool OK = false;
            /*********************************************************************************************/
            /*  calcola i limiti in xyz del giunto chiamando il metodo analogo di ogni elemento che lo   */
            /*  costituisce                                                                              */
            /*********************************************************************************************/

            Aminx = 0;
            Aminy = 0;
            Aminz = 0;
            Amaxx = 0;
            Amaxy = 0;
            Amaxz = 0;
            // Walks BracePosition in declaration order, skipping positions with no brace.
            foreach (BracePosition i in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(i) != null)
                {
                    if (OK == true)
                    {
                        /* not first item */
                        double aminx, aminy, aminz, amaxx, amaxy, amaxz;
                        // Later braces are read into locals and only widen the box. For example,
                        // if the first brace spans x 0..10 and the next -5..4, the result is Aminx
                        // -5 and Amaxx 10.
                        GetBrace(i).GetLimits(out aminx, out aminy, out aminz, out amaxx, out amaxy, out amaxz);
                        Aminx = Math.Min(Aminx, aminx);
                        Aminy = Math.Min(Aminy, aminy);
                        Aminz = Math.Min(Aminz, aminz);
                        Amaxx = Math.Max(Amaxx, amaxx);
                        Amaxy = Math.Max(Amaxy, amaxy);
                        Amaxz = Math.Max(Amaxz, amaxz);
                    }
                    else
                    {
                        // The first brace found writes its limits straight into the outputs
                        // instead of being merged with the zero start values. Otherwise the box
                        // would always be stretched to include the origin.
                        GetBrace(i).GetLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                        OK = true;
                    }
                }
            }
            // OK stays false only when every position had no brace.
            return OK;
        }

        #region IDXF

        /// <summary>
        /// For each brace position holding a brace, asks each attachment kind that exists (claw
        /// angles, splice plates, directly bolted, fillet directly welded) to add its elements.
        /// Then the directly welded items at the beam-side and column-side connector positions
        /// derived from that brace add theirs. Connectors are handled afterwards.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            bool existsConnector;
            foreach (BracePosition i in Enum.GetValues(typeof(BracePosition)))
            {
                // Checks the m_braces indexer directly rather than calling GetBrace. Attachments
                // are only collected for corners where a brace is stored.
                if (m_braces[i] != null)
                {
                    if (GetClawAngles(i) != null)
                        GetClawAngles(i).CollectElementList(ConnectionElementList);
                    if (GetSplicePlates(i) != null)
                        GetSplicePlates(i).CollectElementList(ConnectionElementList);
                    if (GetDirectlyBolted(i) != null)
                        GetDirectlyBolted(i).CollectElementList(ConnectionElementList);
                    if (GetFilletDirectlyWelded(i) != null)
                        GetFilletDirectlyWelded(i).CollectElementList(ConnectionElementList);
                    // Directly welded items are keyed by connector position, not brace position,
                    // so the brace position is translated twice: once to its beam-side connector
                    // and once to its column-side connector.
                    if (GetDirectlyWelded(GetConnectorToBeamIndex(i)) != null)
                        GetDirectlyWelded(GetConnectorToBeamIndex(i)).CollectElementList(ConnectionElementList);
                    if (GetDirectlyWelded(GetConnectorToColumnIndex(i)) != null)
                        GetDirectlyWelded(GetConnectorToColumnIndex(i)).CollectElementList(ConnectionElementList);
                }
            }

            // Only the first BoltedEndPlateConnector met in ConnectorPosition order contributes
            // its elements, while every other connector type contributes each time. For example,
            // if two positions both hold end-plate connectors, only the earlier-declared one is
            // collected.
            existsConnector = false;
            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(i) != null)
                {
                    if (GetConnector(i) is BoltedEndPlateConnector)
                    {
                        if (!existsConnector)
                        {
                            GetConnector(i).CollectElementList(ConnectionElementList);
                            existsConnector = true;
                        }
                    }
                    else
                        GetConnector(i).CollectElementList(ConnectionElementList);
                }
            }

        }
        #endregion

        /// <summary>
        /// Upper column positions set the outer top bolt row, and lower column positions set the
        /// outer bottom bolt row, both from GetAdjustedBoltedEndPlateNumberOfBolts. Beam and other
        /// positions are left untouched.
        /// </summary>
        private void AdjustBoltedPlateConfiguration(ConnectorPosition Index)
        {

            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                    SetBoltedEndPlateOuterTopBoltRow(Index, GetAdjustedBoltedEndPlateNumberOfBolts(Index));
                    break;
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.LowerLeftColumn:
                    SetBoltedEndPlateOuterBottomBoltRow(Index, GetAdjustedBoltedEndPlateNumberOfBolts(Index));
                    break;
                default: break;

            }


        }
        /// <summary>
        /// Brace data is refreshed first, then each pass runs over all positions before the next
        /// one starts. As a result, every connector's own UpdateData sees weld lengths and lengths
        /// already set for all positions.
        /// </summary>
        public override void UpdateData()
        {
            UpdateBracesData();

            // Called for every ConnectorPosition, without the null check that the final loop
            // applies.
            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                UpdateConnectorWeldLengths(i);
            }

            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                UpdateConnectorLengths(i);
            }

            // Only positions that actually hold a connector are updated.
            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(i) != null)
                {
                    GetConnector(i).UpdateData();
                }
            }
        }

        /// <summary>
        /// Averages the y of vertex 4 of the two braces' gusset plates; for example, 120 and 80
        /// give 100. There is no null check, so both positions must hold a brace whose gusset plate
        /// has at least five vertexes.
        /// </summary>
        public double GetConnectorInsertionPoint_GetCenterY(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {

            return (GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y + GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y) / 2.0;
        }

        /// <summary>
        /// Builds a new dictionary that has an entry for every ConnectorPosition, exposing only the
        /// Connector from each stored entry. Unassigned positions get null.
        /// </summary>
        public EnumDictionary<ConnectorPosition, TConnectorDXF> GetConnectors()
        {
            // Created with MissingValueOption.ReturnDefaultValue. The loop below also writes every
            // key explicitly, storing null where nothing is assigned.
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = new EnumDictionary<ConnectorPosition, TConnectorDXF>(MissingValueOption.ReturnDefaultValue);
            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                // Assigned is tested before indexing m_connectors, so positions with nothing
                // stored are never dereferenced.
                connectors[i] = m_connectors.Assigned(i) ? m_connectors[i].Connector : null;
            }
            return connectors;
        }



    }
}
