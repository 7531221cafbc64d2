/*
 * Lets a property editor read and change the LeftColumn bolt hole, slot, spacing, distance and
 * bolt-row settings stored on mConnection, and declares the fields of a second zone class. Each
 * setting is a group of members tied together by one integer ID, used in its Property,
 * PropertyValues and PropertyVisible attributes: a value property, an option list for choice
 * settings, and a visibility flag. Reads pass the connection's value through, converting enums to
 * Int32 where a dropdown is used. Writes store the new value and call NotifyPropertiesChanged only
 * when it differs from the stored one. Every setting here is visible only while
 * mConnection.IsActive returns true for that same ID.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using LABELS = ENConnectionDesign.LanguageStrings.ENStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested class GPlateCBB_VM_Zone11
        //------------------------------------------------------------------------------------
        private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The getter turns the stored HoleTypes value into an integer with Convert.ToInt32, so
            /// it matches the Int32 keys of the list under ID 155. The setter compares the current
            /// value, cast to Int32, with the incoming key, then casts the key back to HoleTypes.
            /// For example, with 0 stored and key 2 picked, 0 != 2, so (HoleTypes)2 is stored and
            /// NotifyPropertiesChanged runs. Picking 2 again stops at the comparison and raises no
            /// notification.
            /// </summary>
            [Property(155, "LABEL_SCR_000000E0", typeof(LABELS), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LeftColumnColumnPlateBoltsBoltHT { get { return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT); } set { if ((Int32)mConnection.LeftColumnColumnPlateBoltsBoltHT != value) { mConnection.LeftColumnColumnPlateBoltsBoltHT = ((HoleTypes)value); NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Builds a new four-entry array on every read, with keys 0 to 3. The setter above
            /// casts these keys straight to HoleTypes, so renumbering an entry changes which enum
            /// value gets stored. ID 157 repeats the same keys and labels.
            /// </summary>
            [PropertyValues(155)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnColumnPlateBoltsBoltHTList { get { return (new[] { new DisplayedKeyValuePair<Int32>(0, LABELS.DROPDOWN_SCR_00000040), new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000041), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000042), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000043)}); } }
            /// <summary>
            /// The only link between this flag, the value and the list is the shared number 155.
            /// Changing it in one attribute but not the others separates the flag from its setting.
            /// </summary>
            [PropertyVisible(155)]
            public Boolean IsVisibleLeftColumnColumnPlateBoltsBoltHT { get { return mConnection.IsActive(155); } }
            /// <summary>
            /// Same wiring as the hole type, but the incoming key is cast to SlotDirection instead
            /// of HoleTypes.
            /// </summary>
            [Property(156, "LABEL_SCR_000000E1", typeof(LABELS), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LeftColumnColumnPlateBoltsBoltVertSlot { get { return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot); } set { if ((Int32)mConnection.LeftColumnColumnPlateBoltsBoltVertSlot != value) { mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = ((SlotDirection)value); NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Two entries only, keys 0 and 1, which become the SlotDirection values stored by the
            /// setter. ID 158 repeats the same pair.
            /// </summary>
            [PropertyValues(156)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnColumnPlateBoltsBoltVertSlotList { get { return (new[] { new DisplayedKeyValuePair<Int32>(0, LABELS.DROPDOWN_SCR_00000044), new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000045)}); } }
            [PropertyVisible(156)]
            public Boolean IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(156); } }
            /// <summary>
            /// Repeats the hole-type wiring of ID 155 for the LeftColumnEndPlate bolts. It reads
            /// and writes its own member on mConnection, so the column-plate and end-plate
            /// selections change independently.
            /// </summary>
            [Property(157, "LABEL_SCR_000000BB", typeof(LABELS), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltHT { get { return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT); } set { if ((Int32)mConnection.LeftColumnEndPlateBoltsBoltHT != value) { mConnection.LeftColumnEndPlateBoltsBoltHT = ((HoleTypes)value); NotifyPropertiesChanged(); } } }
            [PropertyValues(157)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltHTList { get { return (new[] { new DisplayedKeyValuePair<Int32>(0, LABELS.DROPDOWN_SCR_00000040), new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000041), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000042), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000043)}); } }
            [PropertyVisible(157)]
            public Boolean IsVisibleLeftColumnEndPlateBoltsBoltHT { get { return mConnection.IsActive(157); } }
            /// <summary>
            /// SlotDirection setting for the end-plate bolts, using the same 0 and 1 keys as ID
            /// 156.
            /// </summary>
            [Property(158, "LABEL_SCR_000000BC", typeof(LABELS), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltVertSlot { get { return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot); } set { if ((Int32)mConnection.LeftColumnEndPlateBoltsBoltVertSlot != value) { mConnection.LeftColumnEndPlateBoltsBoltVertSlot = ((SlotDirection)value); NotifyPropertiesChanged(); } } }
            [PropertyValues(158)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltVertSlotList { get { return (new[] { new DisplayedKeyValuePair<Int32>(0, LABELS.DROPDOWN_SCR_00000044), new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000045)}); } }
            [PropertyVisible(158)]
            public Boolean IsVisibleLeftColumnEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(158); } }
            /// <summary>
            /// Quantity settings skip the integer conversion and pass the Quantity value straight
            /// through in both directions. Because of the != test, assigning an equal quantity
            /// leaves the connection untouched and raises no notification. The
            /// QuantitySpecifications text gives the quantity in millimetres.
            /// </summary>
            [Property(159, "LABEL_SCR_000000BD", typeof(LABELS), OrderIndex = 18, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH { get { return mConnection.LeftColumnSpaH; } set { if (mConnection.LeftColumnSpaH != value) { mConnection.LeftColumnSpaH = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(159)]
            public Boolean IsVisibleLeftColumnSpaH { get { return mConnection.IsActive(159); } }
            /// <summary>
            /// OrderIndex values in this class run from 14 to 32, one per setting, in step with the
            /// IDs 155 to 173.
            /// </summary>
            [Property(160, "LABEL_SCR_000000BE", typeof(LABELS), OrderIndex = 19, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev { get { return mConnection.LeftColumnLev; } set { if (mConnection.LeftColumnLev != value) { mConnection.LeftColumnLev = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(160)]
            public Boolean IsVisibleLeftColumnLev { get { return mConnection.IsActive(160); } }
            [Property(161, "LABEL_SCR_000000BF", typeof(LABELS), OrderIndex = 20, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh { get { return mConnection.LeftColumnLeh; } set { if (mConnection.LeftColumnLeh != value) { mConnection.LeftColumnLeh = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(161)]
            public Boolean IsVisibleLeftColumnLeh { get { return mConnection.IsActive(161); } }
            /// <summary>
            /// Bolt-row count. The getter passes the stored value through Convert.ToInt32, while
            /// the setter compares and assigns the incoming Int32 directly, with no enum cast,
            /// unlike the hole and slot settings.
            /// </summary>
            [Property(162, "LABEL_SCR_000001A6", typeof(LABELS), OrderIndex = 21, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public Int32 LeftColumnOuterTopBoltRow { get { return Convert.ToInt32(mConnection.LeftColumnOuterTopBoltRow); } set { if (mConnection.LeftColumnOuterTopBoltRow != value) { mConnection.LeftColumnOuterTopBoltRow = value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Offers keys 1 to 6 only, so this row count cannot be set to zero from the dropdown.
            /// IDs 165 and 171 use the same six-entry list with the same labels.
            /// </summary>
            [PropertyValues(162)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnOuterTopBoltRowList { get { return (new[] { new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<Int32>(4, LABELS.DROPDOWN_SCR_00000049), new DisplayedKeyValuePair<Int32>(5, LABELS.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<Int32>(6, LABELS.DROPDOWN_SCR_0000004B)}); } }
            [PropertyVisible(162)]
            public Boolean IsVisibleLeftColumnOuterTopBoltRow { get { return mConnection.IsActive(162); } }
            /// <summary>
            /// Its visibility depends only on IsActive(163). It is not tied in this code to the row
            /// count chosen under ID 162.
            /// </summary>
            [Property(163, "LABEL_SCR_000001A7", typeof(LABELS), OrderIndex = 22, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV { get { return mConnection.LeftColumnOuterTopBoltSpaV; } set { if (mConnection.LeftColumnOuterTopBoltSpaV != value) { mConnection.LeftColumnOuterTopBoltSpaV = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(163)]
            public Boolean IsVisibleLeftColumnOuterTopBoltSpaV { get { return mConnection.IsActive(163); } }
            /// <summary>
            /// Quantity for the outer top bolts, following the same compare, store and notify steps
            /// as the other lengths.
            /// </summary>
            [Property(164, "LABEL_SCR_000000E2", typeof(LABELS), OrderIndex = 23, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance; } set { if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance != value) { mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(164)]
            public Boolean IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(164); } }
            /// <summary>
            /// Inner top row count, with the same 1 to 6 choices and the same direct Int32
            /// assignment as the outer top row.
            /// </summary>
            [Property(165, "LABEL_SCR_000000C1", typeof(LABELS), OrderIndex = 24, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public Int32 LeftColumnInnerTopBoltRow { get { return Convert.ToInt32(mConnection.LeftColumnInnerTopBoltRow); } set { if (mConnection.LeftColumnInnerTopBoltRow != value) { mConnection.LeftColumnInnerTopBoltRow = value; NotifyPropertiesChanged(); } } }
            [PropertyValues(165)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnInnerTopBoltRowList { get { return (new[] { new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<Int32>(4, LABELS.DROPDOWN_SCR_00000049), new DisplayedKeyValuePair<Int32>(5, LABELS.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<Int32>(6, LABELS.DROPDOWN_SCR_0000004B)}); } }
            [PropertyVisible(165)]
            public Boolean IsVisibleLeftColumnInnerTopBoltRow { get { return mConnection.IsActive(165); } }
            /// <summary>
            /// Same pass-through quantity pattern as the outer top row's beam flange distance.
            /// </summary>
            [Property(166, "LABEL_SCR_000000C2", typeof(LABELS), OrderIndex = 25, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get { return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance; } set { if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance != value) { mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(166)]
            public Boolean IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance { get { return mConnection.IsActive(166); } }
            [Property(167, "LABEL_SCR_000000C3", typeof(LABELS), OrderIndex = 26, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerTopBoltSpaV { get { return mConnection.LeftColumnInnerTopBoltSpaV; } set { if (mConnection.LeftColumnInnerTopBoltSpaV != value) { mConnection.LeftColumnInnerTopBoltSpaV = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(167)]
            public Boolean IsVisibleLeftColumnInnerTopBoltSpaV { get { return mConnection.IsActive(167); } }
            /// <summary>
            /// Inner bottom row count. It is the only row setting in this class whose option list
            /// includes key 0.
            /// </summary>
            [Property(168, "LABEL_SCR_000000C4", typeof(LABELS), OrderIndex = 27, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public Int32 LeftColumnInnerBottomBoltRow { get { return Convert.ToInt32(mConnection.LeftColumnInnerBottomBoltRow); } set { if (mConnection.LeftColumnInnerBottomBoltRow != value) { mConnection.LeftColumnInnerBottomBoltRow = value; NotifyPropertiesChanged(); } } }
            /// <summary>
            /// Puts key 0, labelled DROPDOWN_SCR_0000004C, ahead of the shared 1 to 6 entries,
            /// giving seven choices. Of the four row lists here, this is the only one in which a
            /// stored 0 matches an entry.
            /// </summary>
            [PropertyValues(168)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnInnerBottomBoltRowList { get { return (new[] { new DisplayedKeyValuePair<Int32>(0, LABELS.DROPDOWN_SCR_0000004C), new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<Int32>(4, LABELS.DROPDOWN_SCR_00000049), new DisplayedKeyValuePair<Int32>(5, LABELS.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<Int32>(6, LABELS.DROPDOWN_SCR_0000004B)}); } }
            [PropertyVisible(168)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltRow { get { return mConnection.IsActive(168); } }
            /// <summary>
            /// Distance setting for the inner bottom bolts. It is stored, compared and gated under
            /// its own ID, 169.
            /// </summary>
            [Property(169, "LABEL_SCR_000000C5", typeof(LABELS), OrderIndex = 28, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get { return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance; } set { if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance != value) { mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(169)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance { get { return mConnection.IsActive(169); } }
            /// <summary>
            /// Spacing for the inner bottom rows, handled the same way as the other vertical
            /// spacing quantities.
            /// </summary>
            [Property(170, "LABEL_SCR_000000C6", typeof(LABELS), OrderIndex = 29, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerBottomBoltSpaV { get { return mConnection.LeftColumnInnerBottomBoltSpaV; } set { if (mConnection.LeftColumnInnerBottomBoltSpaV != value) { mConnection.LeftColumnInnerBottomBoltSpaV = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(170)]
            public Boolean IsVisibleLeftColumnInnerBottomBoltSpaV { get { return mConnection.IsActive(170); } }
            /// <summary>
            /// Outer bottom row count, again limited to keys 1 to 6 by its list.
            /// </summary>
            [Property(171, "LABEL_SCR_000001A8", typeof(LABELS), OrderIndex = 30, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public Int32 LeftColumnOuterBottomBoltRow { get { return Convert.ToInt32(mConnection.LeftColumnOuterBottomBoltRow); } set { if (mConnection.LeftColumnOuterBottomBoltRow != value) { mConnection.LeftColumnOuterBottomBoltRow = value; NotifyPropertiesChanged(); } } }
            [PropertyValues(171)]
            public DisplayedKeyValuePair<Int32>[] LeftColumnOuterBottomBoltRowList { get { return (new[] { new DisplayedKeyValuePair<Int32>(1, LABELS.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<Int32>(2, LABELS.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<Int32>(3, LABELS.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<Int32>(4, LABELS.DROPDOWN_SCR_00000049), new DisplayedKeyValuePair<Int32>(5, LABELS.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<Int32>(6, LABELS.DROPDOWN_SCR_0000004B)}); } }
            [PropertyVisible(171)]
            public Boolean IsVisibleLeftColumnOuterBottomBoltRow { get { return mConnection.IsActive(171); } }
            /// <summary>
            /// Vertical spacing for the outer bottom rows, with its own ID, 172, for the attributes
            /// and IsActive.
            /// </summary>
            [Property(172, "LABEL_SCR_000001A9", typeof(LABELS), OrderIndex = 31, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterBottomBoltSpaV { get { return mConnection.LeftColumnOuterBottomBoltSpaV; } set { if (mConnection.LeftColumnOuterBottomBoltSpaV != value) { mConnection.LeftColumnOuterBottomBoltSpaV = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(172)]
            public Boolean IsVisibleLeftColumnOuterBottomBoltSpaV { get { return mConnection.IsActive(172); } }
            /// <summary>
            /// This member name lacks the Bolt segment used by the other beam flange distance
            /// members, but it follows the same pattern. Its ID, 173, is the last in this class.
            /// </summary>
            [Property(173, "LABEL_SCR_000000C7", typeof(LABELS), OrderIndex = 32, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterBottomBeamFlangeDistance { get { return mConnection.LeftColumnOuterBottomBeamFlangeDistance; } set { if (mConnection.LeftColumnOuterBottomBeamFlangeDistance != value) { mConnection.LeftColumnOuterBottomBeamFlangeDistance = value; NotifyPropertiesChanged(); } } }
            [PropertyVisible(173)]
            public Boolean IsVisibleLeftColumnOuterBottomBeamFlangeDistance { get { return mConnection.IsActive(173); } }
        }
        //------------------------------------------------------------------------------------
        #endregion

        #region Nested class GPlateCBB_VM_Zone12
        //------------------------------------------------------------------------------------
        [PropertyGroup("LABEL_SCR_00000087", typeof(LABELS), 0, 7)]
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection this zone reads and writes. It is typed as IGPlateCBB, and because
            /// the field is readonly it cannot be reassigned after construction.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database reference, also readonly. Its type is written with the full
            /// ConnectionDesignFramework.Database namespace.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Factory for Material articles, filtered through MaterialFilter. It is not readonly,
            /// so it can be assigned again after construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            /// <summary>
            /// Factory for Weld articles, filtered through WeldFilter, for the URColCnx weld
            /// setting.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Has the same generic arguments as the field above, but is a separate field, so the
            /// URBeamCnx weld setting can hold a different factory instance.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
        }
        //------------------------------------------------------------------------------------
        #endregion
    }
}
