/*
 * Exposes one block of connection settings as editable properties for a property editor: plate
 * edge distances, weld types and sizes, eccentricities, the angle section and material, and the
 * layout of two bolt groups. Every property reads from and writes to mConnection, and this part of
 * the nested zone class declares no fields of its own. Each setter compares first and returns
 * early on an unchanged value; otherwise it stores the new value and calls
 * NotifyPropertiesChanged. A paired IsVisible property asks mConnection.IsActive using the same
 * number as the Property attribute. Enum-backed settings are exposed as int, and a PropertyValues
 * list supplies their allowed keys and display strings.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            #region Method
            /// <summary>
            /// The first argument, 329, is repeated in PropertyVisible(329) and in the IsActive
            /// call below. In this file, OrderIndex rises by one per setting, from 11 to 38. If the
            /// number is changed in only one of these places, the value and its visibility check
            /// end up keyed by different numbers.
            /// </summary>
            [Property(329, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Lev
            {
                // Returns the value held on mConnection rather than a cached copy, so a read
                // reflects any change made to the connection elsewhere since the last read.
                get { return mConnection.URColCnx_SP_BP_Lev; }
                // Writing an equal value does nothing: nothing is stored and
                // NotifyPropertiesChanged is not raised, so an editor that writes back what it
                // just read triggers no refresh. Any different value is stored exactly as given,
                // because this setter performs no range check.
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_BP_Lev == value) { return; }

                    mConnection.URColCnx_SP_BP_Lev = value;
                    // Runs only after the store, so anything that re-reads the properties in
                    // response, including the IsVisible ones, sees the new value. The call passes
                    // no property name.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility depends entirely on mConnection.IsActive for number 329. This view model
            /// adds no condition of its own, so whether the field is shown is decided by the
            /// connection.
            /// </summary>
            [PropertyVisible(329)]
            public bool IsVisibleURColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(329); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// Follows the same pattern as the setting above, under number 330 and OrderIndex 12,
            /// again with a 35.0 mm quantity specification.
            /// </summary>
            [Property(330, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_BP_Leh == value) { return; }

                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(330)]
            public bool IsVisibleURColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(330); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// Number 331 carries a 70.0 mm quantity specification, twice the 35.0 mm used by the
            /// two edge settings before it.
            /// </summary>
            [Property(331, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_a == value) { return; }

                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(331)]
            public bool IsVisibleURColCnx_SP_a
            {
                get { return mConnection.IsActive(331); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// The weld type is held as a plain string, so it has no QuantitySpecifications
            /// attribute, and the setter's equality check is an ordinary C# string comparison,
            /// which is case-sensitive.
            /// </summary>
            [Property(332, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value) { return; }

                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(332); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// Pairs with the weld string above. Numbers 332 and 333 are consecutive, but each has
            /// its own IsActive check, so either field can be shown without the other.
            /// </summary>
            [Property(333, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_SP_welds_Weld_Size == value) { return; }

                    mConnection.URColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(333); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// The label key LABEL_SER_00000020 is used again at number 340 for
            /// URColCnx_CA_Eccentricity, so both fields show the same label text and differ only in
            /// position and number.
            /// </summary>
            [Property(334, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_SP_Eccentricity == value) { return; }

                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleURColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(334); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// The DW weld settings share label keys LABEL_DEP_0000011F and LABEL_DEP_000000C9 with
            /// the CA weld settings at numbers 352 and 353. The SP weld settings at 332 and 333 use
            /// different keys.
            /// </summary>
            [Property(335, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value) { return; }

                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(335); }
            }

            /// <summary>
            /// The weld size has its own number, 336, so mConnection.IsActive can hide it
            /// separately from the weld type at 335.
            /// </summary>
            [Property(336, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_DW_BP_welds_Weld_Size == value) { return; }

                    mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(336); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// From this point, numbers 337 through 356 all carry the URColCnx_CA prefix. This one
            /// holds the angle section as a free string, with no list of allowed values offered
            /// here.
            /// </summary>
            [Property(337, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_Angle == value) { return; }

                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleURColCnx_CA_Angle
            {
                get { return mConnection.IsActive(337); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// The material is stored as free text. No PropertyValues list exists for number 338,
            /// so whatever string the editor supplies is passed to mConnection unchanged.
            /// </summary>
            [Property(338, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_Material == value) { return; }

                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(338)]
            public bool IsVisibleURColCnx_CA_Material
            {
                get { return mConnection.IsActive(338); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// A bool setting compared by value. Writing true when it already holds true leaves
            /// mConnection untouched and raises no notification.
            /// </summary>
            [Property(339, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value) { return; }

                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(339); }
            }

            /// <summary>
            /// Shares its label key with URColCnx_SP_Eccentricity at 334 and also carries a 0.0 mm
            /// quantity specification. It is nevertheless a separate field on mConnection, so
            /// changing one does not change the other.
            /// </summary>
            [Property(340, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_Eccentricity == value) { return; }

                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleURColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(340); }
            }

            /// <summary>
            /// The connection stores a ConnectionTypes enum, but the editor works with int keys so
            /// they can be matched against the list marked PropertyValues(341). The getter uses
            /// Convert.ToInt32 to turn the stored enum into its underlying number.
            /// </summary>
            [Property(341, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    //condition to identify if value changed
                    if ((int)mConnection.URColCnx_CA_WeldedToSupport == value) { return; }

                    // Casting an int to ConnectionTypes does not check that the number is a
                    // defined member, so only keys offered by the list below should reach this
                    // setter.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-entry array on every read. Keys 1 and 2 are the numbers the setter
            /// casts to ConnectionTypes, and 0 is not offered. These keys therefore have to stay in
            /// step with the enum's numbering.
            /// </summary>
            [PropertyValues(341)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B) };

                }
            }

            [PropertyVisible(341)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(341); }
            }

            /// <summary>
            /// The gage uses a 125.0 mm quantity specification, the largest in this block. It is
            /// otherwise handled like the other Quantity settings.
            /// </summary>
            [Property(342, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_Gage == value) { return; }

                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleURColCnx_CA_Gage
            {
                get { return mConnection.IsActive(342); }
            }
            #endregion // Method

            #region Method
            /// <summary>
            /// The bolt for the SP bolt group is held as a plain string. The BP bolt group at 355
            /// uses the same label key, LABEL_DEP_00000030, so the two fields are told apart only
            /// by position and number.
            /// </summary>
            [Property(343, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(343); }
            }

            /// <summary>
            /// Uses the same int-for-enum pattern as URColCnx_CA_WeldedToSupport, here over
            /// HoleTypes. Choosing the third list entry sends 2, which is cast to HoleTypes and
            /// stored, and the getter later converts it back to 2.
            /// </summary>
            [Property(344, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    //condition to identify if value changed
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(344)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0 through 3, in order. Adding a hole type means
                    // adding a key that the HoleTypes cast in the setter maps to the intended
                    // member.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F) };

                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(344); }
            }

            /// <summary>
            /// SlotDirection is exposed in the same way, as an int, with a two-entry list keyed 0
            /// and 1 at PropertyValues(345).
            /// </summary>
            [Property(345, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    //condition to identify if value changed
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(345)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068) };

                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(345); }
            }

            /// <summary>
            /// The row count is a plain int, and this setter applies no bound, so 0 or a negative
            /// count is stored on mConnection exactly as given.
            /// </summary>
            [Property(346, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(346); }
            }

            /// <summary>
            /// The column count is stored unchecked, like the row count above. The two are separate
            /// settings with separate IsActive numbers, 346 and 347, so each can be hidden on its
            /// own.
            /// </summary>
            [Property(347, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(347); }
            }

            /// <summary>
            /// Horizontal and vertical bolt spacing each carry a 70.0 mm quantity specification and
            /// are stored independently. Neither setter looks at the other value.
            /// </summary>
            [Property(348, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(348); }
            }

            [Property(349, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value) { return; }

                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(349); }
            }

            /// <summary>
            /// The edge distances for the CA SP bolts repeat the 35.0 mm specification used by the
            /// first two settings of this block, but they are stored in different fields on
            /// mConnection.
            /// </summary>
            [Property(350, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_Leh == value) { return; }

                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleURColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(350); }
            }

            [Property(351, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_Lev == value) { return; }

                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleURColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(351); }
            }

            /// <summary>
            /// The CA SP weld type, stored as a string and compared case-sensitively. Its label key
            /// is shared with the DW weld type at number 335.
            /// </summary>
            [Property(352, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value) { return; }

                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(352); }
            }

            /// <summary>
            /// The weld size uses a 3.0 mm quantity specification, as do the other two weld sizes
            /// in this block.
            /// </summary>
            [Property(353, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_SP_welds_Weld_Size == value) { return; }

                    mConnection.URColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(353)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(353); }
            }

            /// <summary>
            /// Mirrors URColCnx_CA_WeldedToSupport: the same ConnectionTypes cast, the same Html
            /// key and the same two dropdown strings. The value is stored in a separate field on
            /// mConnection under number 354.
            /// </summary>
            [Property(354, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam); }
                set
                {
                    //condition to identify if value changed
                    if ((int)mConnection.URColCnx_CA_WeldedToBeam == value) { return; }

                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The same keys, 1 and 2, and the same display strings as the list at
                    // PropertyValues(341). A change to ConnectionTypes numbering therefore affects
                    // both lists.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B) };

                }
            }

            [PropertyVisible(354)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(354); }
            }

            /// <summary>
            /// The bolt for the CA BP group, stored as a string. Its label key is shared with the
            /// SP bolt group at number 343.
            /// </summary>
            [Property(355, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
                set
                {
                    //condition to identify if value changed
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value) { return; }

                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(355)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(355); }
            }

            /// <summary>
            /// The BP hole type uses the same label key and the same HoleTypes pattern as number
            /// 344. The getter converts the stored enum with Convert.ToInt32, and the setter
            /// compares after casting it to int.
            /// </summary>
            [Property(356, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    //condition to identify if value changed
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_HT == value) { return; }

                    // As with the other enum settings, the int is cast to HoleTypes without
                    // checking that it is a defined member, so the caller must pass one of the
                    // HoleTypes numbers.
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion // Method
        }
    }
}
