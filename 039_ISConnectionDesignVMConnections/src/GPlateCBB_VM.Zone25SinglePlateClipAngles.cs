/*
 * Exposes one zone of the connection's inputs to a property editor: bolt groups, fillet welds,
 * eccentricities, a clip angle and its bolting. No state is held here. Every property reads and
 * writes straight through to `mConnection`, which stays the only store. A shared numeric ID ties
 * each editable value to a `PropertyVisible` property that asks `mConnection.IsActive` for that
 * ID, and, for drop-downs, to a `PropertyValues` list of choices. Each setter ignores a value
 * equal to the stored one. Otherwise it writes the new value and then calls
 * `NotifyPropertiesChanged`, so only real changes produce a notification.
 */
using System;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.Structural.Units;
using ISConnectionDesign.LanguageStrings;
using System.Xml.Serialization;
using General.DesktopControls.PropertyEditor;
using double_t = System.Double;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections {
    public partial class GPlateCBB_VM : IConnectionViewModel {
        #region Inner Zone Classes - It is just a logical separation

        partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel{

            #region Properties -Design Code format

                    #region Hole Type

                /// <summary>
                /// Four hole-type choices are keyed by the `HoleTypes` handle rather than a literal
                /// ID. Each key is the int value of a `HoleTypes` member, and each label is an
                /// `ISStrings` resource, so the editor shows text but sends back the number.
                /// </summary>
                [PropertyValues((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt_HT)]
                public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList {
                    get {
                        // A new array is built on every read, so a caller that changes the
                        // returned array does not change what the next read returns.
                        return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F),
                };
                    }
                }


                /// <summary>
                /// Visibility is not cached. Each read asks the connection again, so the field
                /// shows or hides as soon as `IsActive` changes its answer for this handle.
                /// </summary>
                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt_HT)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt_HT); }
                }

                #endregion

                #region Bolt slot Direction - Slots

                    /// <summary>
                    /// ID 847 joins this value to the list and visibility properties that carry the
                    /// same ID. `OrderIndex` 6 places it in the editor's sequence, and the label
                    /// resource is also used by the clip-angle slot field (ID 868).
                    /// </summary>
                    [PropertyAttribute(847, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6,
                Html = "HoleSlotAllCodes", IsLeading = false)]
                public int LRColCnx_SP_BP_bolts_bolt_VertSlot {

                    // `Convert.ToInt32` on an enum returns its underlying number. If
                    // `Perpendicular` is stored, the getter returns
                    // `(int)SlotDirection.Perpendicular`, which is the key of the second entry in
                    // the slot list.
                    get { return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot); }
                    set {
                        // The incoming int is cast to `SlotDirection` before the comparison.
                        // Re-selecting the item already stored returns here, and
                        // `NotifyPropertiesChanged` is not called.
                        if (mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                            return;


                        // The new value is written before the notification call, so anything that
                        // call leads to reads the updated direction back through the getter.
                        mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }


                /// <summary>
                /// Two choices, `Parallel` and `Perpendicular`. Their int keys are the values the
                /// setter casts back to `SlotDirection`.
                /// </summary>
                [PropertyValues(847)]
                public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList {
                    get {
                        return new DisplayedKeyValuePair<int>[]
                {

                    new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000056),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, ISStrings.DROPDOWN_SER_00000057),

                };
                    }
                }


                /// <summary>
                /// The slot direction field is shown only while the connection reports ID 847 as
                /// active.
                /// </summary>
                [PropertyVisible(847)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot {
                    get { return mConnection.IsActive(847); }
                }

                #endregion

                #region BoltArrang-Vert[nrow] BoltArrang-Horiz.[ncol] : [edit]

                /// <summary>
                /// The row count goes to the connection as an int with no range check in this
                /// setter. Zero or a negative number is stored just like a positive one.
                /// </summary>
                [PropertyAttribute(848, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public int LRColCnx_SP_BP_bolts_nrow {

                    get { return mConnection.LRColCnx_SP_BP_bolts_nrow; }
                    set {
                        // With 3 rows stored, setting 3 returns here with no notification; setting
                        // 4 stores 4 and notifies once.
                        if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                            return;


                        mConnection.LRColCnx_SP_BP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }


                /// <summary>
                /// Rows and columns (IDs 848 and 849) have separate visibility checks, so the
                /// connection can hide one and show the other.
                /// </summary>
                [PropertyVisible(848)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_nrow {
                    get { return mConnection.IsActive(848); }
                }


                /// <summary>
                /// The column count shares its label resource with the clip-angle column count at
                /// ID 870, but it is a separate value on the connection.
                /// </summary>
                [PropertyAttribute(849, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public int LRColCnx_SP_BP_bolts_ncol {

                    get { return mConnection.LRColCnx_SP_BP_bolts_ncol; }
                    set {
                        // As with the row count, an equal value ends the call early and any other
                        // int is stored unchanged.
                        if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                            return;


                        mConnection.LRColCnx_SP_BP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(849)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_ncol {
                    get { return mConnection.IsActive(849); }
                }
                #endregion

                #region Spacing

                /// <summary>
                /// The quantity specification here is given in millimetres and travels with the
                /// field's metadata. The spacing fields at IDs 850, 851, 871 and 872 all use 70.0
                /// mm.
                /// </summary>
                [QuantitySpecifications("70.0 mm")]
                [PropertyAttribute(850, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public Quantity LRColCnx_SP_BP_bolts_spaH {
                    // The getter returns the `Quantity` as the connection holds it. No unit
                    // conversion is done in this property.
                    get { return mConnection.LRColCnx_SP_BP_bolts_spaH; }
                    set {
                        // Equality here is whatever `Quantity`'s `==` operator decides. A value it
                        // treats as equal to the stored spacing causes no write and no
                        // notification.
                        if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                            return;

                        mConnection.LRColCnx_SP_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(850)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_spaH {
                    get { return mConnection.IsActive(850); }
                }



                /// <summary>
                /// The vertical spacing mirrors the horizontal one: same 70.0 mm specification,
                /// same editor page, the next `OrderIndex` (10) and its own ID, 851.
                /// </summary>
                [QuantitySpecifications("70.0 mm")]
                [PropertyAttribute(851, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public Quantity LRColCnx_SP_BP_bolts_spaV {
                    get { return mConnection.LRColCnx_SP_BP_bolts_spaV; }
                    set {
                        // The same early return applies: only a spacing that `Quantity`'s `==`
                        // operator treats as different reaches the store and the notification.
                        if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                            return;

                        mConnection.LRColCnx_SP_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(851)]
                public bool IsVisibleLRColCnx_SP_BP_bolts_spaV {
                    get { return mConnection.IsActive(851); }
                }

                #endregion

                #region Loc_Vert, Loc_Horiz. [Edit]

                /// <summary>
                /// Both edge distances at IDs 852 and 853 carry a 35.0 mm specification, which is
                /// half the 70.0 mm spacing.
                /// </summary>
                [QuantitySpecifications("35.0 mm")]
                [PropertyAttribute(852, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public Quantity LRColCnx_SP_BP_Lev {
                    // The vertical edge distance (ID 852) is stored on the connection as
                    // `LRColCnx_SP_BP_Lev`.
                    get { return mConnection.LRColCnx_SP_BP_Lev; }
                    set {
                        if (mConnection.LRColCnx_SP_BP_Lev == value)
                            return;

                        mConnection.LRColCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(852)]
                public bool IsVisibleLRColCnx_SP_BP_Lev {
                    get { return mConnection.IsActive(852); }
                }



                [QuantitySpecifications("35.0 mm")]
                [PropertyAttribute(853, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public Quantity LRColCnx_SP_BP_Leh {
                    // The horizontal edge distance (ID 853) follows the same check, write and
                    // notify sequence as its vertical partner.
                    get { return mConnection.LRColCnx_SP_BP_Leh; }
                    set {
                        if (mConnection.LRColCnx_SP_BP_Leh == value)
                            return;

                        mConnection.LRColCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(853)]
                public bool IsVisibleLRColCnx_SP_BP_Leh {
                    get { return mConnection.IsActive(853); }
                }
                #endregion

                #region AngleToSupport [Edit]
                /// <summary>
                /// `LRColCnx_SP_a`, at ID 854, carries the same 70.0 mm specification as the
                /// spacing fields. It uses the `SPGussetInterfaces` page like the bolt fields
                /// before it.
                /// </summary>
                [QuantitySpecifications("70.0 mm")]
                [PropertyAttribute(854, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13,
                Html = "SPGussetInterfaces", IsLeading = false)]
                public Quantity LRColCnx_SP_a {
                    get { return mConnection.LRColCnx_SP_a; }
                    set {
                        if (mConnection.LRColCnx_SP_a == value)
                            return;

                        mConnection.LRColCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(854)]
                public bool IsVisibleLRColCnx_SP_a {
                    get { return mConnection.IsActive(854); }
                }

                #endregion

                #region FilletWeld [Edit]
                /// <summary>
                /// The weld is chosen as a string and keyed by an enum handle, not a literal ID. It
                /// shares the `FilletWeldEN` page with its size field and with the second weld pair
                /// below.
                /// </summary>
                [PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_SP_SP_welds_Weld, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14,
                Html = "FilletWeldEN", IsLeading = false)]
                public string LRColCnx_SP_SP_welds_Weld {
                    get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
                    set {
                        // C# string `==` is ordinal and case-sensitive, so changing only letter
                        // case counts as a change and triggers a notification. Two nulls compare
                        // equal and return early.
                        if (mConnection.LRColCnx_SP_SP_welds_Weld == value)
                            return;

                        mConnection.LRColCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_SP_SP_welds_Weld)]
                public bool IsVisibleLRColCnx_SP_SP_welds_Weld {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_SP_SP_welds_Weld); }
                }



                /// <summary>
                /// The weld size (ID 856) carries a 3.0 mm specification, the same as the other
                /// weld size at ID 859.
                /// </summary>
                [QuantitySpecifications("3.0 mm")]
                [PropertyAttribute(856, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15,
                Html = "FilletWeldEN", IsLeading = false)]
                public Quantity LRColCnx_SP_SP_welds_Weld_Size {
                    get { return mConnection.LRColCnx_SP_SP_welds_Weld_Size; }
                    set {
                        if (mConnection.LRColCnx_SP_SP_welds_Weld_Size == value)
                            return;

                        mConnection.LRColCnx_SP_SP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(856)]
                public bool IsVisibleLRColCnx_SP_SP_welds_Weld_Size {
                    get { return mConnection.IsActive(856); }
                }
                #endregion

                #region Eccentricity [Edit]

                /// <summary>
                /// The eccentricity carries a 0.0 mm specification. It shares its label and
                /// `ConnEccCBB` page with the clip-angle eccentricity at ID 863, but the two are
                /// stored as separate values on the connection.
                /// </summary>
                [QuantitySpecifications("0.0 mm")]
                [PropertyAttribute(857, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16,
                Html = "ConnEccCBB", IsLeading = false)]
                public Quantity LRColCnx_SP_Eccentricity {
                    get { return mConnection.LRColCnx_SP_Eccentricity; }
                    set {
                        if (mConnection.LRColCnx_SP_Eccentricity == value)
                            return;

                        mConnection.LRColCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(857)]
                public bool IsVisibleLRColCnx_SP_Eccentricity {
                    get { return mConnection.IsActive(857); }
                }

                #endregion

                #region FilletWeld [Edit]
                /// <summary>
                /// A second weld selection, stored in `LRColCnx_DW_BP_welds_Weld`, with its own
                /// label and visibility handle. It is independent of the weld chosen above.
                /// </summary>
                [PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_DW_BP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17,
                Html = "FilletWeldEN", IsLeading = false)]
                public string LRColCnx_DW_BP_welds_Weld {
                    get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
                    set {
                        // Ordinal string comparison again: only a different weld text is written
                        // and notified.
                        if (mConnection.LRColCnx_DW_BP_welds_Weld == value)
                            return;

                        mConnection.LRColCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_DW_BP_welds_Weld)]
                public bool IsVisibleLRColCnx_DW_BP_welds_Weld {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_DW_BP_welds_Weld); }
                }


                /// <summary>
                /// The size for the second weld uses ID 859 and `OrderIndex` 18, directly after its
                /// weld selection.
                /// </summary>
                [QuantitySpecifications("3.0 mm")]
                [PropertyAttribute(859, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 18,
                Html = "FilletWeldEN", IsLeading = false)]
                public Quantity LRColCnx_DW_BP_welds_Weld_Size {
                    get { return mConnection.LRColCnx_DW_BP_welds_Weld_Size; }
                    set {
                        if (mConnection.LRColCnx_DW_BP_welds_Weld_Size == value)
                            return;

                        mConnection.LRColCnx_DW_BP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(859)]
                public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size {
                    get { return mConnection.IsActive(859); }
                }



                #endregion

                #region Angle

                /// <summary>
                /// The clip-angle section is chosen as a string. Its ID and visibility come from
                /// the `LRColCnx_CA_Angle` handle.
                /// </summary>
                [PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_CA_Angle, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19,
                Html = "AnglesGussetInterfaces", IsLeading = false)]
                public string LRColCnx_CA_Angle {
                    get { return mConnection.LRColCnx_CA_Angle; }
                    set {
                        if (mConnection.LRColCnx_CA_Angle == value)
                            return;

                        mConnection.LRColCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_Angle)]
                public bool IsVisibleLRColCnx_CA_Angle {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_Angle); }
                }



                #endregion

                #region Material
                /// <summary>
                /// The angle material is a string. It uses the `MaterialIS` page and the
                /// `LRColCnx_CA_Material` handle for both its ID and its visibility.
                /// </summary>
                [PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_CA_Material, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20,
                Html = "MaterialIS", IsLeading = false)]
                public string LRColCnx_CA_Material {
                    get { return mConnection.LRColCnx_CA_Material; }
                    set {
                        if (mConnection.LRColCnx_CA_Material == value)
                            return;

                        mConnection.LRColCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_Material)]
                public bool IsVisibleLRColCnx_CA_Material {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_Material); }
                }
                #endregion

                #region Brace L or S short side on support
                /// <summary>
                /// This bool is stored on the connection as `LRColCnx_CA_LongSideOnSupport`. It has
                /// no list property, and its visibility depends on ID 862.
                /// </summary>
                [PropertyAttribute(862, "LABEL_SER_000001A2", typeof(ISStrings), OrderIndex = 21,
                Html = "BraceLSOS", IsLeading = false)]
                public bool LRColCnx_CA_LongSideOnSupport {
                    get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
                    set {
                        // Writing the value already stored, true or false, returns before
                        // notifying.
                        if (mConnection.LRColCnx_CA_LongSideOnSupport == value)
                            return;

                        mConnection.LRColCnx_CA_LongSideOnSupport = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(862)]
                public bool IsVisibleLRColCnx_CA_LongSideOnSupport {
                    get { return mConnection.IsActive(862); }
                }
                #endregion

                #region Eccentricity
                /// <summary>
                /// The clip-angle eccentricity (ID 863) repeats the 0.0 mm specification, label and
                /// page of the eccentricity at ID 857.
                /// </summary>
                [QuantitySpecifications("0.0 mm")]
                [PropertyAttribute(863, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22,
                Html = "ConnEccCBB", IsLeading = false)]
                public Quantity LRColCnx_CA_Eccentricity {
                    get { return mConnection.LRColCnx_CA_Eccentricity; }
                    set {
                        if (mConnection.LRColCnx_CA_Eccentricity == value)
                            return;

                        mConnection.LRColCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(863)]
                public bool IsVisibleLRColCnx_CA_Eccentricity {
                    get { return mConnection.IsActive(863); }
                }
                #endregion

                #region Bolt or weld
                /// <summary>
                /// Two choices, `Bolted` and `Welded`. Each key is the int value of a
                /// `ConnectionTypes` member, and that key is what the matching setter receives.
                /// </summary>
                [PropertyValues(864)]
                public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList {
                    get {
                        return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000052),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000053),
                };
                    }
                }


                /// <summary>
                /// The selection is exposed as an int and stored as `ConnectionTypes`. It is tied
                /// to the list and visibility at ID 864 and uses the `BoltedWeldedAS-NZS` page.
                /// </summary>
                [PropertyAttribute(864, "LABEL_SER_000001A3", typeof(ISStrings), OrderIndex = 23,
                Html = "BoltedWeldedAS-NZS", IsLeading = false)]
                public int LRColCnx_CA_WeldedToSupport {

                    // `Convert.ToInt32` turns the stored `ConnectionTypes` back into the key used
                    // in the list above, so the editor can match the current entry.
                    get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport); }
                    set {
                        // The incoming int is cast to `ConnectionTypes` before the comparison, so
                        // picking the current option leaves the connection untouched.
                        if (mConnection.LRColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                            return;


                        mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(864)]
                public bool IsVisibleLRColCnx_CA_WeldedToSupport {
                    get { return mConnection.IsActive(864); }
                }
                #endregion

                #region Gage

                /// <summary>
                /// The gage (ID 865) carries a 125.0 mm specification, the largest in this zone. It
                /// starts the group of fields on the `BoltGroupEN` page.
                /// </summary>
                [QuantitySpecifications("125.0 mm")]
                [PropertyAttribute(865, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24,
                Html = "BoltGroupEN", IsLeading = false)]
                public Quantity LRColCnx_CA_Gage {
                    get { return mConnection.LRColCnx_CA_Gage; }
                    set {
                        if (mConnection.LRColCnx_CA_Gage == value)
                            return;

                        mConnection.LRColCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(865)]
                public bool IsVisibleLRColCnx_CA_Gage {
                    get { return mConnection.IsActive(865); }
                }
                #endregion

                #region Bolt Type
                /// <summary>
                /// The bolt is chosen as a string. Its ID and visibility come from the
                /// `LRColCnx_CA_SP_bolts_bolt` handle rather than a literal number.
                /// </summary>
                [PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_CA_SP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25,
                Html = "BoltsIS", IsLeading = false)]
                public string LRColCnx_CA_SP_bolts_bolt {
                    get { return mConnection.LRColCnx_CA_SP_bolts_bolt; }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                            return;

                        mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_SP_bolts_bolt)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_bolt {
                    get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_SP_bolts_bolt); }
                }
                #endregion

                #region Hole Type
                /// <summary>
                /// The same four hole types as the first list, but tied by the literal ID 867
                /// rather than a handle.
                /// </summary>
                [PropertyValues(867)]
                public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList {
                    get {
                        return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F),
                };
                    }
                }


                /// <summary>
                /// The int from the list is stored as `HoleTypes` on the connection, using the same
                /// cast-compare-write-notify sequence as the other enum fields.
                /// </summary>
                [PropertyAttribute(867, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26,
                Html = "HoleSlotAllCodes", IsLeading = false)]
                public int LRColCnx_CA_SP_bolts_bolt_HT {

                    // The getter returns the underlying number of the stored `HoleTypes`. For
                    // example, `ShortSlot` comes back as `(int)HoleTypes.ShortSlot`, the third key
                    // in the list.
                    get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT); }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                            return;


                        mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(867)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT {
                    get { return mConnection.IsActive(867); }
                }


                #endregion

                #region Slot Direction

                /// <summary>
                /// The clip-angle slot direction (ID 868) reuses the label, page and choices of the
                /// slot direction at ID 847, but it reads and writes a different connection value.
                /// </summary>
                [PropertyAttribute(868, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27,
                Html = "HoleSlotAllCodes", IsLeading = false)]
                public int LRColCnx_CA_SP_bolts_bolt_VertSlot {

                    get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot); }
                    set {
                        // Casting to `SlotDirection` lets an int from the editor be compared with
                        // the stored enum. An equal value stops here.
                        if (mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                            return;


                        mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }


                /// <summary>
                /// The list has the same two entries as the earlier slot list. It is bound to this
                /// field only through `PropertyValues(868)`.
                /// </summary>
                [PropertyValues(868)]
                public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList {
                    get {
                        return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000056),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, ISStrings.DROPDOWN_SER_00000057),
                };
                    }
                }


                [PropertyVisible(868)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot {
                    get { return mConnection.IsActive(868); }
                }
                #endregion

                #region BoltArrangVert[nrow], BoltArrangHoriz[ncol] :  [edit]

                /// <summary>
                /// The clip-angle row count (ID 869) is forwarded like the other counts: any int is
                /// accepted, and only a changed value notifies.
                /// </summary>
                [PropertyAttribute(869, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28,
                Html = "BoltGroupEN", IsLeading = false)]
                public int LRColCnx_CA_SP_bolts_nrow {

                    get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                            return;


                        mConnection.LRColCnx_CA_SP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(869)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_nrow {
                    get { return mConnection.IsActive(869); }
                }



                /// <summary>
                /// The column count (ID 870) shares its label with ID 849 but uses the
                /// `BoltGroupEN` page.
                /// </summary>
                [PropertyAttribute(870, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29,
                Html = "BoltGroupEN", IsLeading = false)]
                public int LRColCnx_CA_SP_bolts_ncol {

                    get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                            return;


                        mConnection.LRColCnx_CA_SP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(870)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_ncol {
                    get { return mConnection.IsActive(870); }
                }
                #endregion

                #region Spacing

                /// <summary>
                /// The clip-angle spacings at IDs 871 and 872 follow the same `Quantity` comparison
                /// as the spacings at 850 and 851, but write to the `CA_SP` values.
                /// </summary>
                [QuantitySpecifications("70.0 mm")]
                [PropertyAttribute(871, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30,
                Html = "BoltGroupEN", IsLeading = false)]
                public Quantity LRColCnx_CA_SP_bolts_spaH {
                    get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                            return;

                        mConnection.LRColCnx_CA_SP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(871)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_spaH {
                    get { return mConnection.IsActive(871); }
                }



                /// <summary>
                /// The vertical spacing is the last spacing field. It sits at `OrderIndex` 31, just
                /// before the end distance that closes the zone.
                /// </summary>
                [QuantitySpecifications("70.0 mm")]
                [PropertyAttribute(872, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31,
                Html = "BoltGroupEN", IsLeading = false)]
                public Quantity LRColCnx_CA_SP_bolts_spaV {
                    get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
                    set {
                        if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                            return;

                        mConnection.LRColCnx_CA_SP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }


                [PropertyVisible(872)]
                public bool IsVisibleLRColCnx_CA_SP_bolts_spaV {
                    get { return mConnection.IsActive(872); }
                }
                #endregion

                #region Distance to End edit
                /// <summary>
                /// This end distance carries the 35.0 mm specification, like the edge distances at
                /// IDs 852 and 853.
                /// </summary>
                [QuantitySpecifications("35.0 mm")]
                [PropertyAttribute(873, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32,
                Html = "BoltGroupEN", IsLeading = false)]
                public Quantity LRColCnx_CA_SP_Leh {
                    // The end distance is read from `LRColCnx_CA_SP_Leh`. This is a separate value
                    // from the `LRColCnx_SP_BP_Leh` edge distance above, despite the similar name.
                    get { return mConnection.LRColCnx_CA_SP_Leh; }
                    set {
                        // If `Quantity`'s `==` operator treats the incoming value as equal to the
                        // stored one, the call returns with nothing written and no notification.
                        if (mConnection.LRColCnx_CA_SP_Leh == value)
                            return;

                        mConnection.LRColCnx_CA_SP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }


                /// <summary>
                /// The end distance, at `OrderIndex` 32, is the last field in the zone. It shows
                /// only while the connection reports ID 873 as active.
                /// </summary>
                [PropertyVisible(873)]
                public bool IsVisibleLRColCnx_CA_SP_Leh {
                    get { return mConnection.IsActive(873); }
                }
                #endregion


            #endregion

        }
        #endregion
    }
}
