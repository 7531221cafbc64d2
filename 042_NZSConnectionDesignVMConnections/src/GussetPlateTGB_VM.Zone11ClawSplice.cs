/*
 * Binds the upper right branch's URBranch_DC_s distance, claw angle and splice inputs to a
 * property editor through a nested zone view model. Every value property reads and writes straight
 * through to mConnection. A setter returns early when the new value equals the stored one, and
 * otherwise stores it and calls NotifyPropertiesChanged. A numeric id links each input to a
 * PropertyVisible flag computed by mConnection.IsActive and, for enum-backed inputs, to a
 * PropertyValues list of integer keys and labels. Property ids run from 147 to 173, with
 * OrderIndex always the id minus 99; for example, id 160 sits at index 61.
 */
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using NZSConnectionDesign.Connections;
using System;
using System.Windows;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {       
        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility is delegated entirely to the connection: each field is shown only while
            /// IsActive returns true for its id, so this view model holds no state of its own and
            /// reads it afresh on every binding query.
            /// </summary>
            [PropertyVisible(146)]
            public bool IsVisibleURBranch_DC_Weld_Size { get { return this.mConnection.IsActive(146); } }


            /// <summary>
            /// The first argument ties this property to its PropertyVisible twin and to the
            /// connection's IsActive check; the same number must appear on both attributes, and
            /// OrderIndex sets its position in the editor, so IDs and order indexes here continue
            /// the numbering of the other zones in this partial class.
            /// </summary>
            [Property(147, "LABEL_SER_0000005D", typeof(NZSStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false), QuantitySpecifications("25 mm")]
            public Quantity URBranch_DC_s { get => mConnection.URBranch_DC_s; set { if (mConnection.URBranch_DC_s == value) return; mConnection.URBranch_DC_s = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// IsActive receives the same literal that tags the property above. Renumbering a field
            /// therefore means changing the Property id, the PropertyVisible id and the IsActive
            /// argument together; a mismatch would show or hide this field by another field's
            /// state.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleURBranch_DC_s { get { return this.mConnection.IsActive(147); } }


            /// <summary>
            /// The angle is kept as text. String == compares contents ordinally and
            /// case-sensitively, so writing back the text just read is a no-op, while a change only
            /// in letter case counts as new and is stored and notified.
            /// </summary>
            [Property(148, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string URBranch_Claw_Angle { get => mConnection.URBranch_Claw_Angle; set { if (mConnection.URBranch_Claw_Angle == value) return; mConnection.URBranch_Claw_Angle = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(148)]
            public bool IsVisibleURBranch_Claw_Angle { get { return this.mConnection.IsActive(148); } }


            /// <summary>
            /// Material is also a string and follows the same rule: NotifyPropertiesChanged fires
            /// only on a real change, and writing null over null returns early as well.
            /// </summary>
            [Property(149, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Claw_Material { get => mConnection.URBranch_Claw_Material; set { if (mConnection.URBranch_Claw_Material == value) return; mConnection.URBranch_Claw_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(149)]
            public bool IsVisibleURBranch_Claw_Material { get { return this.mConnection.IsActive(149); } }


            /// <summary>
            /// Being a bool, only an actual flip passes the equality test and reaches the store and
            /// the notification; setting the same state twice does nothing.
            /// </summary>
            [Property(150, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool URBranch_Claw_LSOGus { get => mConnection.URBranch_Claw_LSOGus; set { if (mConnection.URBranch_Claw_LSOGus == value) return; mConnection.URBranch_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(150)]
            public bool IsVisibleURBranch_Claw_LSOGus { get { return this.mConnection.IsActive(150); } }


            /// <summary>
            /// The bolt is a string passed to mConnection unchanged; this view model does not check
            /// it against any list of bolts.
            /// </summary>
            [Property(151, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public string URBranch_Claw_Bolts_bolt { get => mConnection.URBranch_Claw_Bolts_bolt; set { if (mConnection.URBranch_Claw_Bolts_bolt == value) return; mConnection.URBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(151)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt { get { return this.mConnection.IsActive(151); } }


            /// <summary>
            /// The setter applies no bound: 0 or a negative row count reaches mConnection as given,
            /// and only the equality test can stop it.
            /// </summary>
            [Property(152, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Claw_Bolts_nrow { get => mConnection.URBranch_Claw_Bolts_nrow; set { if (mConnection.URBranch_Claw_Bolts_nrow == value) return; mConnection.URBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// This check uses the same id 152 as the row count. When IsActive reports false the
            /// field is hidden, but nothing here clears the value held in mConnection.
            /// </summary>
            [PropertyVisible(152)]
            public bool IsVisibleURBranch_Claw_Bolts_nrow { get { return this.mConnection.IsActive(152); } }


            /// <summary>
            /// QuantitySpecifications gives the editor a default value with its unit, here 100 mm;
            /// the other quantities in this zone use the same attribute with their own defaults,
            /// for example 70 mm spacing and 40 mm edge distances.
            /// </summary>
            [Property(153, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity URBranch_Claw_Gage { get => mConnection.URBranch_Claw_Gage; set { if (mConnection.URBranch_Claw_Gage == value) return; mConnection.URBranch_Claw_Gage = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(153)]
            public bool IsVisibleURBranch_Claw_Gage { get { return this.mConnection.IsActive(153); } }


            /// <summary>
            /// This spacing shares its label key with the splice horizontal spacing at id 165, and
            /// both default to 70 mm, so the two captions read the same.
            /// </summary>
            [Property(154, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBranch_Claw_Bolts_spaV { get => mConnection.URBranch_Claw_Bolts_spaV; set { if (mConnection.URBranch_Claw_Bolts_spaV == value) return; mConnection.URBranch_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(154)]
            public bool IsVisibleURBranch_Claw_Bolts_spaV { get { return this.mConnection.IsActive(154); } }


            /// <summary>
            /// Exposed as int rather than the enum so the property editor can bind it to the key
            /// list tagged with the same id (155); the getter converts the enum to its integer
            /// value and the setter casts back without range checks, so any int the editor supplies
            /// is stored as is.
            /// </summary>
            [Property(155, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_HT { get => Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_HT); set { if (Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_HT) == value) return; mConnection.URBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } }


            /// <summary>
            /// The keys here are the integers that the setter at id 155 casts to HoleTypes, so each
            /// key must be a value that enum defines. The list is tied to that setter by the shared
            /// id 155, not by its property name.
            /// </summary>
            [PropertyValues(155)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_HTList
            {
                // Each read builds a new array and fetches the four labels from NZSStrings again,
                // so a caller changing the returned array cannot affect later reads.
                get
                {
                    DisplayedKeyValuePair<int>[] output = {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B ),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C ),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D ),
            new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E ),
             };
                    // The array is returned directly with no caching; its keys ascend from 0 to 3.
                    return output;
                }

            }
            [PropertyVisible(155)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_HT { get { return this.mConnection.IsActive(155); } }


            /// <summary>
            /// Same int-to-enum pattern as the hole type above: the equality test compares the
            /// converted integer, so selecting the entry already stored raises no change
            /// notification.
            /// </summary>
            [Property(156, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_VertSlot { get => Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_VertSlot); set { if (Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_VertSlot) == value) return; mConnection.URBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } }


            /// <summary>
            /// Keys 0 and 1 are the only values this list offers for the setter at id 156 to cast
            /// to SlotDirection.
            /// </summary>
            [PropertyValues(156)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_VertSlotList
            {
                // As with the hole type list, every read allocates a fresh two-entry array.
                get
                {
                    DisplayedKeyValuePair<int>[] output = {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060 ),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F ),
             };
                    return output;
                }

            }
            [PropertyVisible(156)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(156); } }


            /// <summary>
            /// Leh here and Lev below both default to 40 mm, the same defaults the splice edge
            /// distances at ids 167 and 168 use.
            /// </summary>
            [Property(157, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Leh { get => mConnection.URBranch_Claw_Leh; set { if (mConnection.URBranch_Claw_Leh == value) return; mConnection.URBranch_Claw_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(157)]
            public bool IsVisibleURBranch_Claw_Leh { get { return this.mConnection.IsActive(157); } }


            /// <summary>
            /// OrderIndex 59 places Lev directly after Leh at 58, following the id minus 99 rule
            /// (158 − 99).
            /// </summary>
            [Property(158, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Lev { get => mConnection.URBranch_Claw_Lev; set { if (mConnection.URBranch_Claw_Lev == value) return; mConnection.URBranch_Claw_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(158)]
            public bool IsVisibleURBranch_Claw_Lev { get { return this.mConnection.IsActive(158); } }


            /// <summary>
            /// A default of 0.0 mm means no eccentricity is applied unless the user enters one.
            /// </summary>
            [Property(159, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Claw_Ecc { get => mConnection.URBranch_Claw_Ecc; set { if (mConnection.URBranch_Claw_Ecc == value) return; mConnection.URBranch_Claw_Ecc = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(159)]
            public bool IsVisibleURBranch_Claw_Ecc { get { return this.mConnection.IsActive(159); } }


            /// <summary>
            /// The splice material reuses the same label key as the claw material, so both fields
            /// show the same caption and are told apart only by their position in the editor.
            /// </summary>
            [Property(160, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Splice_Material { get => mConnection.URBranch_Splice_Material; set { if (mConnection.URBranch_Splice_Material == value) return; mConnection.URBranch_Splice_Material = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// The splice material is checked by IsActive independently of the claw material at id
            /// 149, so one can be shown while the other is hidden.
            /// </summary>
            [PropertyVisible(160)]
            public bool IsVisibleURBranch_Splice_Material { get { return this.mConnection.IsActive(160); } }


            /// <summary>
            /// With the stored type at key 1, choosing the entry with key 0 fails the equality test
            /// (1 ≠ 0), so (PlateComponentType)0 is stored and the notification follows.
            /// </summary>
            [Property(161, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 62, Html = "PlateComponentType", IsLeading = false)]
            public int URBranch_Splice_PlatesComponentType { get => Convert.ToInt32(mConnection.URBranch_Splice_PlatesComponentType); set { if (Convert.ToInt32(mConnection.URBranch_Splice_PlatesComponentType) == value) return; mConnection.URBranch_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value; NotifyPropertiesChanged(); } }


            /// <summary>
            /// Two entries, keys 0 and 1, which are the values offered for the cast at id 161.
            /// </summary>
            [PropertyValues(161)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_PlatesComponentTypeList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] output = {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045 ),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046 ),
             };
                    return output;
                }

            }
            [PropertyVisible(161)]
            public bool IsVisibleURBranch_Splice_PlatesComponentType { get { return this.mConnection.IsActive(161); } }


            /// <summary>
            /// The splice bolt uses the same label key as the claw bolt at id 151, but its own Html
            /// value: BoltsAS rather than BoltsGroupAS.
            /// </summary>
            [Property(162, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 63, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_Splice_Bolts_bolt { get => mConnection.URBranch_Splice_Bolts_bolt; set { if (mConnection.URBranch_Splice_Bolts_bolt == value) return; mConnection.URBranch_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(162)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt { get { return this.mConnection.IsActive(162); } }


            /// <summary>
            /// This label key is also used by the claw row count at id 152, so the two captions
            /// read the same.
            /// </summary>
            [Property(163, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_ncol { get => mConnection.URBranch_Splice_Bolts_ncol; set { if (mConnection.URBranch_Splice_Bolts_ncol == value) return; mConnection.URBranch_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// This visibility check uses id 163 like its property; sharing a caption with id 152
            /// does not tie their visibility together.
            /// </summary>
            [PropertyVisible(163)]
            public bool IsVisibleURBranch_Splice_Bolts_ncol { get { return this.mConnection.IsActive(163); } }


            /// <summary>
            /// Like the claw row count, the splice row and column counts are plain ints with no
            /// bound in the setter.
            /// </summary>
            [Property(164, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_nrow { get => mConnection.URBranch_Splice_Bolts_nrow; set { if (mConnection.URBranch_Splice_Bolts_nrow == value) return; mConnection.URBranch_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(164)]
            public bool IsVisibleURBranch_Splice_Bolts_nrow { get { return this.mConnection.IsActive(164); } }


            /// <summary>
            /// Horizontal and vertical splice spacing each default to 70 mm, the same as the claw
            /// vertical spacing.
            /// </summary>
            [Property(165, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaH { get => mConnection.URBranch_Splice_Bolts_spaH; set { if (mConnection.URBranch_Splice_Bolts_spaH == value) return; mConnection.URBranch_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(165)]
            public bool IsVisibleURBranch_Splice_Bolts_spaH { get { return this.mConnection.IsActive(165); } }


            [Property(166, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaV { get => mConnection.URBranch_Splice_Bolts_spaV; set { if (mConnection.URBranch_Splice_Bolts_spaV == value) return; mConnection.URBranch_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(166)]
            public bool IsVisibleURBranch_Splice_Bolts_spaV { get { return this.mConnection.IsActive(166); } }


            /// <summary>
            /// The splice edge distances default to 40 mm each, and their setters add no range
            /// check of their own before storing.
            /// </summary>
            [Property(167, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Leh { get => mConnection.URBranch_Splice_Leh; set { if (mConnection.URBranch_Splice_Leh == value) return; mConnection.URBranch_Splice_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(167)]
            public bool IsVisibleURBranch_Splice_Leh { get { return this.mConnection.IsActive(167); } }


            [Property(168, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Lev { get => mConnection.URBranch_Splice_Lev; set { if (mConnection.URBranch_Splice_Lev == value) return; mConnection.URBranch_Splice_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(168)]
            public bool IsVisibleURBranch_Splice_Lev { get { return this.mConnection.IsActive(168); } }


            /// <summary>
            /// The splice plate thickness defaults to 10 mm and shares the GussetSplices Html value
            /// with URBranch_Splice_Double.
            /// </summary>
            [Property(169, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_Splice_t { get => mConnection.URBranch_Splice_t; set { if (mConnection.URBranch_Splice_t == value) return; mConnection.URBranch_Splice_t = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(169)]
            public bool IsVisibleURBranch_Splice_t { get { return this.mConnection.IsActive(169); } }


            /// <summary>
            /// Choosing the third entry of the list below passes 2. The setter compares
            /// Convert.ToInt32 of the stored hole type with 2 and, when they differ, stores
            /// (HoleTypes)2 and notifies.
            /// </summary>
            [Property(170, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 71, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_HT { get => Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_HT); set { if (Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_HT) == value) return; mConnection.URBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } }


            /// <summary>
            /// Same four keys and labels as the claw list at id 155. The two are separate literals,
            /// so a change to the offered hole types has to be made in both.
            /// </summary>
            [PropertyValues(170)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 mirror the claw hole type list exactly; each is cast to
                    // HoleTypes by the setter above.
                    DisplayedKeyValuePair<int>[] output = {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B ),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C ),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D ),
            new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E ),
             };
                    return output;
                }

            }
            [PropertyVisible(170)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_HT { get { return this.mConnection.IsActive(170); } }


            [Property(171, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_VertSlot { get => Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_VertSlot); set { if (Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_VertSlot) == value) return; mConnection.URBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } }


            /// <summary>
            /// Identical to the claw slot list at id 156; keep the two in step when the offered
            /// directions change.
            /// </summary>
            [PropertyValues(171)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 again, matching the claw slot list, for the cast to
                    // SlotDirection at id 171.
                    DisplayedKeyValuePair<int>[] output = {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060 ),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F ),
             };
                    return output;
                }

            }
            [PropertyVisible(171)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(171); } }


            /// <summary>
            /// Toggling this flag may change which other splice fields IsActive reports as active;
            /// because NotifyPropertiesChanged is raised after the store, the editor can then
            /// requery the visibility properties.
            /// </summary>
            [Property(172, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_Splice_Double { get => mConnection.URBranch_Splice_Double; set { if (mConnection.URBranch_Splice_Double == value) return; mConnection.URBranch_Splice_Double = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(172)]
            public bool IsVisibleURBranch_Splice_Double { get { return this.mConnection.IsActive(172); } }


            /// <summary>
            /// The last field of the zone is id 173 at OrderIndex 74, which keeps the id minus 99
            /// rule, with a 0.0 mm default like the claw eccentricity at id 159.
            /// </summary>
            [Property(173, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 74, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Splice_Ecc { get => mConnection.URBranch_Splice_Ecc; set { if (mConnection.URBranch_Splice_Ecc == value) return; mConnection.URBranch_Splice_Ecc = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(173)]
            public bool IsVisibleURBranch_Splice_Ecc { get { return this.mConnection.IsActive(173); } }
        }
    }
}
