/*
 * Exposes the zone 11 settings of a gusset plate connection to a property editor. Each public
 * property reads and writes the matching member of mConnection, and its attributes give the editor
 * a numeric item id, a label key, an order and an Html tag. Setters write only when the new value
 * differs from the stored one, and then call NotifyPropertiesChanged. Each edited property is
 * paired by id with an IsVisible property backed by mConnection.IsActive, and each enum-backed
 * property is paired by id with a list property that supplies its dropdown entries. Two
 * article-content methods build material and bolt choice collections from optional criteria
 * strings.
 */
using System;
using System.Threading.Tasks;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using General.Core;
using General.DesktopControls;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using General.ControlsBuilder;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// This is the wrapper for the code that implements IGPlateCVR.
    /// </summary>
    /// <seealso cref="ConnectionDesignFrameworkVM.IConnectionViewModel" />
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        /// <summary>
        /// The viewmodel for zone 11.
        /// </summary>
        /// <seealso cref="ConnectionDesignFrameworkVM.RegionZoneViewModel" />
        private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Get's the article collection (Material) for the [LLBrace_Splice].
            /// </summary>
            [PropertyArticleItemsValues(407, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // Picks the factory overload by how many criteria arrive. Null gives the
                // unfiltered collection, one string passes that string, and two or more pass only
                // the first two, so any extra entries are ignored. An empty array is neither null
                // nor of length 1, so it reaches the last branch, where Criteria[0] throws
                // IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Get's the article collection (Bolt) for the [LLBrace_Splice.Bolts].
            /// </summary>
            [PropertyArticleItemsValues(408, "LABEL_SCR_0000007F", typeof(AISCStrings))] // Bolt
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Uses the same branching as the material method, but against the bolt factory.
                // For example, Criteria {"a","b","c"} calls CreateCollection("a","b") and drops
                // "c". Id 408 sits outside the 342 to 367 range used by the zone's edited
                // properties.
                if (Criteria == null) return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The setter compares against the value held by mConnection before writing, so
            /// assigning the same value again neither writes nor calls NotifyPropertiesChanged.
            /// Every property below repeats this guard. The value lives only on mConnection, with
            /// no backing field here, so a change made to the connection elsewhere is seen on the
            /// next get.
            /// </summary>
            [PropertyAttribute(342, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 0, Html = "BraceReinforcement")] // With reinforcement @ Tips ...
            public bool LLBrace_WithReinforcementArea { get { return this.mConnection.LLBrace_WithReinforcementArea; } set { if (this.mConnection.LLBrace_WithReinforcementArea != value) { this.mConnection.LLBrace_WithReinforcementArea = value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Visibility is decided entirely by the connection's IsActive for the same item id
            /// that is given in PropertyAttribute. If the IDs stop matching, a field will show or
            /// hide according to some other item's state.
            /// </summary>
            [PropertyVisible(342)]
            public bool IsVisibleLLBrace_WithReinforcementArea { get { return this.mConnection.IsActive(342); } }

            /// <summary>
            /// OrderIndex climbs by one with each item id, from 0 at id 342 to 25 at id 367. The
            /// reinforcement thickness, height, length and both weld fields share the same Html
            /// tag.
            /// </summary>
            [PropertyAttribute(343, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 1, Html = "BraceReinforcementData")] // Reinforcement thickness
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBrace_ReinforcementThickness { get { return this.mConnection.LLBrace_ReinforcementThickness; } set { if (this.mConnection.LLBrace_ReinforcementThickness != value) { this.mConnection.LLBrace_ReinforcementThickness = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(343)]
            public bool IsVisibleLLBrace_ReinforcementThickness { get { return this.mConnection.IsActive(343); } }

            /// <summary>
            /// QuantitySpecifications carries its text, unit included, as a plain string. Every
            /// Quantity property in this zone has one, and none of the string, int or bool
            /// properties do.
            /// </summary>
            [PropertyAttribute(344, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 2, Html = "BraceReinforcementData")] // Reinforcement height
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_ReinforcementHeight { get { return this.mConnection.LLBrace_ReinforcementHeight; } set { if (this.mConnection.LLBrace_ReinforcementHeight != value) { this.mConnection.LLBrace_ReinforcementHeight = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(344)]
            public bool IsVisibleLLBrace_ReinforcementHeight { get { return this.mConnection.IsActive(344); } }

            [PropertyAttribute(345, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 3, Html = "BraceReinforcementData")] // Reinforcement length
            [QuantitySpecifications("10 in")]
            public Quantity LLBrace_ReinforcementLength { get { return this.mConnection.LLBrace_ReinforcementLength; } set { if (this.mConnection.LLBrace_ReinforcementLength != value) { this.mConnection.LLBrace_ReinforcementLength = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(345)]
            public bool IsVisibleLLBrace_ReinforcementLength { get { return this.mConnection.IsActive(345); } }

            /// <summary>
            /// Weld size is held twice: as this string and as the int under id 347. Each setter
            /// writes only its own member of mConnection, and the view model sets no link between
            /// the two.
            /// </summary>
            [PropertyAttribute(346, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcementData")] // Weld size
            public string LLBrace_ReinforcementWeld { get { return this.mConnection.LLBrace_ReinforcementWeld; } set { if (this.mConnection.LLBrace_ReinforcementWeld != value) { this.mConnection.LLBrace_ReinforcementWeld = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(346)]
            public bool IsVisibleLLBrace_ReinforcementWeld { get { return this.mConnection.IsActive(346); } }

            /// <summary>
            /// The setter compares plain ints, so setting the same number twice in a row raises at
            /// most one notification. No range check happens here, and zero or negative values
            /// reach mConnection as given.
            /// </summary>
            [PropertyAttribute(347, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData")] // Weld size in sixteenths
            public int LLBrace_ReinforcementWeldD { get { return this.mConnection.LLBrace_ReinforcementWeldD; } set { if (this.mConnection.LLBrace_ReinforcementWeldD != value) { this.mConnection.LLBrace_ReinforcementWeldD = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(347)]
            public bool IsVisibleLLBrace_ReinforcementWeldD { get { return this.mConnection.IsActive(347); } }
            /// <summary>
            /// The getter turns the stored enum into its underlying int with Convert.ToInt32, and
            /// the setter compares and writes through casts, so the editor sees only ints. The cast
            /// back to BraceConnectorType does not check the int against the enum's members, so
            /// whatever int the editor sends is stored as given.
            /// </summary>
            [PropertyAttribute(348, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 6, Html = "BoltedBraceConnectorType")] // Brace type:
            public int LLBrace_ConnectorType { get { return Convert.ToInt32(this.mConnection.LLBrace_ConnectorType); } set { if ((int)this.mConnection.LLBrace_ConnectorType != value) { this.mConnection.LLBrace_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// A new array is built on every get, so no two callers share an instance. The two keys
            /// are the int values of SingleAngle and CClip, and their labels are read from
            /// AISCStrings at the time of the get.
            /// </summary>
            [PropertyValues(348)]
            public DisplayedKeyValuePair<int>[] LLBrace_ConnectorTypeList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceConnectorType.SingleAngle, AISCStrings.DROPDOWN_MAR_00000005), // Single Angle
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceConnectorType.CClip, AISCStrings.DROPDOWN_MAR_00000006)}; } } // C Clip
            [PropertyVisible(348)]
            public bool IsVisibleLLBrace_ConnectorType { get { return this.mConnection.IsActive(348); } }
            /// <summary>
            /// IsLeading is set on this attribute and on no other in this zone.
            /// </summary>
            [PropertyAttribute(349, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 7, Html = "Setback", IsLeading = true)] // Clip setback
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_s { get { return this.mConnection.LLBrace_s; } set { if (this.mConnection.LLBrace_s != value) { this.mConnection.LLBrace_s = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(349)]
            public bool IsVisibleLLBrace_s { get { return this.mConnection.IsActive(349); } }
            /// <summary>
            /// Ids 349 and 350 both hold setbacks, but they map to different connection members
            /// with different Html tags. Which one is shown is left entirely to IsActive for its
            /// own id.
            /// </summary>
            [PropertyAttribute(350, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 8, Html = "BraceSetback")] // S
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback { get { return this.mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback; } set { if (this.mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback != value) { this.mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(350)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback { get { return this.mConnection.IsActive(350); } }
            /// <summary>
            /// With angles and with plates are two independent bools. Setting one does not clear or
            /// change the other, and the view model sets no relation between them.
            /// </summary>
            [PropertyAttribute(351, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 9, Html = "CnxType")] // With angles
            public bool LLBrace_WithAngles { get { return this.mConnection.LLBrace_WithAngles; } set { if (this.mConnection.LLBrace_WithAngles != value) { this.mConnection.LLBrace_WithAngles = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(351)]
            public bool IsVisibleLLBrace_WithAngles { get { return this.mConnection.IsActive(351); } }
            [PropertyAttribute(352, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 10, Html = "CnxType")] // With plates
            public bool LLBrace_WithPlates { get { return this.mConnection.LLBrace_WithPlates; } set { if (this.mConnection.LLBrace_WithPlates != value) { this.mConnection.LLBrace_WithPlates = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(352)]
            public bool IsVisibleLLBrace_WithPlates { get { return this.mConnection.IsActive(352); } }
            /// <summary>
            /// Stores a ConnectionTypes value through the same int cast pattern as the brace type.
            /// The paired list offers only Bolted and Welded.
            /// </summary>
            [PropertyAttribute(353, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html = "boltedWeldedDC")] // How brace is connected to gusset plate...:
            public int LLBrace_DC_Welded { get { return Convert.ToInt32(this.mConnection.LLBrace_DC_Welded); } set { if ((int)this.mConnection.LLBrace_DC_Welded != value) { this.mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Keys are the ConnectionTypes ints, so the int the editor sends back is cast straight
            /// to ConnectionTypes by the setter. Adding an entry here only works if the enum has a
            /// matching member.
            /// </summary>
            [PropertyValues(353)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E), // Bolts
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)}; } } // Welds
            [PropertyVisible(353)]
            public bool IsVisibleLLBrace_DC_Welded { get { return this.mConnection.IsActive(353); } }
            /// <summary>
            /// The bolt chosen here is a plain string passed to mConnection unchanged. The bolt
            /// article collection in this class is built for the splice bolts, which are a separate
            /// member.
            /// </summary>
            [PropertyAttribute(354, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html = "Bolt")] // Bolt:
            public string LLBrace_DC_Bolts_bolt { get { return this.mConnection.LLBrace_DC_Bolts_bolt; } set { if (this.mConnection.LLBrace_DC_Bolts_bolt != value) { this.mConnection.LLBrace_DC_Bolts_bolt = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(354)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return this.mConnection.IsActive(354); } }
            /// <summary>
            /// Brace hole type and gusset hole type, under ids 355 and 357, are separate members of
            /// mConnection with identical dropdowns, so setting one never changes the other.
            /// </summary>
            [PropertyAttribute(355, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes")] // Brace i-face bolt holes:
            public int LLBrace_DC_Bolts_bolt_HT { get { return Convert.ToInt32(this.mConnection.LLBrace_DC_Bolts_bolt_HT); } set { if ((int)this.mConnection.LLBrace_DC_Bolts_bolt_HT != value) { this.mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Has four entries, keyed by the HoleTypes ints of Standard, Oversize, Slotted and
            /// LongSlot in that order. The gusset list repeats them exactly, so a new hole type has
            /// to be added to both lists.
            /// </summary>
            [PropertyValues(355)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), // Oversize
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Slotted, AISCStrings.DROPDOWN_JOA_0000009E), // Short slots parallel to force
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)}; } } // Long slots transverse to force
            [PropertyVisible(355)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return this.mConnection.IsActive(355); } }
            /// <summary>
            /// Slot direction is stored apart from the hole type, so it keeps its value whatever
            /// hole type is picked. Whether it shows depends only on IsActive(356).
            /// </summary>
            [PropertyAttribute(356, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes")]
            public int LLBrace_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(this.mConnection.LLBrace_DC_Bolts_bolt_VertSlot); } set { if ((int)this.mConnection.LLBrace_DC_Bolts_bolt_VertSlot != value) { this.mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } } }
            [PropertyValues(356)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Normal, AISCStrings.DROPDOWN_JOA_00000083), // Normal to load
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Parallel, AISCStrings.DROPDOWN_JOA_00000082)}; } } // Parallel to load
            [PropertyVisible(356)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(356); } }
            /// <summary>
            /// Gusset counterpart of the brace hole type under id 355. It uses the same HoleTypes
            /// cast and the same four-entry list.
            /// </summary>
            [PropertyAttribute(357, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes")]
            public int LLGusset_DC_Bolts_bolt_HT { get { return Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_HT); } set { if ((int)this.mConnection.LLGusset_DC_Bolts_bolt_HT != value) { this.mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } } }
            [PropertyValues(357)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), // Oversize
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Slotted, AISCStrings.DROPDOWN_JOA_0000009E), // Short slots parallel to force
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)}; } } // Long slots transverse to force
            [PropertyVisible(357)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return this.mConnection.IsActive(357); } }
            /// <summary>
            /// Gusset counterpart of the brace slot direction under id 356. It uses the same
            /// SlotDirection cast and the same two entries.
            /// </summary>
            [PropertyAttribute(358, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes")] // Gusset i-face bolt holes are slashed:
            public int LLGusset_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot); } set { if ((int)this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot != value) { this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } } }
            [PropertyValues(358)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Normal, AISCStrings.DROPDOWN_JOA_00000083), // Normal to load
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Parallel, AISCStrings.DROPDOWN_JOA_00000082)}; } } // Parallel to load
            [PropertyVisible(358)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(358); } }
            /// <summary>
            /// Column and row counts are plain ints written as given, with no bound or sign check
            /// in this view model.
            /// </summary>
            [PropertyAttribute(359, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup")] // No. of cols:
            public int LLBrace_DC_Bolts_ncol { get { return this.mConnection.LLBrace_DC_Bolts_ncol; } set { if (this.mConnection.LLBrace_DC_Bolts_ncol != value) { this.mConnection.LLBrace_DC_Bolts_ncol = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(359)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return this.mConnection.IsActive(359); } }
            [PropertyAttribute(360, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup")] // No. of rows:
            public int LLBrace_DC_Bolts_nrow { get { return this.mConnection.LLBrace_DC_Bolts_nrow; } set { if (this.mConnection.LLBrace_DC_Bolts_nrow != value) { this.mConnection.LLBrace_DC_Bolts_nrow = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(360)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return this.mConnection.IsActive(360); } }
            /// <summary>
            /// Spacings and edge distances are four independent Quantity members. Each setter
            /// writes only its own value, and none is recomputed from another here.
            /// </summary>
            [PropertyAttribute(361, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 19, Html = "BoltsGroup")] // Horizontal spacing:
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaH { get { return this.mConnection.LLBrace_DC_Bolts_spaH; } set { if (this.mConnection.LLBrace_DC_Bolts_spaH != value) { this.mConnection.LLBrace_DC_Bolts_spaH = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(361)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return this.mConnection.IsActive(361); } }
            [PropertyAttribute(362, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 20, Html = "BoltsGroup")] // Vertical spacing:
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaV { get { return this.mConnection.LLBrace_DC_Bolts_spaV; } set { if (this.mConnection.LLBrace_DC_Bolts_spaV != value) { this.mConnection.LLBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(362)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return this.mConnection.IsActive(362); } }
            [PropertyAttribute(363, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 21, Html = "BoltsGroup")] // Horizontal edge distance:
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Leh { get { return this.mConnection.LLBrace_DC_Leh; } set { if (this.mConnection.LLBrace_DC_Leh != value) { this.mConnection.LLBrace_DC_Leh = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(363)]
            public bool IsVisibleLLBrace_DC_Leh { get { return this.mConnection.IsActive(363); } }
            [PropertyAttribute(364, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup")] // Vertical edge distance:
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Lev { get { return this.mConnection.LLBrace_DC_Lev; } set { if (this.mConnection.LLBrace_DC_Lev != value) { this.mConnection.LLBrace_DC_Lev = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(364)]
            public bool IsVisibleLLBrace_DC_Lev { get { return this.mConnection.IsActive(364); } }
            /// <summary>
            /// Tie rod plate material is a free string set directly on mConnection. It is not tied
            /// to the material article collection in this class, which is built for the splice.
            /// </summary>
            [PropertyAttribute(365, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace")] // Material
            public string LLBrace_DC_TieRod_PlateMaterial { get { return this.mConnection.LLBrace_DC_TieRod_PlateMaterial; } set { if (this.mConnection.LLBrace_DC_TieRod_PlateMaterial != value) { this.mConnection.LLBrace_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(365)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial { get { return this.mConnection.IsActive(365); } }
            [PropertyAttribute(366, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 24, Html = "TieRodBrace")] // Thickness:
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_TieRod_PlateThickness { get { return this.mConnection.LLBrace_DC_TieRod_PlateThickness; } set { if (this.mConnection.LLBrace_DC_TieRod_PlateThickness != value) { this.mConnection.LLBrace_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(366)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness { get { return this.mConnection.IsActive(366); } }
            [PropertyAttribute(367, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 25, Html = "TieRodBrace")]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_TieRod_Setback { get { return this.mConnection.LLBrace_DC_TieRod_Setback; } set { if (this.mConnection.LLBrace_DC_TieRod_Setback != value) { this.mConnection.LLBrace_DC_TieRod_Setback = value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Like every visibility property here, the getter keeps no cached value and asks
            /// IsActive on each read, so a change made through another setter shows on the next
            /// read.
            /// </summary>
            [PropertyVisible(367)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback { get { return this.mConnection.IsActive(367); } }
        }
    }

}
