/*
 * Presents one zone of connection settings to a property editor as a view model nested in
 * GPlateCBB_VM. Each property reads from and writes directly to the shared mConnection object, and
 * nothing is cached here. Each entry is tied together by a numeric id shared by its Property,
 * PropertyVisible and, for enum-backed settings, PropertyValues attributes. Visibility is asked of
 * mConnection.IsActive with that id on every read. Setters skip unchanged values and otherwise
 * write through and call NotifyPropertiesChanged. Enum-backed settings travel to the editor as
 * ints, and three methods build selectable weld and bolt article lists from up to two criteria.
 */
namespace NZSConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.ControlsBuilder;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using NZSConnectionDesign;
    using NZSConnectionDesign.Connections;
    using LanguageStrings = NZSConnectionDesign.LanguageStrings;
    using Bentley.Structural.Units;
    using System;
    using System.Runtime;
    using SteelFrameConnectionElements;
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Image et nom des articles sélectionnables pour la propriété URBeamCnx_CA_SP_welds_Weld</summary>
            [PropertyArticleItemsValues(411, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Chooses the factory overload by how many criteria arrive. Null calls it with no
                // criteria, and a one-element array passes only that element. Any longer array
                // passes just the first two. For example, { "A", "B", "C" } becomes
                // CreateCollection("A", "B"), and "C" is ignored.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                {
                    // Elements past index 1 never reach the factory, so a third or later criterion
                    // has no effect on the returned article list.
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Image et nom des articles sélectionnables pour la propriété URBeamCnx_CA_BP_bolts_bolt</summary>
            [PropertyArticleItemsValues(414, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch as the single-plate weld list, but against the bolt article
                // factory. The id 414 in the attribute lies outside the range 376 to 400 used by
                // the properties below.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                {
                    // With two or more criteria, only Criteria[0] and Criteria[1] are forwarded to
                    // the bolt factory.
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Image et nom des articles sélectionnables pour la propriété URBeamCnx_CA_BP_welds_Weld</summary>
            [PropertyArticleItemsValues(423, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Shares its caption key with the weld list at id 411 but has its own id, 423, and
                // its own factory field, so the two lists are built independently.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                {
                    // As in the other two article methods, criteria beyond the second are dropped.
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #region Property : URBeamCnx_ClipType
            /// <summary>
            /// Get/Set for URBeamCnx_ClipType
            /// </summary>
            [Property(376, "LABEL_SER_00000060", typeof(LanguageStrings.NZSStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int URBeamCnx_ClipType
            {
                // The connection stores the clip type as a GussetConnectorType. The editor sees
                // and sets it as the integer value of that enum member.
                get
                {
                    // Convert.ToInt32 on an enum yields its underlying integer, which matches the
                    // keys built in URBeamCnx_ClipTypeList. That match is what lets the editor
                    // find the current entry in the list.
                    return Convert.ToInt32(mConnection.URBeamCnx_ClipType);
                }
                set
                {
                    // The incoming int is cast back to the enum before comparing. Picking the
                    // entry that is already selected therefore returns before any write or
                    // notification.
                    if (mConnection.URBeamCnx_ClipType == (GussetConnectorType) value) return;
                    // Writes straight into the shared connection object. Because this view model
                    // keeps no copy, every getter and IsActive check below sees the new clip type
                    // at once.
                    mConnection.URBeamCnx_ClipType = (GussetConnectorType) value;
                    // Every property is notified, not just this one, because the clip type can
                    // change which other IDs IsActive reports as active.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// propriété URBeamCnx_ClipType's possible values
            /// </summary>
            [PropertyValues(376)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                // Builds a new array on every read, so a caller that alters the returned array
                // does not change what later reads return.
                get
                {
                    // Three choices: None, Plate and SinglePlate. Each key is the enum value cast
                    // to int, the same conversion the getter uses, so a key picked here
                    // round-trips through the setter's cast to the same member.
                    return new DisplayedKeyValuePair<int>[] {
                      new DisplayedKeyValuePair<int>((int)GussetConnectorType.None , LanguageStrings.NZSStrings.DROPDOWN_SER_00000003),
                      new DisplayedKeyValuePair<int>((int)GussetConnectorType.Plate , LanguageStrings.NZSStrings.DROPDOWN_JOA_00000007),
                      new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate , LanguageStrings.NZSStrings.DROPDOWN_SER_0000000D)
                    };
                }
            }

            /// <summary>
            /// Visibility uses the same id, 376, as the Property and PropertyValues attributes.
            /// Changing one of these IDs without the others breaks the link between them.
            /// </summary>
            [PropertyVisible(376)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                // Computed on each read from the connection rather than stored. It therefore
                // reflects whatever the setters in this zone have just written.
                get
                {
                    return mConnection.IsActive(376);
                }
            }
            #endregion

            #region Property : URBrace_GussetPlate_sB
            /// <summary>
            /// Get/Set for URBrace_GussetPlate_sB
            /// </summary>
            [Property(377, "LABEL_CAR_00000118", typeof(LanguageStrings.NZSStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity URBrace_GussetPlate_sB
            {
                // Returns the connection's Quantity as it is. This class performs no unit
                // conversion in either direction.
                get
                {
                    return mConnection.URBrace_GussetPlate_sB;
                }
                set
                {
                    // Relies on Quantity's equality operator. When that reports the values equal,
                    // the setter returns before writing or notifying.
                    if (mConnection.URBrace_GussetPlate_sB == value) return;
                    mConnection.URBrace_GussetPlate_sB = value;
                    // Uses the same broad notification as the clip type, so the editor is told to
                    // refresh every entry rather than only this one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 377 matches the Property attribute above. Across this zone each property id
            /// equals 376 plus its OrderIndex: here 376 + 1 = 377, and for URBeamCnx_SP_BP_Lev 376
            /// + 14 = 390.
            /// </summary>
            [PropertyVisible(377)]
            public bool IsVisibleURBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.IsActive(377);
                }
            }
            #endregion

            #region Property : URBeamCnx_DW_BP_welds_Weld
            /// <summary>
            /// Get/Set for URBeamCnx_DW_BP_welds_Weld
            /// </summary>
            [Property(378, "LABEL_CAR_0000010D", typeof(LanguageStrings.NZSStrings), OrderIndex = 2, Html = "FilletWeldsAS", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                // Plain string pass-through. The weld name is stored as given and is not checked
                // here against any article list.
                get
                {
                    return mConnection.URBeamCnx_DW_BP_welds_Weld;
                }
                set
                {
                    // String == compares contents, not references. Assigning an equal string, or
                    // null when null is already stored, returns without writing or notifying.
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The weld choice (378) and its size (379) have separate ids, so the connection is
            /// asked about each one's visibility on its own.
            /// </summary>
            [PropertyVisible(378)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(378);
                }
            }
            #endregion

            #region Property : URBeamCnx_DW_BP_welds_Weld_Size
            /// <summary>
            /// Get/Set for URBeamCnx_DW_BP_welds_Weld_Size
            /// </summary>
            [Property(379, "LABEL_CAR_00000144", typeof(LanguageStrings.NZSStrings), OrderIndex = 3, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_DW_BP_welds_Weld_Size
            {
                // The weld size is a Quantity kept in its own connection field, next to the weld
                // choice at id 378.
                get
                {
                    return mConnection.URBeamCnx_DW_BP_welds_Weld_Size;
                }
                set
                {
                    // If Quantity's == reports the new size equal to the stored one, the setter
                    // returns without notifying.
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 379 is read from the connection on each access.
            /// </summary>
            [PropertyVisible(379)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(379);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_PlateType
            /// <summary>
            /// Get/Set for URBeamCnx_SP_PlateType
            /// </summary>
            [Property(380, "LABEL_CAR_000000A7", typeof(LanguageStrings.NZSStrings), OrderIndex = 4, Html = "PlateComponentType", IsLeading = false)]
            public int URBeamCnx_SP_PlateType
            {
                // The plate kind is held as a PlateComponentType in the connection and exposed to
                // the editor as its int value.
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_SP_PlateType);
                }
                set
                {
                    // The editor's int is cast back to PlateComponentType before comparing and
                    // storing. The keys offered by URBeamCnx_SP_PlateTypeList are the values
                    // expected to arrive here.
                    if (mConnection.URBeamCnx_SP_PlateType == (PlateComponentType) value) return;
                    mConnection.URBeamCnx_SP_PlateType = (PlateComponentType) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// propriété URBeamCnx_SP_PlateType's possible values
            /// </summary>
            [PropertyValues(380)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_PlateTypeList
            {
                // Creates a new two-entry array on each read, like the other list properties.
                get
                {
                    // Two choices, Plate and EndPlate, each keyed by its enum value cast to int.
                    return new DisplayedKeyValuePair<int>[] {
                      new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate , LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                      new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate , LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }

            /// <summary>
            /// Visibility for the plate kind, id 380, read from the connection on each access.
            /// </summary>
            [PropertyVisible(380)]
            public bool IsVisibleURBeamCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(380);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_tp
            /// <summary>
            /// Get/Set for URBeamCnx_SP_tp
            /// </summary>
            [Property(381, "LABEL_MAR_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 5, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity URBeamCnx_SP_tp
            {
                // The plate thickness is stored in the connection as a Quantity and returned
                // unchanged.
                get
                {
                    return mConnection.URBeamCnx_SP_tp;
                }
                set
                {
                    // An equal Quantity returns early, so re-entering the same thickness raises no
                    // notification.
                    if (mConnection.URBeamCnx_SP_tp == value) return;
                    mConnection.URBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 381.
            /// </summary>
            [PropertyVisible(381)]
            public bool IsVisibleURBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(381);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_Material
            /// <summary>
            /// Get/Set for URBeamCnx_SP_Material
            /// </summary>
            [Property(382, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBeamCnx_SP_Material
            {
                // The material name is stored as a string. It shares its caption key with the clip
                // angle material at id 397 but reads and writes a different connection field.
                get
                {
                    return mConnection.URBeamCnx_SP_Material;
                }
                set
                {
                    // Uses value comparison of strings, so re-entering the same material name does
                    // nothing.
                    if (mConnection.URBeamCnx_SP_Material == value) return;
                    mConnection.URBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 382.
            /// </summary>
            [PropertyVisible(382)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(382);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_bolt
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_bolt
            /// </summary>
            [Property(383, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings), OrderIndex = 7, Html = "BoltsAS", IsLeading = false)]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                // The bolt for the single plate, held as a string. The bolt article list at id 414
                // is a separate member, and this setter does not consult it.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    // Returns early when the stored bolt string already equals the new one.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 383.
            /// </summary>
            [PropertyVisible(383)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(383);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_bolt_HT
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_bolt_HT
            /// </summary>
            [Property(384, "LABEL_SER_00000023", typeof(LanguageStrings.NZSStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                // The hole type is stored as HoleTypes and exposed to the editor as an int.
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // The incoming int is cast to HoleTypes before comparing. A key taken from
                    // URBeamCnx_SP_BP_bolts_bolt_HTList maps back to the member it came from.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes) value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// propriété URBeamCnx_SP_BP_bolts_bolt_HT's possible values
            /// </summary>
            [PropertyValues(384)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                // Creates a new four-entry array on each read.
                get
                {
                    // Four choices, listed in this order: Standard, Oversize, ShortSlot and
                    // NoHoles. Each is keyed by its enum value cast to int.
                    return new DisplayedKeyValuePair<int>[] {
                      new DisplayedKeyValuePair<int>((int)HoleTypes.Standard , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.NoHoles , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }

            /// <summary>
            /// Visibility for id 384, read from the connection each time.
            /// </summary>
            [PropertyVisible(384)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(384);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_bolt_VertSlot
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_bolt_VertSlot
            /// </summary>
            [Property(385, "LABEL_SER_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                // The slot direction is stored as SlotDirection. Its caption key differs from the
                // hole type's, but both entries carry the same Html value, HoleSlotAllCodes.
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The int is cast to SlotDirection before comparing and storing, mirroring the
                    // hole type setter.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection) value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// propriété URBeamCnx_SP_BP_bolts_bolt_VertSlot's possible values
            /// </summary>
            [PropertyValues(385)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                // Creates a new two-entry array on each read.
                get
                {
                    // Two choices, Vertical and Horizontal, keyed by their enum values.
                    return new DisplayedKeyValuePair<int>[] {
                      new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F),
                      new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal , LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060)
                    };
                }
            }

            /// <summary>
            /// Visibility for id 385.
            /// </summary>
            [PropertyVisible(385)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(385);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_nrow
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_nrow
            /// </summary>
            [Property(386, "LABEL_CAR_000000F5", typeof(LanguageStrings.NZSStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                // The bolt row count is a plain int with no range check in this class. Any int the
                // editor supplies is passed on to the connection.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // Plain int comparison: an unchanged count returns before writing.
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 386.
            /// </summary>
            [PropertyVisible(386)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(386);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_ncol
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_ncol
            /// </summary>
            [Property(387, "LABEL_CAR_000000FF", typeof(LanguageStrings.NZSStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                // The bolt column count is also a plain int passed through unchecked, the
                // counterpart of the row count at id 386.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    // An unchanged column count returns before writing or notifying.
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 387.
            /// </summary>
            [PropertyVisible(387)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(387);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_spaH
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_spaH
            /// </summary>
            [Property(388, "LABEL_CAR_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                // Bolt spacing held as a Quantity in the connection. Its vertical counterpart is
                // at id 389.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // Quantity equality guards the write, so an equal spacing raises no
                    // notification.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 388.
            /// </summary>
            [PropertyVisible(388)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(388);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_bolts_spaV
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_bolts_spaV
            /// </summary>
            [Property(389, "LABEL_CAR_00000025", typeof(LanguageStrings.NZSStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                // The other bolt spacing, stored in its own connection field as a Quantity.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    // Returns early when Quantity's == reports no change.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 389.
            /// </summary>
            [PropertyVisible(389)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(389);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_Lev
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_Lev
            /// </summary>
            [Property(390, "LABEL_CAR_00000026", typeof(LanguageStrings.NZSStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Lev
            {
                // Quantity passed straight through to URBeamCnx_SP_BP_Lev on the connection.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_Lev;
                }
                set
                {
                    // An equal value returns before writing.
                    if (mConnection.URBeamCnx_SP_BP_Lev == value) return;
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 390. Its OrderIndex is 14, matching the 376 + OrderIndex rule.
            /// </summary>
            [PropertyVisible(390)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(390);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_BP_Leh
            /// <summary>
            /// Get/Set for URBeamCnx_SP_BP_Leh
            /// </summary>
            [Property(391, "LABEL_CAR_00000027", typeof(LanguageStrings.NZSStrings), OrderIndex = 15, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Leh
            {
                // Quantity passed straight through to URBeamCnx_SP_BP_Leh on the connection,
                // alongside URBeamCnx_SP_BP_Lev at id 390.
                get
                {
                    return mConnection.URBeamCnx_SP_BP_Leh;
                }
                set
                {
                    // An equal value returns before writing.
                    if (mConnection.URBeamCnx_SP_BP_Leh == value) return;
                    mConnection.URBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 391.
            /// </summary>
            [PropertyVisible(391)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(391);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_a
            /// <summary>
            /// Get/Set for URBeamCnx_SP_a
            /// </summary>
            [Property(392, "LABEL_CAR_00000168", typeof(LanguageStrings.NZSStrings), OrderIndex = 16, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_a
            {
                // Quantity passed straight through to URBeamCnx_SP_a on the connection.
                get
                {
                    return mConnection.URBeamCnx_SP_a;
                }
                set
                {
                    // An equal value returns early without notifying.
                    if (mConnection.URBeamCnx_SP_a == value) return;
                    mConnection.URBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 392.
            /// </summary>
            [PropertyVisible(392)]
            public bool IsVisibleURBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(392);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_SP_welds_Weld
            /// <summary>
            /// Get/Set for URBeamCnx_SP_SP_welds_Weld
            /// </summary>
            [Property(393, "LABEL_CAR_00000032", typeof(LanguageStrings.NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                // The weld choice for the single plate, as a string. Its size is kept separately
                // at id 394.
                get
                {
                    return mConnection.URBeamCnx_SP_SP_welds_Weld;
                }
                set
                {
                    // String value comparison: the same weld name again does nothing.
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 393.
            /// </summary>
            [PropertyVisible(393)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(393);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_SP_welds_Weld_Size
            /// <summary>
            /// Get/Set for URBeamCnx_SP_SP_welds_Weld_Size
            /// </summary>
            [Property(394, "LABEL_MAR_0000002A", typeof(LanguageStrings.NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_SP_SP_welds_Weld_Size
            {
                // Weld size for the single-plate weld, stored as a Quantity.
                get
                {
                    return mConnection.URBeamCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    // Quantity equality guards the write and the notification.
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 394.
            /// </summary>
            [PropertyVisible(394)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(394);
                }
            }
            #endregion

            #region Property : URBeamCnx_SP_Eccentricity
            /// <summary>
            /// Get/Set for URBeamCnx_SP_Eccentricity
            /// </summary>
            [Property(395, "LABEL_SER_00000020", typeof(LanguageStrings.NZSStrings), OrderIndex = 19, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBeamCnx_SP_Eccentricity
            {
                // Single-plate eccentricity. It shares caption key LABEL_SER_00000020 with the
                // clip angle eccentricity at id 399, but each entry is bound to its own connection
                // field.
                get
                {
                    return mConnection.URBeamCnx_SP_Eccentricity;
                }
                set
                {
                    // An equal Quantity returns early.
                    if (mConnection.URBeamCnx_SP_Eccentricity == value) return;
                    mConnection.URBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 395.
            /// </summary>
            [PropertyVisible(395)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(395);
                }
            }
            #endregion

            #region Property : URBeamCnx_CA_Angle
            /// <summary>
            /// Get/Set for URBeamCnx_CA_Angle
            /// </summary>
            [Property(396, "LABEL_CAR_00000019", typeof(LanguageStrings.NZSStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string URBeamCnx_CA_Angle
            {
                // The angle section is held as a string and stored as given.
                get
                {
                    return mConnection.URBeamCnx_CA_Angle;
                }
                set
                {
                    // String value comparison: re-selecting the same angle does nothing.
                    if (mConnection.URBeamCnx_CA_Angle == value) return;
                    mConnection.URBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 396.
            /// </summary>
            [PropertyVisible(396)]
            public bool IsVisibleURBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(396);
                }
            }
            #endregion

            #region Property : URBeamCnx_CA_Material
            /// <summary>
            /// Get/Set for URBeamCnx_CA_Material
            /// </summary>
            [Property(397, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBeamCnx_CA_Material
            {
                // Clip angle material, stored in a field separate from the single-plate material
                // at id 382.
                get
                {
                    return mConnection.URBeamCnx_CA_Material;
                }
                set
                {
                    // Returns early on an equal material string.
                    if (mConnection.URBeamCnx_CA_Material == value) return;
                    mConnection.URBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 397.
            /// </summary>
            [PropertyVisible(397)]
            public bool IsVisibleURBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(397);
                }
            }
            #endregion

            #region Property : URBeamCnx_CA_LongSideOnSupport
            /// <summary>
            /// Get/Set for URBeamCnx_CA_LongSideOnSupport
            /// </summary>
            [Property(398, "LABEL_SER_00000061", typeof(LanguageStrings.NZSStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                // A boolean flag stored directly in the connection. Unlike the int-backed enum
                // settings, it has no list property.
                get
                {
                    return mConnection.URBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    // Setting the flag to its current value returns without notifying.
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 398.
            /// </summary>
            [PropertyVisible(398)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(398);
                }
            }
            #endregion

            #region Property : URBeamCnx_CA_Eccentricity
            /// <summary>
            /// Get/Set for URBeamCnx_CA_Eccentricity
            /// </summary>
            [Property(399, "LABEL_SER_00000020", typeof(LanguageStrings.NZSStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBeamCnx_CA_Eccentricity
            {
                // Clip angle eccentricity as a Quantity. It shares its caption key with id 395 but
                // has a separate connection field.
                get
                {
                    return mConnection.URBeamCnx_CA_Eccentricity;
                }
                set
                {
                    // An equal Quantity returns early.
                    if (mConnection.URBeamCnx_CA_Eccentricity == value) return;
                    mConnection.URBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 399.
            /// </summary>
            [PropertyVisible(399)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(399);
                }
            }
            #endregion

            #region Property : URBeamCnx_CA_WeldedToSupport
            /// <summary>
            /// Get/Set for URBeamCnx_CA_WeldedToSupport
            /// </summary>
            [Property(400, "LABEL_SER_00000029", typeof(LanguageStrings.NZSStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                // Stored as ConnectionTypes and exposed to the editor as an int.
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The int is cast to ConnectionTypes before comparing. Keys from
                    // URBeamCnx_CA_WeldedToSupportList round-trip to the same member.
                    if (mConnection.URBeamCnx_CA_WeldedToSupport == (ConnectionTypes) value) return;
                    mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// propriété URBeamCnx_CA_WeldedToSupport's possible values
            /// </summary>
            [PropertyValues(400)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList
            {
                // Creates a new two-entry array on each read.
                get
                {
                    // Two choices, Bolted and Welded, each keyed by its enum value cast to int.
                    return new DisplayedKeyValuePair<int>[] {
                      new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted , LanguageStrings.NZSStrings.DROPDOWN_CAR_00000009),
                      new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded , LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000A)
                    };
                }
            }

            /// <summary>
            /// Visibility for id 400, the last id in this zone's property range of 376 to 400.
            /// </summary>
            [PropertyVisible(400)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // Like every visibility check here, this one asks the connection afresh rather
                    // than caching the answer.
                    return mConnection.IsActive(400);
                }
            }
            #endregion
        }

    }

}
