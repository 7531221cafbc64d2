/*
 * Exposes a set of connection settings to a property editor. Each editable property carries a
 * Property attribute with a numeric ID, a localized label, a display order and a help-image key.
 * It reads and writes straight through to the connection object and raises a change notification
 * only when the stored value actually differs. Members tagged PropertyValues or PropertyVisible
 * with the same ID supply that property's dropdown choices and its visibility, which comes from
 * the connection's IsActive for that ID. Enum-backed settings travel through the editor as Int32
 * and are cast back on write. The first nested zone covers left-column bolt and plate settings
 * (IDs 225 to 242); the second covers a gusset plate group (IDs 243 to 246) and builds a
 * steel-only material list from the database it is given.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using ISConnectionDesign;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using lStrings = ISConnectionDesign.LanguageStrings.ISStrings;
using SteelFrameConnectionElements;
using System;
using System.Threading.Tasks;
using Bentley.Structural.Units;
using General.DesktopControls;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Left_Column_->_Column_side_plate

            /// <summary>
            /// ID 225 links this property to the PropertyValues and PropertyVisible members below
            /// that carry the same number. OrderIndex 61 starts this region's run, which rises by
            /// one per property up to 78.
            /// </summary>
            [Property(225, lStrings.LABEL_SER_000000BC, typeof(ISStrings), OrderIndex = 61, Html = nameof(HtmlImage.HoleSlotAllCodes), IsLeading = false)]
            public Int32 LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    // Convert.ToInt32 on the enum returns its underlying number, so the editor
                    // sees the same integers the list below uses as keys.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    // An int-to-enum cast accepts any integer, so the keys offered by the list are
                    // what keep choices within Normal and Parallel. Picking the value already
                    // stored returns here without a notification.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value)
                        return;
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;

                    // Notifying after the write means any listener that reads the property back
                    // already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new two-entry array is built on every read. Each key is a SlotDirection member
            /// cast to Int32, matching what the getter returns, and each label is a localized
            /// dropdown string.
            /// </summary>
            [PropertyValues(225)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] {
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Normal, ISStrings.DROPDOWN_SER_00000040),
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000041),
                    };
                }
            }
            /// <summary>
            /// Hides or shows ID 225 in the editor according to whether the connection currently
            /// reports that ID as active.
            /// </summary>
            [PropertyVisible(225)]
            public Boolean IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(225);
                }
            }

            /// <summary>
            /// ID 226 follows the same pattern as 225 but is backed by HoleTypes instead of
            /// SlotDirection, so it offers four choices rather than two.
            /// </summary>
            [Property(226, lStrings.LABEL_SER_00000094, typeof(ISStrings), OrderIndex = 62, Html = nameof(HtmlImage.HoleSlotAllCodes), IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    // For example, choosing the Oversize entry sends (Int32)HoleTypes.Oversize,
                    // which this cast turns back into HoleTypes.Oversize before comparing it with
                    // the stored value.
                    if (mConnection.LeftColumnEndPlateBoltsBoltHT == (HoleTypes)value)
                        return;
                    mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(226)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // The four keys are the numeric values of the HoleTypes members, so each one
                    // round-trips through the setter's cast to the same member.
                    return new DisplayedKeyValuePair<Int32>[] {
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(226)]
            public Boolean IsVisibleLeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(226);
                }
            }

            /// <summary>
            /// ID 227 applies the same two slot directions as ID 225, but to a different connection
            /// field.
            /// </summary>
            [Property(227, lStrings.LABEL_SER_00000095, typeof(ISStrings), OrderIndex = 63, Html = nameof(HtmlImage.HoleSlotAllCodes), IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.LeftColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value)
                        return;
                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(227)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Repeats the option set of ID 225 in a separately built array, so editing one
                    // list leaves the other unchanged.
                    return new DisplayedKeyValuePair<Int32>[] {
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Normal, ISStrings.DROPDOWN_SER_00000040),
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000041),
                    };
                }
            }
            [PropertyVisible(227)]
            public Boolean IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(227);
                }
            }

            /// <summary>
            /// First Quantity-typed property. The value passes through as a Quantity with no unit
            /// conversion here. The QuantitySpecifications attribute carries a length with its unit
            /// for the editor.
            /// </summary>
            [Property(228, lStrings.LABEL_SER_00000096, typeof(ISStrings), OrderIndex = 64, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get
                {
                    return mConnection.LeftColumnSpaH;                }
                set
                {
                    // The early return depends on Quantity's == operator. When it reports the
                    // values as equal, nothing is written and no notification is raised.
                    if (mConnection.LeftColumnSpaH == value)
                    return;
                mConnection.LeftColumnSpaH = value;

                NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(228)]
            public Boolean IsVisibleLeftColumnSpaH
            {
                get
                {
                    return mConnection.IsActive(228);
                }
            }

            /// <summary>
            /// ID 229 repeats the Quantity pass-through pattern with its own specification length.
            /// </summary>
            [Property(229, lStrings.LABEL_SER_00000097, typeof(ISStrings), OrderIndex = 65, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get
                {
                    return mConnection.LeftColumnLev;
                }
                set
                {
                    // Same guard as the other setters: equal values leave the connection and
                    // listeners untouched.
                    if (mConnection.LeftColumnLev == value)
                        return;
                    mConnection.LeftColumnLev = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(229)]
            public Boolean IsVisibleLeftColumnLev
            {
                get
                {
                    return mConnection.IsActive(229);
                }
            }

            /// <summary>
            /// ID 230 is the third Quantity in the sequence and shares the same help image as IDs
            /// 228 and 229.
            /// </summary>
            [Property(230, lStrings.LABEL_SER_00000098, typeof(ISStrings), OrderIndex = 66, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get
                {
                    return mConnection.LeftColumnLeh;
                }
                set
                {
                    if (mConnection.LeftColumnLeh == value)
                        return;
                    mConnection.LeftColumnLeh = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(230)]
            public Boolean IsVisibleLeftColumnLeh
            {
                get
                {
                    return mConnection.IsActive(230);
                }
            }

            /// <summary>
            /// ID 231 is a plain Int32 backed by an int on the connection. It needs no enum cast,
            /// and this setter applies no range check, so any integer is stored.
            /// </summary>
            [Property(231, lStrings.LABEL_SER_000001B5, typeof(ISStrings), OrderIndex = 67, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            public Int32 LeftColumnOuterTopBoltRow
            {
                get
                {
                    // Unlike the enum properties, the int is returned directly without
                    // Convert.ToInt32.
                    return mConnection.LeftColumnOuterTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltRow == value)
                        return;
                    // The new value is stored before NotifyPropertiesChanged runs, in the same
                    // order as every other setter in this file.
                    mConnection.LeftColumnOuterTopBoltRow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(231)]
            public Boolean IsVisibleLeftColumnOuterTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(231);
                }
            }

            /// <summary>
            /// ID 232 pairs with the row count at ID 231 as a Quantity for the same outer-top bolt
            /// group.
            /// </summary>
            [Property(232, lStrings.LABEL_SER_000001B6, typeof(ISStrings), OrderIndex = 68, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltSpaV = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(232)]
            public Boolean IsVisibleLeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(232);
                }
            }

            /// <summary>
            /// ID 233 completes the outer-top group (IDs 231 to 233) with a third Quantity.
            /// </summary>
            [Property(233, lStrings.LABEL_SER_000000BD, typeof(ISStrings), OrderIndex = 69, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(233)]
            public Boolean IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(233);
                }
            }

            /// <summary>
            /// ID 234 begins the inner-top group (IDs 234 to 236), another plain Int32 with no
            /// bounds applied here.
            /// </summary>
            [Property(234, lStrings.LABEL_SER_0000009A, typeof(ISStrings), OrderIndex = 70, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            public Int32 LeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltRow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(234)]
            public Boolean IsVisibleLeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(234);
                }
            }

            /// <summary>
            /// Quantity for the inner-top group. The IDs here run in a different member order from
            /// the outer-top group, but OrderIndex still rises by one per ID.
            /// </summary>
            [Property(235, lStrings.LABEL_SER_0000009B, typeof(ISStrings), OrderIndex = 71, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(235)]
            public Boolean IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(235);
                }
            }

            /// <summary>
            /// ID 236 closes the inner-top group.
            /// </summary>
            [Property(236, lStrings.LABEL_SER_0000009C, typeof(ISStrings), OrderIndex = 72, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltSpaV = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(236)]
            public Boolean IsVisibleLeftColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(236);
                }
            }

            /// <summary>
            /// ID 237 begins the inner-bottom group (IDs 237 to 239), using the same Int32
            /// pass-through as the other row properties.
            /// </summary>
            [Property(237, lStrings.LABEL_SER_0000009D, typeof(ISStrings), OrderIndex = 73, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            public Int32 LeftColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltRow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(237)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(237);
                }
            }

            /// <summary>
            /// Quantity for the inner-bottom group. Its specification length matches that of the
            /// inner-top counterpart at ID 235.
            /// </summary>
            [Property(238, lStrings.LABEL_SER_0000009E, typeof(ISStrings), OrderIndex = 74, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(238)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(238);
                }
            }

            /// <summary>
            /// ID 239 closes the inner-bottom group.
            /// </summary>
            [Property(239, lStrings.LABEL_SER_0000009F, typeof(ISStrings), OrderIndex = 75, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltSpaV = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(239)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(239);
                }
            }

            /// <summary>
            /// ID 240 begins the outer-bottom group (IDs 240 to 242).
            /// </summary>
            [Property(240, lStrings.LABEL_SER_000001B7, typeof(ISStrings), OrderIndex = 76, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            public Int32 LeftColumnOuterBottomBoltRow
            {
                get
                {
                    return mConnection.LeftColumnOuterBottomBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltRow == value)
                        return;
                    mConnection.LeftColumnOuterBottomBoltRow = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(240)]
            public Boolean IsVisibleLeftColumnOuterBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(240);
                }
            }

            /// <summary>
            /// Quantity for the outer-bottom group, with the same specification length as the
            /// outer-top counterpart at ID 232.
            /// </summary>
            [Property(241, lStrings.LABEL_SER_000001B8, typeof(ISStrings), OrderIndex = 77, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltSpaV == value)
                        return;
                    mConnection.LeftColumnOuterBottomBoltSpaV = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(241)]
            public Boolean IsVisibleLeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(241);
                }
            }

            /// <summary>
            /// ID 242 is the last property in this region, at OrderIndex 78. Its specification
            /// length matches that of ID 233.
            /// </summary>
            [Property(242, lStrings.LABEL_SER_000000A0, typeof(ISStrings), OrderIndex = 78, Html = nameof(HtmlImage.BEPGussetInterfaces), IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterBottomBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(242)]
            public Boolean IsVisibleLeftColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    // As with every property in this zone, visibility depends only on the
                    // connection's IsActive for the matching ID.
                    return mConnection.IsActive(242);
                }
            }

            #endregion
        }

        /// <summary>
        /// PropertyGroup gives the second zone a localized label and two numeric arguments. Unlike
        /// the first zone, this class is declared whole rather than partial.
        /// </summary>
        [PropertyGroup(lStrings.LABEL_SER_000000CC, typeof(ISStrings), 0, 3)]

        private class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are readonly and set once in the constructor, so the zone stays bound to
            /// one connection and one database for its lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Holds the material list source that URBrace_GussetPlate_MaterialArticleContent reads
            /// from. It is created once in the constructor and reused on every call.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

            /// <summary>
            /// The constructor must store the database before building the factory, because the
            /// filter predicate reads mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone11(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The factory is given the database's materials and a predicate that looks up each
                // item name in mDatabase.Materials whenever it filters. Only items whose
                // MaterialType is Steel are kept.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// The zone counts as having data when any of IDs 243 to 246 is active. This list must
            /// match the Property IDs declared in this class, or a zone with only an unlisted
            /// active property would be treated as empty.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // Starts at false, so the method returns false when none of the listed IDs is
                // active.
                var results = false;
                var IDs = new Int32[] { 243, 244, 245, 246};
                foreach (var id in IDs)
                    results |= mConnection.IsActive(id);
                return results;
            }

            /// <summary>
            /// ID 244 ties this content provider to the URBrace_GussetPlate_Material property. The
            /// editor can then fill that property's choices from the steel-filtered collection.
            /// </summary>
            [PropertyArticleItemsValues(244, lStrings.LABEL_SER_00000062, typeof(ISStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(String[] Criteria)
            {
                // With no criteria array, the factory's parameterless overload returns the full
                // steel-filtered collection.
                if (Criteria == null)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex starts again at 0 in this zone and runs through 3 for IDs 243 to 246.
            /// </summary>
            [Property(243, lStrings.LABEL_SER_000001B9, typeof(ISStrings), OrderIndex = 0, Html = nameof(HtmlImage.GussetEN), IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_GussetPlate_t
            {
                // Reads straight from the connection, with no caching in the zone.
                get { return mConnection.URBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_t == value)
                        return;
                    mConnection.URBrace_GussetPlate_t = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(243)]
            public Boolean IsVisibleURBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(243); }
            }
            /// <summary>
            /// The material is held as a string name, matching the item names used as keys in
            /// mDatabase.Materials by the content provider.
            /// </summary>
            [Property(244, lStrings.LABEL_SER_00000022, typeof(ISStrings), OrderIndex = 1, Html = nameof(HtmlImage.MaterialIS), IsLeading = false)]
            public String URBrace_GussetPlate_Material
            {
                get { return mConnection.URBrace_GussetPlate_Material; }
                set
                {
                    // String == compares by value and is case-sensitive, so a name that differs
                    // only in case counts as a change and is written.
                    if (mConnection.URBrace_GussetPlate_Material == value)
                        return;
                    mConnection.URBrace_GussetPlate_Material = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(244)]
            public Boolean IsVisibleURBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(244); }
            }
            /// <summary>
            /// IDs 245 and 246 share the same help image and specification length as each other,
            /// differing only in which connection field they write.
            /// </summary>
            [Property(245, lStrings.LABEL_SER_000001BA, typeof(ISStrings), OrderIndex = 2, Html = nameof(HtmlImage.GussetEN), IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity URBrace_GussetPlate_VerLength
            {
                get { return mConnection.URBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength == value)
                        return;
                    mConnection.URBrace_GussetPlate_VerLength = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(245)]
            public Boolean IsVisibleURBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(245); }
            }
            /// <summary>
            /// ID 246 is the last ID covered by IsAnyDataActive's list, which ends at 246.
            /// </summary>
            [Property(246, lStrings.LABEL_SER_000001BB, typeof(ISStrings), OrderIndex = 3, Html = nameof(HtmlImage.GussetEN), IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity URBrace_GussetPlate_HorLength
            {
                get { return mConnection.URBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value)
                        return;
                    mConnection.URBrace_GussetPlate_HorLength = value;

                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(246)]
            public Boolean IsVisibleURBrace_GussetPlate_HorLength
            {
                // Visibility follows IsActive(246), the same check that IsAnyDataActive includes
                // for this ID.
                get { return mConnection.IsActive(246); }
            }
        }
    }
}
