/*
 * Exposes a group of connection inputs to a property editor: end-plate, cover-plate and weld
 * settings, then claw angle and bolt settings, then splice bolt settings. Every getter reads
 * straight from mConnection, and every setter writes straight to it. No other state is kept here;
 * all members share that one connection object. Each input carries a numeric ID in its Property
 * attribute. A matching IsVisible property marked PropertyVisible with the same ID returns
 * mConnection.IsActive(ID). The three enum-backed inputs also have a PropertyValues list with that
 * ID. Each setter follows one order: return early on an equal value, write to mConnection, then
 * call NotifyPropertiesChanged.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {

        partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 312 links this Property attribute to PropertyVisible(312) below. IDs in this zone
            /// run from 312 to 341 in step with OrderIndex 34 to 63, so each OrderIndex equals its
            /// ID minus 278: 312 gives 34, and 341 gives 63.
            /// </summary>
            [Property(312, "LABEL_SER_00000034", typeof(AISCStrings), Html = "EndConnectionType", IsLeading = false, OrderIndex = 34)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                // Nothing is cached, so each read shows whatever mConnection holds now, including
                // values that changed because of other inputs.
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // When == reports the new Quantity equal to the stored one, the setter returns
                    // before writing or notifying. Committing an unchanged value therefore
                    // triggers no refresh.
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness  == value)
                        return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    // NotifyPropertiesChanged is called only after the connection has been
                    // updated. Editing one input can change which other IDs IsActive reports, so
                    // the editor re-reads values and visibility after the write.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each read calls IsActive(312) again, so visibility follows the connection's current
            /// inputs rather than a value captured earlier.
            /// </summary>
            [PropertyVisible(312)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(312); } }
            //--
            [Property(313, "LABEL_SER_00000033", typeof(AISCStrings), Html = "FlattenedClearance", IsLeading = false, OrderIndex = 35)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get { return mConnection.ULBrace_FlattenedEndClearance; }
                set
                {
                    // Same guard as above: only a value that == reports as different reaches
                    // mConnection and raises a notification.
                    if (mConnection.ULBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for ID 313 is decided entirely by mConnection.IsActive; this class adds
            /// no conditions of its own.
            /// </summary>
            [PropertyVisible(313)]
            public bool IsVisibleULBrace_FlattenedEndClearance { get { return mConnection.IsActive(313); } }
            //--
            [Property(314, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 36)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    // String == compares contents, so an equal string from another source still
                    // returns early. A null value equals only a stored null.
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// LABEL_SCR_0000002D is also used by ULBrace_Claw_Material (327) and
            /// ULBrace_Splice_Material (338). All three material fields show the same caption and
            /// differ only by ID and OrderIndex.
            /// </summary>
            [PropertyVisible(314)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(314); } }
            //--
            [Property(315, "LABEL_JOA_00000020", typeof(AISCStrings), Html = "EndConnectionType", IsLeading = false, OrderIndex = 37)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    // Write and notify happen only when the thickness actually changes. This keeps
                    // the notification tied to real edits of mConnection.
                    if (mConnection.ULBrace_DC_EndPlateThickness  == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// ID 315 shares the Html value EndConnectionType with IDs 312, 317 and 318, although
            /// its label key comes from a different key series.
            /// </summary>
            [PropertyVisible(315)]
            public bool IsVisibleULBrace_DC_EndPlateThickness { get { return mConnection.IsActive(315); } }
            //--
            [Property(316, "LABEL_SER_00000035", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 38)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // The comparison is on string contents, as for the other material inputs in
                    // this zone.
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each material field has its own ID, so IsActive can show or hide this one
            /// independently of 314, 327 and 338.
            /// </summary>
            [PropertyVisible(316)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(316); } }
            //--
            [Property(317, "LABEL_SER_00000036", typeof(AISCStrings), Html = "EndConnectionType", IsLeading = false, OrderIndex = 39)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // An unchanged gap returns here, so NotifyPropertiesChanged runs only after a
                    // real write.
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// IDs 317 and 318 sit next to each other and share the Html value EndConnectionType.
            /// Their visibility is still queried separately.
            /// </summary>
            [PropertyVisible(317)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(317); } }
            //--
            [Property(318, "LABEL_SER_00000037", typeof(AISCStrings), Html = "EndConnectionType", IsLeading = false, OrderIndex = 40)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
                set
                {
                    // The early return keeps re-entering the same thickness from causing a write
                    // or a refresh.
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(318)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(318); } }
            //--
            [Property(319, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 41)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    // The weld value is a string and is passed to mConnection as given, without
                    // parsing here.
                    if (mConnection.ULBrace_DC_EndWeld == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(319)]
            public bool IsVisibleULBrace_DC_EndWeld { get { return mConnection.IsActive(319); } }
            //--
            [Property(320, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 42)]
            public int ULBrace_DC_EndWeld_D
            {
                // This int passes through without a range check. Zero or negative numbers reach
                // mConnection unchanged.
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(320)]
            public bool IsVisibleULBrace_DC_EndWeld_D { get { return mConnection.IsActive(320); } }
            //--
            [Property(321, "LABEL_SER_00000039", typeof(AISCStrings), Html = "boltedWeldedDC", IsLeading = false, OrderIndex = 43)]
            public int ULBrace_DC_EndWeldType
            {
                // Convert.ToInt32 turns the stored WeldTypeDraw into its underlying number. That
                // number matches the keys in ULBrace_DC_EndWeldTypeList, so the value and the list
                // entries line up.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    // The stored enum is cast to int so that it compares with value on the same
                    // type.
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value)
                        return;
                    // The cast accepts any int. The list below offers only Fillet and
                    // FilletDouble.
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(321) ties this list to ULBrace_DC_EndWeldType by ID. Each pair holds
            /// an enum value cast to int and a display string from AISCStrings.
            /// </summary>
            [PropertyValues(321)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get {
                    // The getter builds a new array on every read, so the display strings are read
                    // from AISCStrings at that moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet , AISCStrings.DROPDOWN_JOA_00000033),
                         new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FilletDouble , AISCStrings.DROPDOWN_JOA_00000034),
                    };
                }
            }
            [PropertyVisible(321)]
            public bool IsVisibleULBrace_DC_EndWeldType { get { return mConnection.IsActive(321); } }
            //--
            [Property(322, "LABEL_SER_0000003A", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 44)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // Like the other int inputs, this value is stored without bounds checking.
                    // Only equality decides whether a write happens.
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(322)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD { get { return mConnection.IsActive(322); } }
            //--
            [Property(323, "LABEL_SER_00000032", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 45)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // A clearance equal to the stored one ends the setter before any write or
                    // notification.
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(323)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(323); } }
            //--
            [Property(324, "LABEL_JOA_00000021", typeof(AISCStrings), Html = "SlottedWeldLength", IsLeading = false, OrderIndex = 46)]
            [QuantitySpecifications("6 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // The guard and the write follow the same order as every other setter here:
                    // compare first, then write, then notify.
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(324); } }
            //--
            [Property(325, "LABEL_SCR_00000166", typeof(AISCStrings), Html = "BraceReinforcement", IsLeading = false, OrderIndex = 47)]
            public bool ULBrace_WithReinforcementArea
            {
                // A bool input toggles the option directly. Turning it on or off can change
                // IsActive results for related IDs, and the notification that follows lets the
                // editor refresh them.
                get { return mConnection.ULBrace_WithReinforcementArea; }
                set
                {
                    // Returning on an equal bool keeps a redundant toggle from raising a
                    // notification.
                    if (mConnection.ULBrace_WithReinforcementArea == value)
                        return;
                    mConnection.ULBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(325)]
            public bool IsVisibleULBrace_WithReinforcementArea { get { return mConnection.IsActive(325); } }
            //--
            [Property(326, "LABEL_SCR_000000EA", typeof(AISCStrings), Html = "ClawAngles", IsLeading = false, OrderIndex = 48)]
            public string ULBrace_Claw_Angle
            {
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    // The claw angle is stored as a string. Equal contents skip the update.
                    if (mConnection.ULBrace_Claw_Angle == value)
                        return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(326)]
            public bool IsVisibleULBrace_Claw_Angle { get { return mConnection.IsActive(326); } }
            //--
            [Property(327, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 49)]
            public string ULBrace_Claw_Material
            {
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    // This is one of the three material inputs sharing LABEL_SCR_0000002D, with
                    // the same string guard.
                    if (mConnection.ULBrace_Claw_Material == value)
                        return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(327)]
            public bool IsVisibleULBrace_Claw_Material { get { return mConnection.IsActive(327); } }
            //--
            [Property(328, "LABEL_SCR_00000174", typeof(AISCStrings), Html = "ClawAngles", IsLeading = false, OrderIndex = 50)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    // A bool toggle. Only an actual change is written and followed by
                    // NotifyPropertiesChanged.
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                        return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleULBrace_Claw_LSOGus { get { return mConnection.IsActive(328); } }
            //--
            [Property(329, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 51)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    // The row count is not validated here, so any int, including 0, is written to
                    // mConnection.
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// IDs 329 to 337 all query IsActive for the claw-related inputs. Each one can be shown
            /// or hidden on its own.
            /// </summary>
            [PropertyVisible(329)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(329); } }
            //--
            [Property(330, "LABEL_SCR_00000175", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 52)]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    // The gage is written only when == reports a different Quantity.
                    if (mConnection.ULBrace_Claw_Gage == value)
                        return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(330)]
            public bool IsVisibleULBrace_Claw_Gage { get { return mConnection.IsActive(330); } }
            //--
            [Property(331, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 53)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    // This vertical spacing shares its label key with ULBrace_Splice_Bolts_spaH
                    // (ID 341).
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(331)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(331); } }
            //--
            [Property(332, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 54)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    // The bolt value is a string and is compared by contents before being stored.
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(332)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(332); } }
            //--
            [Property(333, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 55)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // This uses the same int and enum bridge as the weld type: the getter converts
                // HoleTypes to its number, and the setter casts the number back.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // As with the weld type, the cast accepts any int. The list below offers four
                    // HoleTypes values.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the dropdown for ID 333: Standard, Oversize, ShortSlot and LongSlot. Each
            /// entry is keyed by its enum integer.
            /// </summary>
            [PropertyValues(333)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get {
                    // A fresh four-entry array is built on each read. Nothing is shared between
                    // calls.
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>((int)HoleTypes.Standard , AISCStrings.DROPDOWN_JOA_0000009C),
                         new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize , AISCStrings.DROPDOWN_JOA_0000009D),
                         new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot , AISCStrings.DROPDOWN_JOA_0000009E),
                         new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot , AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(333)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(333); } }
            //--
            [Property(334, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 56)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Both sides are compared as int, so a SlotDirection value that equals value
                    // skips the write.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Horizontal appears before Vertical in this list. The property value is the enum
            /// integer stored as each pair's key, not the entry's position in the array.
            /// </summary>
            [PropertyValues(334)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get {
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal , AISCStrings.DROPDOWN_JOA_00000083),
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical , AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(334)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(334); } }
            //--
            [Property(335, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 57)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Leh
            {
                get { return mConnection.ULBrace_Claw_Leh; }
                set
                {
                    // The horizontal edge value is guarded the same way as every other Quantity
                    // input in this zone.
                    if (mConnection.ULBrace_Claw_Leh == value)
                        return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(335)]
            public bool IsVisibleULBrace_Claw_Leh { get { return mConnection.IsActive(335); } }
            //--
            [Property(336, "LABEL_SCR_00000176", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 58)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Lev
            {
                get { return mConnection.ULBrace_Claw_Lev; }
                set
                {
                    // Only a changed value is written, so re-entering the current value does not
                    // cause a refresh.
                    if (mConnection.ULBrace_Claw_Lev == value)
                        return;
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(336)]
            public bool IsVisibleULBrace_Claw_Lev { get { return mConnection.IsActive(336); } }
            //--
            [Property(337, "LABEL_SCR_00000177", typeof(AISCStrings), Html = "ConnEccCBB", IsLeading = false, OrderIndex = 59)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    // The eccentricity is compared and stored like the other Quantities. This view
                    // model applies no sign or range limits.
                    if (mConnection.ULBrace_Claw_Ecc == value)
                        return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(337)]
            public bool IsVisibleULBrace_Claw_Ecc { get { return mConnection.IsActive(337); } }
            //--
            [Property(338, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 60)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    // The splice material is the third field captioned by LABEL_SCR_0000002D. Its
                    // ID 338 keeps it distinct from 314 and 327.
                    if (mConnection.ULBrace_Splice_Material == value)
                        return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(338)]
            public bool IsVisibleULBrace_Splice_Material { get { return mConnection.IsActive(338); } }
            //--
            [Property(339, "LABEL_SCR_00000178", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 61)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    // The column count is stored unchecked. Whether a value is usable is left to
                    // mConnection.
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(339)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(339); } }
            //--
            [Property(340, "LABEL_SCR_00000179", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 62)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.ULBrace_Splice_Bolts_nrow; }
                set
                {
                    // The row count is guarded only by equality, like the column count above.
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(340)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(340); } }
            //--
            [Property(341, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 63)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                // The label key LABEL_SCR_00000083 is shared with ULBrace_Claw_Bolts_spaV, so both
                // spacing fields show the same caption text. They are told apart by their IDs, 331
                // and 341.
                get { return mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    // An equal spacing returns before the write, so NotifyPropertiesChanged runs
                    // only after mConnection actually changes.
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// ID 341 is the last input in this zone and carries OrderIndex 63. Its visibility
            /// comes from IsActive(341) like all the others.
            /// </summary>
            [PropertyVisible(341)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(341); } }
        }
    }
}
