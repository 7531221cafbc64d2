/*
 * Presents one zone of the property editor for this connection: each public property reads and
 * writes one setting on the shared mConnection object, and the editor finds the members by their
 * attributes, not by name. An integer id ties each PropertyAttribute to its
 * PropertyValuesAttribute pick list and PropertyVisibleAttribute flag, and the flag asks
 * mConnection.IsActive with that same id. Every setter compares the incoming value with the stored
 * one, returns early when equal, and otherwise stores the value and then calls
 * NotifyPropertiesChanged. Enum-backed settings are exposed as Int32 so they can match the integer
 * keys of their lists. The ArticleContent methods supply catalogue pick lists from article
 * factories, filtered by up to two criteria strings.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using CSAConnectionDesign.Connections;

using General.Core;
using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

using Bentley.Structural.Units;

using System;

using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Chooses the factory overload from the shape of Criteria: null gives the unfiltered
            /// collection, one element filters by Criteria[0], and two or more filter by the first
            /// two only, so a third element is ignored. Callers must pass null or at least one
            /// element, because the Length &lt;= 1 branch also covers Length 0 and still reads
            /// Criteria[0].
            /// </summary>
            [PropertyArticleItemsValuesAttribute(194, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0])
                : mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// Same three-way choice as the bolt list above, but backed by the weld factory for
            /// this id; it shares its label resource with the flange and web weld lists below.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(204, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0])
                : mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// Material list for id 208, built by the same null, one-criterion or two-criterion
            /// dispatch as the other catalogue methods.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(208, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLeftColumnEndplateMaterial.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0])
                : mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// Top flange weld list; only the factory field and id differ from the other weld
            /// lists, so a change to the dispatch must be repeated in each method.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(213, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0])
                : mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// Bottom flange weld list; same dispatch, with its own factory field and id 216.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(216, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0])
                : mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// Web shear weld list for id 218; again the same dispatch over a separate factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(218, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
            public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLeftColumnWebShearWeld.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0])
                : mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// The IDs 194 to 220 used on the catalogue lists must match the PropertyAttribute IDs
            /// of the properties whose pick lists they fill.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(220, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria) => Criteria == null
                ? mArticleFactoryLeftColumnBolt.CreateCollection()
                : Criteria.Length <= 1
                ? mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0])
                : mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);

            #region Gusset

            /// <summary>
            /// The number 160 links this property to its PropertyValuesAttribute(160) list, its
            /// PropertyVisibleAttribute(160) flag and mConnection.IsActive(160). All four must
            /// carry the same id. OrderIndex sets the row order within this zone, so the IDs and
            /// OrderIndex values should stay in step when a row is inserted.
            /// </summary>
            [PropertyAttribute(160, nameof(CSAStrings.LABEL_MAR_00000024), typeof(CSAStrings), OrderIndex = 0, Html = "CnxType")]
            public Int32 LColCnx_ClipType
            {
                // Converts the GussetConnectorType enum to its integer value so the editor can
                // match it against the integer keys of LColCnx_ClipTypeList.
                get { return Convert.ToInt32(mConnection.LColCnx_ClipType); }
                set
                {
                    // Casts the incoming int to GussetConnectorType before comparing; the cast
                    // itself does no range check, so the values the editor can send are bounded
                    // only by the keys in the list.
                    if (mConnection.LColCnx_ClipType == (GussetConnectorType)value)
                        return;
                    // The value is stored before NotifyPropertiesChanged runs, so anything that
                    // reads properties in response, such as the IsVisible flags, sees the new clip
                    // type.
                    mConnection.LColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys are 1, 2 and 4, not consecutive indexes: choosing the third row sends 4, which
            /// the setter casts to GussetConnectorType. The array is built anew on every read.
            /// </summary>
            [PropertyValuesAttribute(160)]
            public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003),
            };

            /// <summary>
            /// The row is shown only while mConnection.IsActive(160) is true, so a change to
            /// another setting can hide or show this row after the next notification.
            /// </summary>
            [PropertyVisibleAttribute(160)]
            public bool IsVisibleLColCnx_ClipType => mConnection.IsActive(160);

            /// <summary>
            /// Id 161 and OrderIndex 1 continue the pattern where each row's id is 160 plus its
            /// OrderIndex, which holds for every property in this zone.
            /// </summary>
            [PropertyAttribute(161, nameof(CSAStrings.LABEL_DEP_0000015F), typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = true)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftBeam_s
            {
                get { return mConnection.LeftBeam_s; }
                set
                {
                    // Returns before notifying when the Quantity equals the stored one, so
                    // re-entering the same value raises no change notification.
                    if (mConnection.LeftBeam_s == value)
                        return;
                    mConnection.LeftBeam_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(161)]
            public bool IsVisibleLeftBeam_s => mConnection.IsActive(161);

            /// <summary>
            /// A string setting; string == is an ordinal, case-sensitive comparison, so a value
            /// that differs only in letter case counts as a change and is stored.
            /// </summary>
            [PropertyAttribute(162, nameof(CSAStrings.LABEL_DEP_00000028), typeof(CSAStrings), OrderIndex = 2, Html = "AnglesGussetAS")]
            public String LColCnx_CA_Angle
            {
                get { return mConnection.LColCnx_CA_Angle; }
                set
                {
                    if (mConnection.LColCnx_CA_Angle == value)
                        return;
                    mConnection.LColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(162)]
            public bool IsVisibleLColCnx_CA_Angle => mConnection.IsActive(162);

            /// <summary>
            /// Material is held as a plain string and passed through unchanged; this class does not
            /// check it against the catalogue lists.
            /// </summary>
            [PropertyAttribute(163, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA")]
            public String LColCnx_CA_Material
            {
                get { return mConnection.LColCnx_CA_Material; }
                set
                {
                    if (mConnection.LColCnx_CA_Material == value)
                        return;
                    mConnection.LColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(163)]
            public bool IsVisibleLColCnx_CA_Material => mConnection.IsActive(163);

            /// <summary>
            /// Boolean setting; it uses the same early-return and notify pattern but needs no pick
            /// list, since the value has only two states.
            /// </summary>
            [PropertyAttribute(164, nameof(CSAStrings.LABEL_SER_0000001F), typeof(CSAStrings), OrderIndex = 4, Html = "AnglesGussetAS")]
            public Boolean LColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(164)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport => mConnection.IsActive(164);

            /// <summary>
            /// The Quantity is passed straight to mConnection in both directions, with no unit
            /// conversion in this class.
            /// </summary>
            [PropertyAttribute(165, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), OrderIndex = 5, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LColCnx_CA_Eccentricity
            {
                get { return mConnection.LColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(165)]
            public bool IsVisibleLColCnx_CA_Eccentricity => mConnection.IsActive(165);

            /// <summary>
            /// Exposes the ConnectionTypes enum as Int32; the two allowed keys come from
            /// LColCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyAttribute(166, nameof(CSAStrings.LABEL_SER_00000021), typeof(CSAStrings), OrderIndex = 6, Html = "boltedWelded")]
            public Int32 LColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport); }
                set
                {
                    // A cast int that equals the stored ConnectionTypes value returns early, so
                    // picking the same list row again causes no notification.
                    if (mConnection.LColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                        return;
                    mConnection.LColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 1 and 2 with the same two display strings that LColCnx_CA_WeldedToBeamList
            /// uses, so both rows offer the same choices.
            /// </summary>
            [PropertyValuesAttribute(166)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
            };

            [PropertyVisibleAttribute(166)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport => mConnection.IsActive(166);

            #region Gusset Bolts (Support Side)

            /// <summary>
            /// Gage is a Quantity setting shown under id 167; its visibility is decided by
            /// mConnection.IsActive(167) like the others.
            /// </summary>
            [PropertyAttribute(167, nameof(CSAStrings.LABEL_SER_00000022), typeof(CSAStrings), OrderIndex = 7, Html = "BoltsGroupAS")]
            [QuantitySpecifications("125 mm")]
            public Quantity LColCnx_CA_Gage
            {
                get { return mConnection.LColCnx_CA_Gage; }
                set
                {
                    if (mConnection.LColCnx_CA_Gage == value)
                        return;
                    mConnection.LColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(167)]
            public bool IsVisibleLColCnx_CA_Gage => mConnection.IsActive(167);

            #endregion

            #region Bolts in Gusset (Support Side)

            /// <summary>
            /// The bolt is stored as a string; it uses the same label resource as the bolt
            /// catalogue methods at the top of the class.
            /// </summary>
            [PropertyAttribute(168, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 8, Html = "BoltsCSA")]
            public String LColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(168)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(168);

            [PropertyAttribute(169, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), OrderIndex = 9, Html = "HoleSlotAllCodes")]
            public Int32 LColCnx_CA_SP_bolts_bolt_HT
            {
                // Converts HoleTypes to int for the list; unlike the clip type, key 0 is a valid
                // choice here.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The int from the editor is cast to HoleTypes before the comparison, so the
                    // comparison is done on enum values, not on raw list positions.
                    if (mConnection.LColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four choices keyed 0 to 3; here the keys run consecutively, so the key of each row
            /// is also its position in the list.
            /// </summary>
            [PropertyValuesAttribute(169)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
            };

            [PropertyVisibleAttribute(169)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(169);

            [PropertyAttribute(170, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), OrderIndex = 10, Html = "HoleSlotAllCodes")]
            public Int32 LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Converts SlotDirection to int; the list offers only keys 0 and 1.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // Compares after casting to SlotDirection; an equal value returns without
                    // storing or notifying.
                    if (mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(170)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
            };

            [PropertyVisibleAttribute(170)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(170);

            /// <summary>
            /// Row count is a plain Int32 with no enum cast; this class passes any value, including
            /// zero or a negative number, to mConnection as given.
            /// </summary>
            [PropertyAttribute(171, nameof(CSAStrings.LABEL_SER_00000025), typeof(CSAStrings), OrderIndex = 11, Html = "BoltsGroupAS")]
            public Int32 LColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Equal values return early here too, so the count is only written back when
                    // it actually changes.
                    if (mConnection.LColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(171)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow => mConnection.IsActive(171);

            /// <summary>
            /// Column count follows the same pass-through rule as the row count: this class checks
            /// only for equality, not for range.
            /// </summary>
            [PropertyAttribute(172, nameof(CSAStrings.LABEL_DEP_00000113), typeof(CSAStrings), OrderIndex = 12, Html = "BoltsGroupAS")]
            public Int32 LColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(172)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol => mConnection.IsActive(172);

            /// <summary>
            /// Horizontal spacing under id 173; the Quantity goes to mConnection unchanged.
            /// </summary>
            [PropertyAttribute(173, nameof(CSAStrings.LABEL_SER_00000026), typeof(CSAStrings), OrderIndex = 13, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(173)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH => mConnection.IsActive(173);

            /// <summary>
            /// Vertical spacing under id 174; it has the same QuantitySpecifications string as the
            /// horizontal spacing.
            /// </summary>
            [PropertyAttribute(174, nameof(CSAStrings.LABEL_SER_00000027), typeof(CSAStrings), OrderIndex = 14, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(174)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV => mConnection.IsActive(174);

            /// <summary>
            /// Id 175 with OrderIndex 15; its visibility comes from mConnection.IsActive(175).
            /// </summary>
            [PropertyAttribute(175, nameof(CSAStrings.LABEL_SER_00000028), typeof(CSAStrings), OrderIndex = 15, Html = "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_SP_Leh
            {
                get { return mConnection.LColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.LColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(175)]
            public bool IsVisibleLColCnx_CA_SP_Leh => mConnection.IsActive(175);

            /// <summary>
            /// Id 176 with OrderIndex 16; it follows the same pattern as the property above it.
            /// </summary>
            [PropertyAttribute(176, nameof(CSAStrings.LABEL_SER_00000029), typeof(CSAStrings), OrderIndex = 16, Html = "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_SP_Lev
            {
                get { return mConnection.LColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.LColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(176)]
            public bool IsVisibleLColCnx_CA_SP_Lev => mConnection.IsActive(176);

            #endregion

            #region Gusset Weld (Support Side)

            /// <summary>
            /// The weld is held as a string and is compared ordinally before it is stored.
            /// </summary>
            [PropertyAttribute(177, nameof(CSAStrings.LABEL_SER_0000002A), typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA")]
            public String LColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(177)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld => mConnection.IsActive(177);

            /// <summary>
            /// Weld size under id 178, a Quantity passed straight through to mConnection.
            /// </summary>
            [PropertyAttribute(178, nameof(CSAStrings.LABEL_DEP_000000C9), typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA")]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(178)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(178);

            #endregion

            #region Gusset Bolts (Beam Side)

            /// <summary>
            /// Beam-side counterpart of LColCnx_CA_WeldedToSupport: the same ConnectionTypes cast
            /// and the same keys 1 and 2, under id 179.
            /// </summary>
            [PropertyAttribute(179, nameof(CSAStrings.LABEL_SER_0000002B), typeof(CSAStrings), OrderIndex = 19, Html = "boltedWelded")]
            public Int32 LColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToBeam); }
                set
                {
                    // The same cast-then-compare step as on the support side, so re-selecting the
                    // current value raises no notification.
                    if (mConnection.LColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;
                    mConnection.LColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A separate array with the same two entries as the support-side list; to change the
            /// choices, both lists must be edited.
            /// </summary>
            [PropertyValuesAttribute(179)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
            };

            [PropertyVisibleAttribute(179)]
            public bool IsVisibleLColCnx_CA_WeldedToBeam => mConnection.IsActive(179);

            #endregion

            #region Bolts in Gusset (Beam Side)

            /// <summary>
            /// Beam-side bolt string under id 180, stored and compared the same way as the
            /// support-side bolt.
            /// </summary>
            [PropertyAttribute(180, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 20, Html = "BoltsCSA")]
            public String LColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(180)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt => mConnection.IsActive(180);

            /// <summary>
            /// Beam-side hole type under id 181; it uses the same HoleTypes conversion as id 169.
            /// </summary>
            [PropertyAttribute(181, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), OrderIndex = 21, Html = "HoleSlotAllCodes")]
            public Int32 LColCnx_CA_BP_bolts_bolt_HT
            {
                // Converts HoleTypes to int with Convert.ToInt32, as the support-side hole type
                // does.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The int is cast to HoleTypes before comparing, so an unchanged selection
                    // returns before anything is stored.
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    // Notifies after the store so that visibility flags tied to the hole type are
                    // re-read with the new value.
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #endregion

        }
    }
}
