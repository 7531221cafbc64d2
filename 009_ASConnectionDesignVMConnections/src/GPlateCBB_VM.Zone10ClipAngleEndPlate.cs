/*
 * Exposes one page of connection settings, a column splice group and then an end plate group, as
 * bindable properties of a nested zone view model that reads and writes straight through to
 * mConnection. Each editable property carries a PropertyAttribute whose first number is its id. A
 * matching IsVisible property, marked PropertyVisible with the same id, asks mConnection.IsActive
 * for that id, so the connection decides which rows show. Enum-backed settings are surfaced as int
 * and cast in both directions, and a PropertyValues list with the same id supplies the int keys
 * and localized captions offered for them. Every setter returns early when the stored value
 * already equals the new one; otherwise it writes the value and then calls
 * NotifyPropertiesChanged, so entering the same value twice raises only one change.
 */
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using SteelFrameConnectionElements;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested type: Zone10

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Splice
            #region Page_Splice_Left_Column
            #region Column Splice Connection Properties

            #region Col Cnx CA Angle SP header
            /// <summary>
            /// Id 195 appears here only as a visibility flag, and no editable property below
            /// carries it. IsActive(195) therefore controls an entry that has no value of its own
            /// to edit.
            /// </summary>
            [PropertyVisible(195)]
            public bool IsVisibleLColCnx_CA_SP_Leh => mConnection.IsActive(195);
            #endregion

            #region Col Cnx CA Lev
            /// <summary>
            /// From this row to the end, ids and OrderIndex advance together, so OrderIndex is the
            /// id minus 164. For example, id 196 gives 32, id 212 gives 48 and id 220 gives 56.
            /// Keeping that offset when a row is added keeps the display order in step with the id
            /// order.
            /// </summary>
            [PropertyAttribute(196, "LABEL_SER_0000017B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 32, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_SP_Lev
            {
                // The getter reads mConnection directly and no copy is held in this view model, so
                // the connection is the only store. A change made to it elsewhere shows on the
                // next read.
                get { return mConnection.LColCnx_CA_SP_Lev; }
                set
                {
                    // The guard uses whatever == the Quantity type defines. When it reports equal,
                    // nothing is written and no notification is raised.
                    if (this.mConnection.LColCnx_CA_SP_Lev == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_SP_Lev = value;
                    // This runs only after the write, so anything it triggers reads the connection
                    // as already changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This visibility id must equal the PropertyAttribute id 196 above. A different number
            /// would tie this row to another row's IsActive state.
            /// </summary>
            [PropertyVisible(196)]
            public bool IsVisibleLColCnx_CA_SP_Lev => mConnection.IsActive(196);

            #endregion

            #region Col Cnx CA welds Weld
            /// <summary>
            /// The weld is held as a string. In C#, string == compares content, so retyping
            /// identical text makes no change, and two nulls count as equal.
            /// </summary>
            [PropertyAttribute(197, "LABEL_SER_0000017C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "FilletWeldsAS", OrderIndex = 33, IsLeading = false)]
            public string LColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_welds_Weld == value) {
                        return;
                    }

                    // Any string, including null or empty, is passed to the connection as it is,
                    // because this setter does no checking of its own.
                    this.mConnection.LColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld => mConnection.IsActive(197);
            #endregion

            #region Col Cnx CA Weld Size
            /// <summary>
            /// Label key LABEL_SER_0000008F is shared with the BP weld size at id 210, and so is
            /// the FilletWeldsAS help key. The two rows differ only in id, OrderIndex and the
            /// connection field they write.
            /// </summary>
            [PropertyAttribute(198, "LABEL_SER_0000008F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "FilletWeldsAS", OrderIndex = 34, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_welds_Weld_Size == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(198);
            #endregion

            #region Col Cnx CA Connected to beam
            /// <summary>
            /// This int sits over the ConnectionTypes enum. The setter casts any int to the enum,
            /// and C# enum casts do not check the range, so the dropdown below is what limits the
            /// choices to known keys.
            /// </summary>
            [PropertyAttribute(199, "LABEL_SER_0000017D", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltedWeldedAS-NZS", OrderIndex = 35, IsLeading = false)]
            public int LColCnx_CA_WeldedToBeam
            {
                // The value is cast to int so the editor can match it against the integer keys of
                // LColCnx_CA_WeldedToBeamList.
                get { return (int)mConnection.LColCnx_CA_WeldedToBeam; }
                set
                {
                    // The comparison is made as int, so no cast to the enum is needed before a
                    // change is confirmed. Equal ints mean equal underlying enum values.
                    if ((int)this.mConnection.LColCnx_CA_WeldedToBeam == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys start at 1 here, unlike the hole and slot lists, which start at 0. Picking the
            /// second entry writes 2, which the setter stores as (ConnectionTypes)2. The expression
            /// body builds a new array on every read.
            /// </summary>
            [PropertyValues(199)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C),
                    };
            [PropertyVisible(199)]
            public bool IsVisibleLColCnx_CA_WeldedToBeam => mConnection.IsActive(199);
            #endregion

            #region Col Cnx CA Bolt Angle bolt
            /// <summary>
            /// Bolt identity is a plain string, and the same content-equality guard as the other
            /// string rows applies.
            /// </summary>
            [PropertyAttribute(200, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsAS", OrderIndex = 36, IsLeading = false)]
            public string LColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_bolt == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(200)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt => mConnection.IsActive(200);
            #endregion

            #region Col Cnx CA bolt_HT
            /// <summary>
            /// The hole type is stored as HoleTypes but exposed as int. Choosing the third dropdown
            /// entry sends 2, and the connection receives (HoleTypes)2.
            /// </summary>
            [PropertyAttribute(201, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 37, IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_HT
            {
                get { return (int)mConnection.LColCnx_CA_BP_bolts_bolt_HT; }
                set
                {
                    if ((int)this.mConnection.LColCnx_CA_BP_bolts_bolt_HT == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are four entries with keys 0 to 3 in order. The setter casts rather than looks
            /// up, so each key has to line up with the HoleTypes value it is meant to select.
            /// </summary>
            [PropertyValues(201)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),
                    };

            [PropertyVisible(201)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(201);
            #endregion

            #region Col Cnx CA BP bolt verticalslot
            /// <summary>
            /// This row shares the HoleSlotAllCodes help key with id 201 but writes its own
            /// connection field, holding a SlotDirection cast from int.
            /// </summary>
            [PropertyAttribute(202, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 38, IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return (int)mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot; }
                set
                {
                    if ((int)this.mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// There are two keys, 0 and 1, and each is cast directly to SlotDirection by the
            /// setter above.
            /// </summary>
            [PropertyValues(202)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
                    };
            [PropertyVisible(202)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(202);
            #endregion

            #region Col Cnx CA lines of bolts
            /// <summary>
            /// The line count is a raw int with no bound checked here, so 0 or a negative number
            /// goes straight to the connection. Only an equal value is skipped.
            /// </summary>
            [PropertyAttribute(203, "LABEL_SER_0000014A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 39, IsLeading = false)]
            public int LColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_nrow == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(203)]
            public bool IsVisibleLColCnx_CA_BP_bolts_nrow => mConnection.IsActive(203);
            #endregion

            #region Col Cnx CA bolts columns
            /// <summary>
            /// This count is stored independently of nrow. For example, a group of 3 by 2 means
            /// nrow is set to 3 and ncol to 2 through separate setters, and each raises its own
            /// notification.
            /// </summary>
            [PropertyAttribute(204, "LABEL_SER_00000128", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 40, IsLeading = false)]
            public int LColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_ncol == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(204)]
            public bool IsVisibleLColCnx_CA_BP_bolts_ncol => mConnection.IsActive(204);
            #endregion

            #region Col Cnx CA BP bolts spaH
            /// <summary>
            /// spaH and spaV (id 206) are separate quantities that carry the same 70.0 mm
            /// specification. Changing one leaves the other untouched.
            /// </summary>
            [PropertyAttribute(205, "LABEL_SER_00000179", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_spaH == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each spacing has its own visibility id, so the connection can hide one spacing while
            /// showing the other.
            /// </summary>
            [PropertyVisible(205)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaH => mConnection.IsActive(205);
            #endregion

            #region Col Cnx CA bolts spaV
            [PropertyAttribute(206, "LABEL_SER_00000132", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_spaV == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(206)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaV => mConnection.IsActive(206);
            #endregion

            #region Col Cnx CA Bolt Leh
            /// <summary>
            /// Leh at id 207 and Lev at id 208 are separate BP quantities, each tagged 35.0 mm. Lev
            /// reuses label LABEL_SER_0000017B from the SP Lev at id 196.
            /// </summary>
            [PropertyAttribute(207, "LABEL_SER_0000017E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Leh
            {
                get { return mConnection.LColCnx_CA_BP_Leh; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_Leh == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(207)]
            public bool IsVisibleLColCnx_CA_BP_Leh => mConnection.IsActive(207);
            #endregion

            #region Col Cnx CA BP Lev
            [PropertyAttribute(208, "LABEL_SER_0000017B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Lev
            {
                get { return mConnection.LColCnx_CA_BP_Lev; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_Lev == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(208)]
            public bool IsVisibleLColCnx_CA_BP_Lev => mConnection.IsActive(208);
            #endregion

            #region Col Cnx CA Bolt welded Weld
            /// <summary>
            /// The BP weld rows at ids 209 and 210 mirror the SP weld rows at 197 and 198. They use
            /// the same Html key and label pattern but separate connection fields and separate
            /// visibility ids.
            /// </summary>
            [PropertyAttribute(209, "LABEL_SER_0000017F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "FilletWeldsAS", OrderIndex = 45, IsLeading = false)]
            public string LColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_welds_Weld == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(209)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld => mConnection.IsActive(209);
            #endregion

            #region Col Cnx CA BP welds size
            [PropertyAttribute(210, "LABEL_SER_0000008F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "FilletWeldsAS", OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_welds_Weld_Size == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(210);
            #endregion

            #region Col Cnx CA Length 
            /// <summary>
            /// The length row closes the splice group at id 211 and OrderIndex 47. The end plate
            /// ids continue directly from 212.
            /// </summary>
            [PropertyAttribute(211, "LABEL_SER_00000180", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "LengthCnx", OrderIndex = 47, IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LColCnx_CA_SP_L
            {
                get { return mConnection.LColCnx_CA_SP_L; }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_L == value) {
                        return;
                    }

                    this.mConnection.LColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(211)]
            public bool IsVisibleLColCnx_CA_SP_L => mConnection.IsActive(211);
            #endregion 
            #endregion
            #region Left Column BEP end plate options
            #region Left Column end plate left type
            /// <summary>
            /// The end plate options begin at id 212 and OrderIndex 48. These IDs must not collide
            /// with the splice IDs above.
            /// </summary>
            [PropertyAttribute(212, "LABEL_MAD_00000005", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltedEndPlateAS", OrderIndex = 48, IsLeading = false)]
            public int LeftColumnBEPlateType
            {
                // The ExtendedPlateConfiguration value is exposed as int so it can be matched to
                // the keys 0 to 3 offered below.
                get { return (int)mConnection.LeftColumnBEPlateType; }
                set
                {
                    if ((int)this.mConnection.LeftColumnBEPlateType == value) {
                        return;
                    }

                    this.mConnection.LeftColumnBEPlateType = (ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys run 0, 1, 2, 3, but the caption resource names are not in numeric order. The
            /// key, not the caption, is what the setter casts and stores.
            /// </summary>
            [PropertyValues(212)]
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_MAD_00000001),
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_MAD_00000006),
                        new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_MAD_00000004),
                        new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_MAD_00000003),
                    };

            [PropertyVisible(212)]
            public bool IsVisibleLeftColumnBEPlateType => mConnection.IsActive(212);
            #endregion

            #region Left column end plate left material
            /// <summary>
            /// The material is a plain string passed straight through. The guard skips the write
            /// only when the text is identical.
            /// </summary>
            [PropertyAttribute(213, "LABEL_SER_0000012E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "MaterialAS-NZS", OrderIndex = 49, IsLeading = false)]
            public string LeftColumnEndplateMaterial
            {
                get { return mConnection.LeftColumnEndplateMaterial; }
                set
                {
                    if (this.mConnection.LeftColumnEndplateMaterial == value) {
                        return;
                    }

                    this.mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(213)]
            public bool IsVisibleLeftColumnEndplateMaterial => mConnection.IsActive(213);
            #endregion

            #region Left column end plate left Tp
            /// <summary>
            /// This plate thickness quantity is tagged 20 mm. Re-entering the same thickness is
            /// stopped by the guard, so no extra notification is raised.
            /// </summary>
            [PropertyAttribute(214, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltedEndPlateAS", OrderIndex = 50, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LeftColumnTp
            {
                get { return mConnection.LeftColumnTp; }
                set
                {
                    if (this.mConnection.LeftColumnTp == value) {
                        return;
                    }

                    this.mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleLeftColumnTp => mConnection.IsActive(214);
            #endregion

            #region Left column end plate left plate component type
            /// <summary>
            /// The plate component type is exposed as int and cast to PlateComponentType. The list
            /// below offers only keys 0 and 1.
            /// </summary>
            [PropertyAttribute(215, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "PlateComponentType", OrderIndex = 51, IsLeading = false)]
            public int LeftColumnEndPlateComponentType
            {
                get { return (int)mConnection.LeftColumnEndPlateComponentType; }
                set
                {
                    if ((int)this.mConnection.LeftColumnEndPlateComponentType == value) {
                        return;
                    }

                    this.mConnection.LeftColumnEndPlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries are offered. Key 0 maps to the first caption and key 1 to the second,
            /// and the setter casts whichever key is picked.
            /// </summary>
            [PropertyValues(215)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateComponentTypeList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
                    };
            [PropertyVisible(215)]
            public bool IsVisibleLeftColumnEndPlateComponentType => mConnection.IsActive(215);
            #endregion

            #region Left column end plate left flushextension distance
            /// <summary>
            /// The top and bottom extension distances are separate values, each specified at 15 mm.
            /// IDs 216 and 217 control their visibility on their own.
            /// </summary>
            [PropertyAttribute(216, "LABEL_SER_0000011A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltedEndPlateAS", OrderIndex = 52, IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnFlushExtensionDistance
            {
                // The top distance reads and writes its own connection field, separate from the
                // bottom one.
                get { return mConnection.LeftColumnFlushExtensionDistance; }
                set
                {
                    if (this.mConnection.LeftColumnFlushExtensionDistance == value) {
                        return;
                    }

                    this.mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(216)]
            public bool IsVisibleLeftColumnFlushExtensionDistance => mConnection.IsActive(216);
            #endregion

            #region Left column end plate left flushbottomextension distance
            /// <summary>
            /// The bottom distance is stored in its own field, so setting the top distance at id
            /// 216 does not change it, and the reverse holds as well.
            /// </summary>
            [PropertyAttribute(217, "LABEL_SER_00000269", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltedEndPlateAS", OrderIndex = 53, IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnBottomFlushExtensionDistance
            {
                get { return mConnection.LeftColumnBottomFlushExtensionDistance; }
                set
                {
                    if (this.mConnection.LeftColumnBottomFlushExtensionDistance == value) {
                        return;
                    }

                    this.mConnection.LeftColumnBottomFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(217)]
            public bool IsVisibleLeftColumnBottomFlushExtensionDistance => mConnection.IsActive(217);
            #endregion

            #region Left column end plate left beamtopflangeweldtype
            /// <summary>
            /// WeldTypeDraw uses keys 0 to 2. Whether the weld text and size rows at IDs 219 and
            /// 220 appear is decided only by IsActive, not by the value chosen here.
            /// </summary>
            [PropertyAttribute(218, "LABEL_MAD_00000006", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 54, IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                // The value is cast to int to match the keys 0, 1 and 2 of the list below. The
                // stored value is a WeldTypeDraw.
                get { return (int)mConnection.LeftColumnBeamTopFlangeWeldType; }
                set
                {
                    if ((int)this.mConnection.LeftColumnBeamTopFlangeWeldType == value) {
                        return;
                    }

                    this.mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The third caption uses a resource key from a different numeric run than the first
            /// two. Only the key reaches the setter, so that difference does not affect what is
            /// stored.
            /// </summary>
            [PropertyValues(218)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList =>
                new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000002F),
                        new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000030),
                        new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000077),
                    };
            [PropertyVisible(218)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType => mConnection.IsActive(218);
            #endregion

            #region Left column end plate left beamtopflangeweld
            /// <summary>
            /// The weld entry is a string held in its own field. Nothing in this setter reads or
            /// changes the weld type at id 218.
            /// </summary>
            [PropertyAttribute(219, "LABEL_MAD_00000007", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 55, IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get { return mConnection.LeftColumnBeamTopFlangeWeld; }
                set
                {
                    if (this.mConnection.LeftColumnBeamTopFlangeWeld == value) {
                        return;
                    }

                    this.mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld => mConnection.IsActive(219);
            #endregion

            #region Left column end plate left beamtopflangeweldsize
            /// <summary>
            /// The weld size at id 220, OrderIndex 56, is the last row on this page and carries a
            /// 10 mm specification.
            /// </summary>
            [PropertyAttribute(220, "LABEL_MAD_00000008", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 56, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get { return mConnection.LeftColumnBeamTopFlangeWeldSize; }
                set
                {
                    if (this.mConnection.LeftColumnBeamTopFlangeWeldSize == value) {
                        return;
                    }

                    this.mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the last visibility flag of the page. Like the others, it depends only on
            /// IsActive for its own id.
            /// </summary>
            [PropertyVisible(220)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldSize => mConnection.IsActive(220);
            #endregion
            #endregion
            #endregion
            #endregion
        }
    }
}
#endregion
