/*
 * Exposes connection settings to a property editor as two nested zone view models of the partial
 * GPlateCBB_VM. GPlateCBB_VM_Zone24 holds no values of its own: each of its 21 properties reads
 * and writes the matching member of mConnection. On a read, the getter passes the stored value
 * through, converting enums to int where needed. On a write, the setter compares the new value
 * with the stored one, stores it and then calls NotifyPropertiesChanged. A companion IsVisible
 * property, tied by the same numeric id, asks mConnection.IsActive whether the editor should show
 * the field. GPlateCBB_VM_Zone25 declares the connection, the database and ten article collection
 * factories.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Gauge of the column haunch in the direction parallel to the beam web.
            /// </summary>
            [Property(848, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Gage
            {
                // The getter forwards straight to mConnection with no caching, so the editor
                // always sees the connection's current value, including changes made by other code
                // that changes the connection directly.
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    // When the stored value already compares equal, the setter returns before
                    // writing or notifying. Entering the same gauge again therefore raises no
                    // change notification, and a redraw that sets the same value back does not
                    // start another round of notifications.
                    if (mConnection.LRBrace_Claw_Gage == value) return;
                    mConnection.LRBrace_Claw_Gage = value;
                    // The notification comes after the store, so anything that reacts to it and
                    // reads the property back gets the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The id 848 passed to PropertyVisible matches the id in the Property attribute above,
            /// and that is how the two are paired. mConnection.IsActive(848) is evaluated on every
            /// read, so visibility follows the connection's state with no cached flag. When
            /// renumbering a property, change its Property, PropertyVisible and any PropertyValues
            /// ids together.
            /// </summary>
            [PropertyVisible(848)]
            public bool IsVisibleLRBrace_Claw_Gage => mConnection.IsActive(848);

            /// <summary>
            /// Vertical pitch of the bolts of the column haunch.
            /// </summary>
            [Property(849, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Bolts_spaV
            {
                // This property uses the label key LABEL_CAR_000000F7, the same key as
                // LRBrace_Splice_Bolts_spaH (860). Both therefore show the same label text, and
                // only their id and OrderIndex tell them apart.
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value) return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(849)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive(849);

            /// <summary>
            /// The model stores a HoleTypes enum, but the editor works with an int. The property
            /// converts in both directions, and the dropdown list tagged PropertyValues(850)
            /// supplies the allowed keys.
            /// </summary>
            [Property(850, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 receives the boxed enum and converts it through IConvertible,
                // giving the enum's underlying numeric value.
                get => Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // The stored enum is cast to int before the comparison because the incoming
                    // value is an int, and C# does not compare an enum with a non-constant int
                    // directly.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value) return;
                    // For example, choosing the Oversize entry passes (int)HoleTypes.Oversize, and
                    // this cast turns it back into HoleTypes.Oversize before it is stored.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each key is an enum value cast to int, so it matches what the getter returns and
            /// what the setter casts back. The display text comes from NZSStrings. The expression
            /// body builds a new four-element array on every read. Entries appear in the editor in
            /// array order.
            /// </summary>
            [PropertyValues(850)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
            };
            /// <summary>
            /// The visibility check is keyed to id 850, matching the Property and PropertyValues
            /// attributes above.
            /// </summary>
            [PropertyVisible(850)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(850);

            [Property(851, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // This works like LRBrace_Claw_Bolts_bolt_HT but with the SlotDirection enum: the
                // getter returns the numeric value of the stored direction.
                get => Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    // Selecting the Vertical entry passes (int)SlotDirection.Vertical, which is
                    // cast back to SlotDirection.Vertical here.
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only the two SlotDirection members listed here are offered as keys, with Horizontal
            /// listed first.
            /// </summary>
            [PropertyValues(851)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_0000005F),
            };
            [PropertyVisible(851)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(851);

            /// <summary>
            /// End distance of the column haunch bolts in the direction parallel to the beam web.
            /// </summary>
            [Property(852, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value) return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(852)]
            public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive(852);

            /// <summary>
            /// End distance of the column haunch bolts in the direction parallel to the beam flange.
            /// </summary>
            [Property(853, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Lev
            {
                get { return mConnection.LRBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value) return;
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(853)]
            public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive(853);

            /// <summary>
            /// The label key LABEL_SER_00000020 is shared with LRBrace_Splice_Ecc (868), which uses
            /// the same "0.0 mm" specification and the same ConnEccCBB help topic.
            /// </summary>
            [Property(854, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Ecc
            {
                get { return mConnection.LRBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value) return;
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(854)]
            public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive(854);

            /// <summary>
            /// Material of the plate in the column haunch.
            /// </summary>
            [Property(855, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 62, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                // String == compares by ordinal value and treats two nulls as equal, so setting
                // the same material name again, or null when the stored value is null, triggers no
                // notification.
                get { return mConnection.LRBrace_Splice_Material; }
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value) return;
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(855)]
            public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive(855);

            /// <summary>
            /// Type of the column haunch plates.
            /// </summary>
            [Property(856, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 63, Html = "PlateComponentType", IsLeading = false)]
            public int LRBrace_Splice_PlatesComponentType
            {
                // The getter returns the stored PlateComponentType as an int, and the setter casts
                // an int back to the enum, the same way as the hole type properties.
                get => Convert.ToInt32(mConnection.LRBrace_Splice_PlatesComponentType);
                set
                {
                    if ((int)mConnection.LRBrace_Splice_PlatesComponentType == value) return;
                    mConnection.LRBrace_Splice_PlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// There are two choices, Plate and EndPlate. Their keys are the enum values cast to
            /// int, so a selection round-trips through the setter's cast.
            /// </summary>
            [PropertyValues(856)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_PlatesComponentTypeList => new[]
            {
                new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
            };
            [PropertyVisible(856)]
            public bool IsVisibleLRBrace_Splice_PlatesComponentType => mConnection.IsActive(856);

            /// <summary>
            /// Code name of bolts in the column haunch plates.
            /// </summary>
            [Property(857, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsAS", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                // The bolt is held as a string code. Equality uses string value comparison, as the
                // material property does.
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(857)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive(857);

            /// <summary>
            /// Number of bolts in column haunch plates in the direction parallel to the beam web.
            /// </summary>
            [Property(858, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                // ncol is a plain int on the model, so no conversion is needed and the values are
                // compared directly.
                get { return mConnection.LRBrace_Splice_Bolts_ncol; }
                set
                {
                    // The setter keeps whatever int it is given, including zero or a negative
                    // number; the only check here is the equality check.
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value) return;
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(858)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive(858);

            /// <summary>
            /// Number of bolts in column haunch plates in the direction parallel to the beam flange.
            /// </summary>
            [Property(859, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(859)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive(859);

            /// <summary>
            /// Horizontal pitch of bolts in column haunch plates.
            /// </summary>
            [Property(860, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaH
            {
                // The label key is the same as LRBrace_Claw_Bolts_spaV (849), so the claw's
                // vertical pitch and the splice's horizontal pitch show the same text.
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(860)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive(860);

            /// <summary>
            /// Vertical pitch of bolts in column plates
            /// </summary>
            [Property(861, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaV
            {
                // The vertical pitch gets its own label key, LABEL_SER_00000057, unlike the
                // horizontal pitch above it.
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(861)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive(861);

            /// <summary>
            /// End distance of bolts in column haunch plates in the direction parallel to the beam web.
            /// </summary>
            [Property(862, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Leh
            {
                // This shares label key LABEL_SER_00000058 with LRBrace_Claw_Leh (852), and both
                // use a "40 mm" specification.
                get { return mConnection.LRBrace_Splice_Leh; }
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value) return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(862)]
            public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive(862);

            /// <summary>
            /// End distance of bolts in column haunch plates in the direction parallel to the beam flange.
            /// </summary>
            [Property(863, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Lev
            {
                get { return mConnection.LRBrace_Splice_Lev; }
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value) return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(863)]
            public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive(863);

            /// <summary>
            /// Thickness of the column haunch plates.
            /// </summary>
            [Property(864, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_t
            {
                get { return mConnection.LRBrace_Splice_t; }
                set
                {
                    if (mConnection.LRBrace_Splice_t == value) return;
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(864)]
            public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive(864);

            /// <summary>
            /// The splice hole type repeats the claw pattern at 850, with the same label key and
            /// help topic, but it reads and writes the separate LRBrace_Splice_Bolts_bolt_HT
            /// member.
            /// </summary>
            [Property(865, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list has the same four HoleTypes entries as the claw list at 850. Adding a hole
            /// type to one list does not change the other, so each must be edited on its own.
            /// </summary>
            [PropertyValues(865)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
            };
            [PropertyVisible(865)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(865);

            [Property(866, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                // The conversion to int mirrors LRBrace_Claw_Bolts_bolt_VertSlot, but it acts on
                // the splice's own SlotDirection member.
                get => Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// These are the same two SlotDirection entries as in list 851, with Horizontal first.
            /// </summary>
            [PropertyValues(866)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_0000005F),
            };
            [PropertyVisible(866)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(866);

            /// <summary>
            /// Yes: Two plates welded together back-to-back in the column haunch splice are used. No: Single plate instead of two.
            /// </summary>
            [Property(867, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                // The bool passes straight through, so a checkbox edit maps one to one onto
                // mConnection.LRBrace_Splice_Double.
                get { return mConnection.LRBrace_Splice_Double; }
                set
                {
                    // Toggling to the value already stored returns early with no notification.
                    if (mConnection.LRBrace_Splice_Double == value) return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(867)]
            public bool IsVisibleLRBrace_Splice_Double => mConnection.IsActive(867);

            /// <summary>
            /// This is the last field of the zone, with OrderIndex 75, continuing the sequence 55
            /// to 75 that runs through this class.
            /// </summary>
            [Property(868, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Ecc
            {
                // Like every other getter in this zone, it forwards to mConnection without
                // transforming the Quantity.
                get { return mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Splice_Ecc == value) return;
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(868)]
            public bool IsVisibleLRBrace_Splice_Ecc => mConnection.IsActive(868);
        }

        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 1)]
        [PropertyGroup("LABEL_CAR_0000016D", typeof(NZSStrings), 2, 17)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(NZSStrings), 18, 19)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(NZSStrings), 20, 23)]
        [PropertyGroup("LABEL_SER_00000067", typeof(NZSStrings), 24, 36)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(NZSStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Because the field is readonly, it can only be assigned in its declaration or in a
            /// constructor of GPlateCBB_VM_Zone25. The reference stays fixed for the life of the
            /// zone object.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            /// <summary>
            /// The database reference is readonly as well and is fixed once construction is done.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These factory fields are not readonly, so they can be reassigned after construction.
            /// Each one pairs an article type with its filter type, here Material with
            /// MaterialFilter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;

            /// <summary>
            /// The bolt factory pairs Bolt with BoltFilter. A second Bolt factory with the same
            /// type arguments is declared at 430, and a third at 434.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;

            /// <summary>
            /// This field and the next one both use the Weld and WeldFilter type arguments but are
            /// kept separate, so each can hold its own factory instance.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;

            /// <summary>
            /// This is the only factory of Section articles, filtered by SectionFilter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;

            /// <summary>
            /// This second Material factory is separate from the one at 418, so the two can be set
            /// to different factories.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;

            /// <summary>
            /// This Weld factory has the same type arguments as those at 422, 424 and 436, and each
            /// is a distinct field.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;

            /// <summary>
            /// This is the last of the ten factory fields: four for welds, three for bolts, two for
            /// materials and one for sections.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;
        }
    }
}
