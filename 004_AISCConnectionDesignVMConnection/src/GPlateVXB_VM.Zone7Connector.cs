/*
 * Exposes one zone of a brace connection's design inputs to a property editor, as a view model
 * nested inside GPlateVXB_VM. Every value property reads and writes straight through the shared
 * mConnection object, so the zone keeps no copy of the data. Each setter returns early on an equal
 * value; otherwise it stores the new value and then calls NotifyPropertiesChanged. Enum-backed
 * choices are shown as int, with a PropertyValues list giving the allowed keys and display
 * strings, and each property's visibility comes from mConnection.IsActive called with that
 * property's own ID. The ArticleContent methods build the selectable item lists for other property
 * IDs from their own article factories, choosing a factory overload by how many criteria strings
 * they receive.
 */
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Builds the item list for the property with ID 163, as given by the attribute's first
            /// argument. The method's own name does not make that link, so a change to the target
            /// ID belongs in the attribute. All the ArticleContent methods below share this
            /// three-way dispatch on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(163, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // A null array selects the parameterless factory overload, so a caller with no
                // criteria can pass null instead of building an empty array.
                if (Criteria == null) return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                // Two or more strings select the two-argument overload, and anything past the
                // second element is ignored. For example, {"A","B","C"} calls
                // CreateCollection("A","B") and drops "C".
                if (Criteria.Length > 1) return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                // Only a one-element array should reach this line. A non-null empty array also
                // gets here and makes Criteria[0] throw IndexOutOfRangeException, so callers must
                // pass null or at least one string.
                return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses the same dispatch as above, bound to ID 166 and the end-weld factory field.
            /// Null, one string, or two or more strings map to the same three overloads.
            /// </summary>
            [PropertyArticleItemsValues(166, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves ID 172 from the claw angle factory. Its label key is shared with the cover
            /// plate material list's neighbour at 172's group but not with the material lists.
            /// </summary>
            [PropertyArticleItemsValues(172, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves ID 173. It uses the same label key as the materials at 163 and 184, but reads
            /// its own factory field, so each material list is built on its own.
            /// </summary>
            [PropertyArticleItemsValues(173, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves ID 175. It shares its label key with the splice bolt list at 192 and the bolt
            /// property at 131, but draws from a separate factory.
            /// </summary>
            [PropertyArticleItemsValues(175, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves ID 184, the splice material list, using the same dispatch on the number of
            /// criteria.
            /// </summary>
            [PropertyArticleItemsValues(184, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves ID 192, the last article list in this zone. Its label key matches the other
            /// bolt entries.
            /// </summary>
            [PropertyArticleItemsValues(192, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length > 1) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            }


            /// <summary>
            /// Property IDs must stay in step across the property, its PropertyValues list and its
            /// PropertyVisible flag. Here all three use 125, and changing one alone unlinks the
            /// dropdown or its visibility. OrderIndex values run from 0 through 21 in this zone and
            /// set the editor order.
            /// </summary>
            [Property(125, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int ULBrace_ConnectorType
            {
                // Convert.ToInt32 returns the enum's underlying number, which the editor matches
                // against the keys in ULBrace_ConnectorTypeList.
                get { return Convert.ToInt32(mConnection.ULBrace_ConnectorType); }
                set
                {
                    // The comparison uses the underlying int. Selecting the entry that is already
                    // stored returns before any write, so no change notification is raised.
                    if ((int)mConnection.ULBrace_ConnectorType == value) return;
                    // The cast does no range check, because C# accepts any int as an enum value;
                    // only the list below limits choices to 0 and 1. The notification runs after
                    // the store, so anything it triggers reads the new connector type.
                    mConnection.ULBrace_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on each read, so the AISCStrings display texts are fetched
            /// again every time the editor asks for the list.
            /// </summary>
            [PropertyValues(125)]
            public DisplayedKeyValuePair<int>[] ULBrace_ConnectorTypeList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_MAR_00000005),
        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_MAR_00000006)
        }; } }

            /// <summary>
            /// Visibility is not cached here. It is recomputed from mConnection on every read, so
            /// it follows whatever IsActive reports after other properties change.
            /// </summary>
            [PropertyVisible(125)]
            public bool IsVisibleULBrace_ConnectorType { get { return mConnection.IsActive(125); } }

            #region UL_Brace
            #region General
            /// <summary>
            /// This is the only property in the zone with IsLeading = true; every other Property
            /// attribute here sets it to false.
            /// </summary>
            [Property(126, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_s
            {
                get { return mConnection.ULBrace_s; }
                set
                {
                    // Quantity values are compared with the == operator. When that reports equal,
                    // the setter exits without writing or notifying.
                    if (mConnection.ULBrace_s == value) return;
                    mConnection.ULBrace_s = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(126)]
            public bool IsVisibleULBrace_s { get { return mConnection.IsActive(126); } }
            /// <summary>
            /// Shares the 0.75 in specification with the tie-rod setback at ID 144, but it is a
            /// separate value on the connection with its own visibility flag.
            /// </summary>
            [Property(127, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(127)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(127); } }
            /// <summary>
            /// ULBrace_WithAngles and ULBrace_WithPlates are two independent booleans that share
            /// the Html tag CnxType. Setting one here never clears the other.
            /// </summary>
            [Property(128, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                get { return mConnection.ULBrace_WithAngles; }
                set
                {
                    if (mConnection.ULBrace_WithAngles == value) return;
                    mConnection.ULBrace_WithAngles = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(128)]
            public bool IsVisibleULBrace_WithAngles { get { return mConnection.IsActive(128); } }
            /// <summary>
            /// Uses the same early-return pattern as ULBrace_WithAngles; its visibility is checked
            /// separately under ID 129.
            /// </summary>
            [Property(129, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                get { return mConnection.ULBrace_WithPlates; }
                set
                {
                    if (mConnection.ULBrace_WithPlates == value) return;
                    mConnection.ULBrace_WithPlates = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(129)]
            public bool IsVisibleULBrace_WithPlates { get { return mConnection.IsActive(129); } }
            #endregion
            #region DC_Bolted
            /// <summary>
            /// Unlike the connector type, this list starts at 1. Keys 1 and 2 are offered and 0 is
            /// not, so the editor never sends 0 for this property.
            /// </summary>
            [Property(130, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // For example, if the stored ConnectionTypes value has underlying number 2 and
                    // the editor sends 2, the method returns here with no write and no
                    // notification.
                    if ((int)mConnection.ULBrace_DC_Welded == value) return;
                    mConnection.ULBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each key must equal a ConnectionTypes underlying value, because the setter casts the
            /// chosen key directly into that enum.
            /// </summary>
            [PropertyValues(130)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
        }; } }

            [PropertyVisible(130)]
            public bool IsVisibleULBrace_DC_Welded { get { return mConnection.IsActive(130); } }
            /// <summary>
            /// The bolt is held as a plain string. String == compares contents, so assigning an
            /// equal string held in a different instance still returns early.
            /// </summary>
            [Property(131, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(131)]
            public bool IsVisibleULBrace_DC_Bolts_bolt { get { return mConnection.IsActive(131); } }
            /// <summary>
            /// The brace-side hole settings (132, 133) and the gusset-side ones (134, 135) are
            /// stored in separate fields but offer identical lists. A change to one side's options
            /// has to be repeated on the other.
            /// </summary>
            [Property(132, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value) return;
                    // Casts to HoleTypes. List keys 0 through 3 are the only values the editor
                    // offers.
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each key stays paired with its display string, and the int key is what gets stored.
            /// Reordering the entries must keep each pair together.
            /// </summary>
            [PropertyValues(132)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
        }; } }

            [PropertyVisible(132)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(132); } }
            /// <summary>
            /// Slot direction is also enum-backed. The keys 0 and 1 map to SlotDirection by
            /// underlying number.
            /// </summary>
            [Property(133, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The string keys run in descending order while the int keys ascend. The int is what
            /// is stored, so each key must stay with its string.
            /// </summary>
            [PropertyValues(133)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
        }; } }

            [PropertyVisible(133)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(133); } }
            /// <summary>
            /// Follows the same pattern as ID 132 but reads and writes the gusset-side field. Its
            /// label key comes from a different string group than the brace-side entry.
            /// </summary>
            [Property(134, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            [PropertyValues(134)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
        }; } }

            [PropertyVisible(134)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(134); } }
            /// <summary>
            /// This is the gusset-side counterpart of ID 133, with the same two-key list and the
            /// same SlotDirection cast.
            /// </summary>
            [Property(135, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            [PropertyValues(135)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList { get { return new[]{ 
            new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
        }; } }

            [PropertyVisible(135)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(135); } }
            /// <summary>
            /// Column and row counts are plain ints with no bounds check here. Zero or negative
            /// values reach mConnection unchanged.
            /// </summary>
            [Property(136, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
                    mConnection.ULBrace_DC_Bolts_ncol = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(136)]
            public bool IsVisibleULBrace_DC_Bolts_ncol { get { return mConnection.IsActive(136); } }
            /// <summary>
            /// The row count is set independently of the column count, and neither setter adjusts
            /// the other.
            /// </summary>
            [Property(137, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value) return;
                    mConnection.ULBrace_DC_Bolts_nrow = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(137)]
            public bool IsVisibleULBrace_DC_Bolts_nrow { get { return mConnection.IsActive(137); } }
            /// <summary>
            /// spaH (ID 138) and spaV (ID 139) use the same 3.0 in specification and are stored and
            /// shown separately.
            /// </summary>
            [Property(138, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaH
            {
                get { return mConnection.ULBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
                    mConnection.ULBrace_DC_Bolts_spaH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(138)]
            public bool IsVisibleULBrace_DC_Bolts_spaH { get { return mConnection.IsActive(138); } }
            [Property(139, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV
            {
                get { return mConnection.ULBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
                    mConnection.ULBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleULBrace_DC_Bolts_spaV { get { return mConnection.IsActive(139); } }
            /// <summary>
            /// The horizontal and vertical edge distances, IDs 140 and 141, are stored separately.
            /// Both show a specification of 1.5 in.
            /// </summary>
            [Property(140, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Leh
            {
                get { return mConnection.ULBrace_DC_Leh; }
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value) return;
                    mConnection.ULBrace_DC_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(140)]
            public bool IsVisibleULBrace_DC_Leh { get { return mConnection.IsActive(140); } }
            [Property(141, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Lev
            {
                get { return mConnection.ULBrace_DC_Lev; }
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value) return;
                    mConnection.ULBrace_DC_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(141)]
            public bool IsVisibleULBrace_DC_Lev { get { return mConnection.IsActive(141); } }
            /// <summary>
            /// The tie-rod group, IDs 142 to 146, shares the Html tag TieRodBrace. Plate material
            /// and weld are strings, while plate thickness and setback are quantities.
            /// </summary>
            [Property(142, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(142); } }
            /// <summary>
            /// Plate thickness uses a 0.5 in specification. The value is compared and stored as a
            /// Quantity, like the other lengths in this zone.
            /// </summary>
            [Property(143, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(143); } }
            /// <summary>
            /// Shares the 0.75 in specification with ID 127, but each setback is read and written
            /// through its own field on mConnection.
            /// </summary>
            [Property(144, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_Setback
            {
                get { return mConnection.ULBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Setback == value) return;
                    mConnection.ULBrace_DC_TieRod_Setback = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleULBrace_DC_TieRod_Setback { get { return mConnection.IsActive(144); } }
            /// <summary>
            /// The weld is held as a string and compared by content, like the bolt at ID 131.
            /// </summary>
            [Property(145, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_Weld
            {
                get { return mConnection.ULBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Weld == value) return;
                    mConnection.ULBrace_DC_TieRod_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleULBrace_DC_TieRod_Weld { get { return mConnection.IsActive(145); } }
            /// <summary>
            /// OrderIndex 21 is the highest in this zone, so a property meant to appear after it
            /// needs 22 or more.
            /// </summary>
            [Property(146, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            public int ULBrace_DC_TieRod_WeldD
            {
                // The value is returned as stored, with no Convert call, because this int is a
                // plain number and not enum-backed.
                get { return mConnection.ULBrace_DC_TieRod_WeldD; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldD == value) return;
                    mConnection.ULBrace_DC_TieRod_WeldD = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(146)]
            public bool IsVisibleULBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(146); } }
            #endregion
            #endregion

        }

    }
}
