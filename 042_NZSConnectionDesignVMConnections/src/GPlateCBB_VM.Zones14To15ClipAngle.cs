/*
 * Presents one zone of a GPlateCBB connection's settings (bolt group, pitches, edge distances and
 * welds) to a property editor, and declares the references a second zone holds. Every setting is a
 * property that reads and writes straight through to mConnection, so the zone keeps no copy of its
 * own. A setter returns early on an equal value; otherwise it stores the value and then calls
 * NotifyPropertiesChanged. Each setting shares an integer ID with a PropertyVisible property,
 * which asks mConnection.IsActive with the GPlateCBB_IDs member of the same name. Settings picked
 * from a dropdown also share that ID with a PropertyValues list, and are exposed as ints that are
 * converted on read and cast back on write, so the list keys and the stored value line up.
 */
using NZSConnectionDesign.Connections;
using System;
using System.Linq;
using General;
namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region private classes

        partial class GPlateCBB_VM_Zone14 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// ID 401 is what links this row to the PropertyVisibleAttribute(401) property below.
            /// Every row in the zone pairs its PropertyAttribute and its visibility property by
            /// such a number, so the two numbers must be changed together. OrderIndex rises by one
            /// per row, from 25 here to 49 on the last row of the zone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(401, "LABEL_SER_00000022", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)] // Gauges                  
            [General.Core.QuantitySpecificationsAttribute("125.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_Gage
            {
                // Nothing is cached. Each read goes to mConnection, so the value returned is the
                // one the connection object holds at the moment of the read.
                get
                {
                    return mConnection.URBeamCnx_CA_Gage;
                }
                // Writing back the value already held returns at once, with no store and no
                // notification. What counts as equal is decided by the == operator of Quantity,
                // not by this class.
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage == value) { return; }
                    mConnection.URBeamCnx_CA_Gage = value;
                    // Runs only after the store, so anything that reacts to the notification and
                    // re-reads mConnection sees the new gage. It is passed no property name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Whether the row is shown is decided by the connection model. The GPlateCBB_IDs
            /// member named like the property is cast to int and handed to IsActive, so the rule
            /// for when the gage applies is kept in the connection and not here.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(401)]
            public bool IsVisibleURBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_Gage);
                }
            }

            /// <summary>
            /// The bolt is a plain string passed through unchanged. The string == operator in C#
            /// compares ordinally and case-sensitively, so a value that differs only in letter case
            /// counts as a change: it is stored and raises a notification. Null compares equal to
            /// null, so setting null over null returns early.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(402, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)] // Bolt	                    
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the same IsActive scheme as the gage. Each visibility property asks about its
            /// own ID, so the model decides for every row of the bolt group separately.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(402)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_bolt);
                }
            }

            /// <summary>
            /// The editor sees an int while the connection stores a
            /// SteelFrameConnectionElements.HoleTypes. The getter converts the enum to its
            /// underlying value and the setter casts the int back. The int keys of
            /// URBeamCnx_CA_SP_bolts_bolt_HTList are built the same way, so the current value can
            /// be matched to one of that list's entries.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(403, "LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)] // Bolt hole type	                    
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    // The stored enum is cast to int before the comparison. Picking the entry that
                    // is already selected therefore ends here, before the new value is cast or
                    // stored.
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value) { return; }
                    // The keys offered by the list are enum values cast to int, so casting one
                    // back gives the same HoleTypes member. For example, the key made from
                    // HoleTypes.ShortSlot becomes HoleTypes.ShortSlot again.
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Linked to the hole-type row through the shared ID 403, which is how these pairs
            /// become that row's choices. Each read builds a new array, listing Standard, Oversize,
            /// ShortSlot and LongSlot in that order.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(403)]
            public General.Core.DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Each key is the enum member cast to int. Each display text comes from the
                    // NZSStrings resource named next to it, so the wording shown follows that
                    // resource and not the enum.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                          new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.Standard),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.Oversize),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.ShortSlot),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.LongSlot),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }
            /// <summary>
            /// IsActive decides this row's visibility on its own. The list above is returned
            /// whether or not the row is shown, since its getter does not consult IsActive.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(403)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_bolt_HT);
                }
            }

            /// <summary>
            /// Uses the same int-over-enum scheme as the hole type, here with
            /// SteelFrameConnectionElements.SlotDirection and two choices. It shares the
            /// HoleSlotAllCodes Html key with the hole-type row but has its own ID, 404.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(404, "LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)] // Bolt hole slotted direction	                    
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The stored SlotDirection is compared as an int, matching the keys of the
                    // list below, so reselecting the current direction does nothing.
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Horizontal comes first and Vertical second. As with the hole-type list, a new
            /// two-entry array is built on every read.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(404)]
            public General.Core.DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                          new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.SlotDirection.Horizontal),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.SlotDirection.Vertical),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060)
                    };
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(404)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }
            }

            /// <summary>
            /// The row count is a plain int passed to the connection as given. No range is applied
            /// here, so zero or a negative number is stored like any other value.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(405, "LABEL_CAR_000000F5", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)] // No. Bolt Row	                    
            public int URBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(405)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_nrow);
                }
            }

            /// <summary>
            /// Sits directly after the row count, with ID 406 and OrderIndex 30. It follows the
            /// same pass-through rules, so any int reaches the connection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(406, "LABEL_CAR_000000FF", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)] // No. Bolt Column	                    
            public int URBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(406)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_ncol);
                }
            }

            /// <summary>
            /// The horizontal pitch is a Quantity passed to the connection as given, units
            /// included. Its QuantitySpecifications figure of 70.0 mm is the same as that of the
            /// vertical pitch and of both BP pitches.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(407, "LABEL_CAR_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)] // Horizontal pitch	                    
            [General.Core.QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // Whether two Quantities in different units count as equal, such as 70 mm
                    // against 7 cm, is decided by the Quantity == operator and not by this check.
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(407)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_spaH);
                }
            }

            /// <summary>
            /// The vertical pitch follows the horizontal one, with ID 408 and OrderIndex 32. It has
            /// its own model member and its own visibility ID, so the two pitches are held apart
            /// and can differ.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(408, "LABEL_CAR_00000025", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)] // Vertical pitch	                    
            [General.Core.QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(408)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_bolts_spaV);
                }
            }

            /// <summary>
            /// Its QuantitySpecifications figure of 35.0 mm is half the 70.0 mm on the pitch rows.
            /// The value is stored as given, with no check against either pitch.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(409, "LABEL_SER_00000026", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)] // Pitch from first bolt centreline to end of gusset in web direction	                    
            [General.Core.QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_Leh;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Leh == value) { return; }
                    mConnection.URBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(409)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_Leh);
                }
            }

            /// <summary>
            /// The flange-direction counterpart of the Leh row, with ID 410 and the same 35.0 mm
            /// figure. The two values are kept in separate model members.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(410, "LABEL_SER_00000027", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)] // Pitch from first bolt centreline to end of gusset in flange direction	                    
            [General.Core.QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_Lev;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value) { return; }
                    mConnection.URBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(410)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_Lev);
                }
            }

            /// <summary>
            /// The weld is a string like the bolt and is compared ordinally and case-sensitively.
            /// It shares the FilletWeldsAS Html key with the leg-size row below.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(411, "LABEL_CAR_0000010D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)] // Weld	                    
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) { return; }
                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(411)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_welds_Weld);
                }
            }

            /// <summary>
            /// The leg size carries a 3.0 mm QuantitySpecifications figure, the smallest in this
            /// zone. The value passes to the connection without any check.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(412, "LABEL_CAR_00000077", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)] // Weld Overall leg size	                    
            [General.Core.QuantitySpecificationsAttribute("3.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_Size == value) { return; }
                    mConnection.URBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(412)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_welds_Weld_Size);
                }
            }

            /// <summary>
            /// Another int over an enum, here SteelFrameConnectionElements.ConnectionTypes, with
            /// Welded and Bolted as the choices. With ID 413 it is the last SP row before the BP
            /// rows begin at 414, and no BP row mirrors it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(413, "LABEL_SER_0000005F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)] // Weld to Member	                    
            public int URBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
                }
                set
                {
                    // Compared and stored through int casts, just like the hole type, so choosing
                    // the entry already selected leaves the connection untouched.
                    if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) { return; }
                    mConnection.URBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(413)]
            public General.Core.DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // Welded is listed before Bolted. The keys are whatever int values those two
                    // enum members hold.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                          new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.ConnectionTypes.Welded),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000009)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.ConnectionTypes.Bolted),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000A)
                    };
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(413)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_WeldedToBeam);
                }
            }

            /// <summary>
            /// The BP rows from here on repeat the SP rows, with their own model members and IDs. A
            /// change made to one set will usually be needed in the other as well.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(414, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)] // Bolt	                    
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                // Reads the BP member of mConnection and never the SP one, so each plate keeps its
                // own bolt. Each BP row's ID is its SP row's ID plus 12, for example 414 here
                // against 402.
                get
                {
                    return mConnection.URBeamCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    // Uses the same ordinal string comparison as the SP bolt, so a difference in
                    // letter case alone counts as a change.
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(414)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_bolt);
                }
            }

            /// <summary>
            /// The hole type for the BP plate, ID 415. It is stored in
            /// mConnection.URBeamCnx_CA_BP_bolts_bolt_HT as a HoleTypes value and exposed as its
            /// int.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(415, "LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)] // Bolt hole type	                    
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Built apart from the SP list, so the two getters return separate arrays even though
            /// they hold the same four pairs. Each list is tied to its own row, 403 or 415.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(415)]
            public General.Core.DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                          new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.Standard),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.Oversize),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.ShortSlot),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.HoleTypes.LongSlot),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(415)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_bolt_HT);
                }
            }

            /// <summary>
            /// The slot direction for the BP plate, ID 416, with the same SlotDirection conversions
            /// as the SP row at 404.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(416, "LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)] // Bolt hole slotted direction	                    
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, Horizontal then Vertical, built anew on each read and tied to the row
            /// by ID 416.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(416)]
            public General.Core.DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                          new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.SlotDirection.Horizontal),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F)
                         ,new General.Core.DisplayedKeyValuePair<int>(((int)SteelFrameConnectionElements.SlotDirection.Vertical),NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060)
                    };
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(416)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
            }

            /// <summary>
            /// The BP row count, ID 417. Like the SP count, any int goes to the connection
            /// unchanged.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(417, "LABEL_CAR_000000F5", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)] // No. Bolt Row	                    
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(417)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_nrow);
                }
            }

            /// <summary>
            /// The BP column count, ID 418, with OrderIndex 42, directly after the BP row count.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(418, "LABEL_CAR_000000FF", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)] // No. Bolt Column	                    
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(418)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_ncol);
                }
            }

            /// <summary>
            /// The BP horizontal pitch, ID 419, with the same 70.0 mm figure as the SP pitch.
            /// Quantity equality again decides whether a write is skipped.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(419, "LABEL_CAR_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)] // Horizontal pitch	                    
            [General.Core.QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(419)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_spaH);
                }
            }

            /// <summary>
            /// The BP vertical pitch, ID 420, with OrderIndex 44. It is stored in its own model
            /// member, apart from the SP vertical pitch.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(420, "LABEL_CAR_00000025", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)] // Vertical pitch	                    
            [General.Core.QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(420)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_bolts_spaV);
                }
            }

            /// <summary>
            /// The BP counterpart of the SP Leh row at 409, with ID 421 and a 35.0 mm figure. Its
            /// value goes only to URBeamCnx_CA_BP_Leh.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(421, "LABEL_SER_0000002A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Leh == value) { return; }
                    mConnection.URBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(421)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_Leh);
                }
            }

            /// <summary>
            /// The BP Lev row, ID 422. It shares the label key LABEL_SER_00000027 with the SP Lev
            /// row at 410, so both rows take their caption from the same resource.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(422, "LABEL_SER_00000027", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)] // Pitch from first bolt centreline to end of gusset in flange direction	                    
            [General.Core.QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value) { return; }
                    mConnection.URBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(422)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_Lev);
                }
            }

            /// <summary>
            /// The BP weld, ID 423, a string passed through with ordinal, case-sensitive
            /// comparison.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(423, "LABEL_CAR_0000010D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)] // Weld	                    
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(423)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_welds_Weld);
                }
            }

            /// <summary>
            /// The BP weld leg size, ID 424, the last of the BP rows. Its 3.0 mm figure matches
            /// that of the SP leg size.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(424, "LABEL_CAR_00000077", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)] // Weld Overall leg size	                    
            [General.Core.QuantitySpecificationsAttribute("3.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.URBeamCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld_Size == value) { return; }
                    mConnection.URBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(424)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_BP_welds_Weld_Size);
                }
            }

            /// <summary>
            /// Although it carries the SP name, this row comes after all the BP rows, with ID 425
            /// and OrderIndex 49, the highest in the zone. Its QuantitySpecifications figure of
            /// 200.0 mm is the largest here. It reads and writes URBeamCnx_CA_SP_L like any other
            /// SP member.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(425, "LABEL_SER_0000002C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)] // Height of load transfer plate	                    
            [General.Core.QuantitySpecificationsAttribute("200.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_L
            {
                get
                {
                    return mConnection.URBeamCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_L == value) { return; }
                    mConnection.URBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(425)]
            public bool IsVisibleURBeamCnx_CA_SP_L
            {
                get
                {
                    return mConnection.IsActive((int)NZSConnectionDesign.Connections.GPlateCBB_IDs.URBeamCnx_CA_SP_L);
                }
            }
        }
        [General.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_CAR_00000037", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0, 4)] // Title
        partial class GPlateCBB_VM_Zone15 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            // reference on the connection object
            private readonly IGPlateCBB mConnection;

            // reference on the connection database object
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// This field is not readonly, unlike the two references above, so it can be assigned
            /// after construction. Its generic arguments tie the factory to the connection
            /// database's Material articles and to MaterialFilter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
        }
        #endregion
    }
}
