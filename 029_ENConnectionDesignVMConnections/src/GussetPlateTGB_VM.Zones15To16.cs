/*
 * Exposes the supporting-branch claw and branch-splice inputs of a gusset plate connection to a
 * property editor, and sets up the steel, section, weld and bolt pick lists plus the activity
 * check for a second zone. Each input property reads straight through to the connection object,
 * and its setter ignores an unchanged value, stores the new one and then raises a change
 * notification. A numeric id in each Property attribute is repeated in a PropertyVisible
 * attribute, and sometimes a PropertyValues attribute, so the editor can pair the field with its
 * visibility flag and its dropdown list. The visibility flag passes that same id to IsActive on
 * the connection. Zone16 stores the connection and database it is given, builds one article
 * factory per pick list in its constructor, and reports whether any of its ids 400 to 467 is
 * active.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            #region Supporting branch claw

            /// <summary>
            /// Id 385 ties this value to IsVisibleLLBranch_Claw_Lev below, which passes the same
            /// number to IsActive. If the id is changed here but not there, the field shows or
            /// hides by the wrong rule.
            /// </summary>
            [Property(385, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 53, Html = "BoltsGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Claw_Lev
            {
                get { return mConnection.LLBranch_Claw_Lev; }
                set
                {
                    // This early return uses the equality that Quantity defines. When a binding
                    // writes back the value it just read, there is no store and no notification,
                    // so the editor gets no needless refresh.
                    if (mConnection.LLBranch_Claw_Lev == value) { return; }
                    mConnection.LLBranch_Claw_Lev = value;
                    // The notification comes after the store, so anything it triggers that reads
                    // the property back sees the new value. It is called with no property name.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(385)]
            public bool IsVisibleLLBranch_Claw_Lev
            {
                // Asks the connection whether input 385 is in use in its current setup. The editor
                // shows the field only while this returns true.
                get { return mConnection.IsActive(385); }
            }
            /// <summary>Eccentricity for the bolts on the claw bearing angle</summary>
            [Property(386, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 54, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity LLBranch_Claw_Ecc
            {
                get { return mConnection.LLBranch_Claw_Ecc; }
                set
                {
                    // Same guard as the other setters. Without it, every repeated write would
                    // raise a change event even when nothing changed.
                    if (mConnection.LLBranch_Claw_Ecc == value) { return; }
                    mConnection.LLBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(386)]
            public bool IsVisibleLLBranch_Claw_Ecc
            {
                // Id 386 is the one shared with the Property attribute on LLBranch_Claw_Ecc above.
                get { return mConnection.IsActive(386); }
            }

            #endregion

            #region Branch splice

            /// <summary>The material for the branch splices</summary>
            [Property(387, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 55, Html = "MaterialEN", IsLeading = false)]
            public string LLBranch_Splice_Material
            {
                get { return mConnection.LLBranch_Splice_Material; }
                set
                {
                    // String == compares contents, so setting the same material name again, or
                    // null over null, returns without a notification. The name is not checked here
                    // against the steel material list that Zone16 builds.
                    if (mConnection.LLBranch_Splice_Material == value) { return; }
                    mConnection.LLBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(387)]
            public bool IsVisibleLLBranch_Splice_Material
            {
                // Visibility of the splice material follows id 387 alone. It is independent of
                // whether the other splice inputs are active.
                get { return mConnection.IsActive(387); }
            }

            /// <summary>Bolts on the branch splices</summary>
            [Property(388, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 56, Html = "BoltsAS", IsLeading = false)]
            public string LLBranch_Splice_Bolts_bolt
            {
                get { return mConnection.LLBranch_Splice_Bolts_bolt; }
                set
                {
                    // The bolt is held as a plain string name. Any text is stored as given,
                    // including null or empty.
                    if (mConnection.LLBranch_Splice_Bolts_bolt == value) { return; }
                    mConnection.LLBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(388)]
            public bool IsVisibleLLBranch_Splice_Bolts_bolt
            {
                // Id 388 links this flag to LLBranch_Splice_Bolts_bolt.
                get { return mConnection.IsActive(388); }
            }

            /// <summary>Number of columns of bolts for branch splice</summary>
            [Property(389, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 57, Html = "BoltsGroupEN", IsLeading = false)]
            public int LLBranch_Splice_Bolts_ncol
            {
                get { return mConnection.LLBranch_Splice_Bolts_ncol; }
                set
                {
                    // An int column count is passed on with no range check, so zero or a negative
                    // number reaches the connection unchanged.
                    if (mConnection.LLBranch_Splice_Bolts_ncol == value) { return; }
                    mConnection.LLBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(389)]
            public bool IsVisibleLLBranch_Splice_Bolts_ncol
            {
                // Id 389 links this flag to the column count.
                get { return mConnection.IsActive(389); }
            }

            /// <summary>Number of rows of bolts for branch splice</summary>
            [Property(390, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 58, Html = "BoltsGroupEN", IsLeading = false)]
            public int LLBranch_Splice_Bolts_nrow
            {
                get { return mConnection.LLBranch_Splice_Bolts_nrow; }
                set
                {
                    // Like the column count, the row count is stored without a bound check.
                    // Whether 0 rows is accepted depends only on the connection.
                    if (mConnection.LLBranch_Splice_Bolts_nrow == value) { return; }
                    mConnection.LLBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(390)]
            public bool IsVisibleLLBranch_Splice_Bolts_nrow
            {
                // Id 390 links this flag to the row count.
                get { return mConnection.IsActive(390); }
            }

            /// <summary>Horizontal spacing for bolts for branch splice</summary>
            [Property(391, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 59, Html = "BoltsGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Splice_Bolts_spaH
            {
                get { return mConnection.LLBranch_Splice_Bolts_spaH; }
                set
                {
                    // The spacing is a Quantity, so its unit travels with it. The attribute's "70
                    // mm" is only the quantity specification for the editor; it is not written
                    // into the connection here.
                    if (mConnection.LLBranch_Splice_Bolts_spaH == value) { return; }
                    mConnection.LLBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(391)]
            public bool IsVisibleLLBranch_Splice_Bolts_spaH
            {
                // Id 391 links this flag to the horizontal spacing.
                get { return mConnection.IsActive(391); }
            }

            /// <summary>Vertical spacing for bolts for branch splice</summary>
            [Property(392, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 60, Html = "BoltsGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Splice_Bolts_spaV
            {
                get { return mConnection.LLBranch_Splice_Bolts_spaV; }
                set
                {
                    // Same pattern as spaH, but writes the vertical spacing field of the
                    // connection.
                    if (mConnection.LLBranch_Splice_Bolts_spaV == value) { return; }
                    mConnection.LLBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(392)]
            public bool IsVisibleLLBranch_Splice_Bolts_spaV
            {
                // Id 392 links this flag to the vertical spacing.
                get { return mConnection.IsActive(392); }
            }

            /// <summary>Horizontal end distance from last bolt to end of branch splice</summary>
            [Property(393, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 61, Html = "BoltsGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Splice_Leh
            {
                get { return mConnection.LLBranch_Splice_Leh; }
                set
                {
                    // The end distance is stored as given. No check ties it to the bolt spacing or
                    // to the splice size.
                    if (mConnection.LLBranch_Splice_Leh == value) { return; }
                    mConnection.LLBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(393)]
            public bool IsVisibleLLBranch_Splice_Leh
            {
                // Id 393 links this flag to the horizontal end distance.
                get { return mConnection.IsActive(393); }
            }

            /// <summary>Vertical end distance between last row of bolts and end of branch splice</summary>
            [Property(394, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 62, Html = "BoltsGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Splice_Lev
            {
                get { return mConnection.LLBranch_Splice_Lev; }
                set
                {
                    // Writes the vertical end distance. It is independent of LLBranch_Claw_Lev,
                    // which belongs to the claw, not the splice.
                    if (mConnection.LLBranch_Splice_Lev == value) { return; }
                    mConnection.LLBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(394)]
            public bool IsVisibleLLBranch_Splice_Lev
            {
                // Id 394 links this flag to the vertical end distance.
                get { return mConnection.IsActive(394); }
            }

            /// <summary>Thickness of the branch splice(s)</summary>
            [Property(395, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 63, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LLBranch_Splice_t
            {
                get { return mConnection.LLBranch_Splice_t; }
                set
                {
                    // Plate thickness is a Quantity with a "10 mm" specification. The setter does
                    // not check for zero or negative values.
                    if (mConnection.LLBranch_Splice_t == value) { return; }
                    mConnection.LLBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(395)]
            public bool IsVisibleLLBranch_Splice_t
            {
                // Id 395 links this flag to the splice thickness.
                get { return mConnection.IsActive(395); }
            }

            /// <summary>Hole type for the bolts of branch splice</summary>
            [Property(396, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Splice_Bolts_bolt_HT
            {
                // The editor works with plain ints, so the enum is exposed as its underlying
                // integer. Convert.ToInt32 on a HoleTypes value gives that integer, so for example
                // a stored value whose underlying number is 2 reads back as 2.
                get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before comparing, so the equality check runs
                    // on the same integer the getter hands out.
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_HT == value) { return; }
                    // A C# cast to an enum does not check that the value is a named member. An int
                    // outside the dropdown keys is therefore stored as is.
                    mConnection.LLBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(396)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are cast straight to HoleTypes by the setter, so each key must
                    // equal the underlying value of the hole type its label describes. A new array
                    // is built on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                       new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                       new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                       new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                       new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }

            /// <summary>
            /// Id 396 is shared with the hole-type property and with the value list above.
            /// </summary>
            [PropertyVisible(396)]
            public bool IsVisibleLLBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(396); }
            }

            /// <summary>Slotted direction for the bolt of branch splice</summary>
            [Property(397, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Splice_Bolts_bolt_VertSlot
            {
                // Same int-to-enum bridge as the hole type, here for SlotDirection.
                get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_VertSlot == value) { return; }
                    // As with HoleTypes, the cast does not check the value. Only keys 0 and 1 are
                    // offered by the list below.
                    mConnection.LLBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(397)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 carries DROPDOWN_SCR_00000068 and key 1 carries DROPDOWN_SCR_00000067.
                    // The labels are given in that order on purpose: the setter casts the key
                    // straight to SlotDirection, so swapping the keys would swap the stored
                    // directions.
                    return new DisplayedKeyValuePair<int>[]
                    {
                       new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                       new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }

            /// <summary>
            /// Id 397 is shared with the slot property and its value list.
            /// </summary>
            [PropertyVisible(397)]
            public bool IsVisibleLLBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(397); }
            }

            /// <summary>
            /// A bool flag at id 398, in the same OrderIndex sequence as the other splice inputs,
            /// and placed after the hole and slot inputs.
            /// </summary>
            [Property(398, "LABEL_JOA_00000035", typeof(ENStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_Splice_Double
            {
                get { return mConnection.LLBranch_Splice_Double; }
                set
                {
                    // A bool compares directly, so toggling to the current state does nothing.
                    if (mConnection.LLBranch_Splice_Double == value) { return; }
                    mConnection.LLBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(398)]
            public bool IsVisibleLLBranch_Splice_Double
            {
                // Id 398 links this flag to the double-splice switch.
                get { return mConnection.IsActive(398); }
            }

            /// <summary>Eccentricity for the bolts on the branch splice</summary>
            [Property(399, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 67, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity LLBranch_Splice_Ecc
            {
                get { return mConnection.LLBranch_Splice_Ecc; }
                set
                {
                    // Same guarded write as LLBranch_Claw_Ecc, but on the splice eccentricity
                    // field of the connection.
                    if (mConnection.LLBranch_Splice_Ecc == value) { return; }
                    mConnection.LLBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(399)]
            public bool IsVisibleLLBranch_Splice_Ecc
            {
                // Id 399 is the last id in this zone. Zone16's activity list starts at 400.
                get { return mConnection.IsActive(399); }
            }

            #endregion

        }
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 42)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(ENStrings), 43, 54)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(ENStrings), 55, 67)]
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor. IsAnyDataActive queries it for ids 400 to 467.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Kept so that the filter delegates below can look up each candidate item by name when
            /// they are run.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory pairs one database collection with an optional filter. This one is
            /// meant for the tee connector material list.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Splice_Bolts_bolt;

            /// <summary>
            /// Stores both references before building any factory, because every filter delegate
            /// reads mDatabase when it runs.
            /// </summary>
            public GussetPlateTGB_VM_Zone16(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The delegate gets an item key and looks the item up in mDatabase.Materials
                // again. It keeps only items whose MaterialType is Steel, so a stainless or other
                // non-steel entry is left out.
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                mArticleFactoryLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.T;
                });
                // Applies the same steel-only rule as the tee connector material, here for the end
                // plate.
                mArticleFactoryLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // The cover plates use the steel-only filter as well.
                mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // No filter is given, so every weld in mDatabase.Welds is offered.
                mArticleFactoryLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The bolt list is unfiltered and takes all of mDatabase.Bolts.
                mArticleFactoryLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The tie rod plate material is also limited to Steel.
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // Both the tie rod weld and the general weld factories take the full weld
                // collection, with no filter.
                mArticleFactoryLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Keeps only sections whose Shape is Angle, for the claw.
                mArticleFactoryLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                });
                // The claw material is limited to Steel, like the other plate materials.
                mArticleFactoryLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // The claw bolts are offered from the full bolt collection.
                mArticleFactoryLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The branch splice material list uses the same steel-only filter as the claw.
                mArticleFactoryLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // The splice bolts are unfiltered, so this list holds the same set as the claw
                // bolt list, built as a separate factory.
                mArticleFactoryLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            public override bool IsAnyDataActive()
            {
                // Property IDs 400 to 467 are the inputs this zone owns; the zone counts as having
                // data when any one of them is active. An id added to the zone but left out of
                // this list will not make the zone show on its own.
                int[] propertyIndexes = { 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410, 411, 412, 413, 414, 415, 416, 417, 418, 419, 420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467 };
                // Any stops at the first id for which IsActive returns true, so the cost depends
                // on how early an active id appears. If none of the 68 ids is active, the result
                // is false.
                return propertyIndexes.Any(index => mConnection.IsActive(index));
            }
        }
    }
}
