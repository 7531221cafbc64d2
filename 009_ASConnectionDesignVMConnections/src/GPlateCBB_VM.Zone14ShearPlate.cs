/*
 * Exposes one zone of the connection view model as a flat set of editable properties that read and
 * write straight through to fields on mConnection, with no backing fields of their own. Each
 * editable property is paired, by the same ConnectionPropertiesID, with an IsVisible property that
 * asks mConnection.IsActive about that ID. Enum-backed choices also get a list property of integer
 * keys and ASStrings display strings. Every setter compares against the current value, returns
 * early when nothing changed, and otherwise writes first and calls NotifyPropertiesChanged second.
 * Enum fields appear here as int: getters convert the stored enum to its number and setters cast
 * the incoming int back to the enum.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using Units = Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// This class represents the view model for the connection.
    /// VM - ViewModel
    /// CBB - Brace/Beam Cnx with gusset plate to column
    /// **CA - The brace/beam crosses the support
    /// **SP - The brace/beam is stopped at the support
    /// **DW - Both sides similar to part U and part R
    /// <see cref="ConnectionDesignFrameworkVM.IConnectionViewModel"/>
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            #region  GussetPlate

            /// <summary>
            /// The first Property argument is the ConnectionPropertiesID cast to int, the same ID
            /// the matching PropertyVisible attribute uses. The label is named through nameof
            /// against ASStrings, so a renamed resource key fails to compile instead of pointing at
            /// a missing string. OrderIndex values in this zone number the properties 1 through 27
            /// in the order they are declared, continuing across regions without restarting.
            /// </summary>
            [Property(
                (int)ConnectionPropertiesID.URBrace_GussetPlate_sB,
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000012A),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 1,
                Html = "EndProjectionEN")]
            [QuantitySpecifications("20.0 mm")]
            public Quantity URBrace_GussetPlate_sB
            {
                // Each read goes to mConnection, so the value returned is whatever the connection
                // holds at that moment, including changes made elsewhere.
                get => mConnection.URBrace_GussetPlate_sB;
                set
                {
                    // When the incoming Quantity equals the stored one by Quantity's == operator,
                    // nothing is written and no notification is raised, so re-assigning the
                    // current value is a no-op.
                    if (mConnection.URBrace_GussetPlate_sB == value)
                        return;
                    mConnection.URBrace_GussetPlate_sB = value;
                    // The notification comes after the write, so anything that reads back through
                    // the getter in response sees the new value rather than the old one.
                    NotifyPropertiesChanged();    
                }
            }

            /// <summary>
            /// The expression body calls mConnection.IsActive again on every read, so visibility is
            /// never cached here and follows the connection's current state for this ID.
            /// </summary>
            [PropertyVisible((int)ConnectionPropertiesID.URBrace_GussetPlate_sB)]
            public bool IsVisibleURBrace_GussetPlate_sB => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBrace_GussetPlate_sB);

            /// <summary>
            /// Like the other Quantity properties, this one carries a QuantitySpecifications length
            /// string, here 6.0 mm, next to its Property attribute.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_tp, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_0000001C) 
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 2, Html = "WSPlateAS")]
            [QuantitySpecifications("6.0 mm")]
            public Quantity URBeamCnx_SP_tp
            {
                get => mConnection.URBeamCnx_SP_tp;
                set
                {
                    if (mConnection.URBeamCnx_SP_tp == value)
                        return;
                    mConnection.URBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionPropertiesID.URBeamCnx_SP_tp)]
            public bool IsVisibleURBeamCnx_SP_tp => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_tp);

            /// <summary>
            /// Material is a plain string. Its label key LABEL_SER_00000033 and Html key are also
            /// used by URBeamCnx_CA_Material further down; the two differ only in ID, backing field
            /// and OrderIndex.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_Material, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 3, Html = "MaterialAS-NZS")]
            public string URBeamCnx_SP_Material
            {
                get => mConnection.URBeamCnx_SP_Material;
                set
                {
                    // String == compares contents, so an equal string arriving as a different
                    // instance still returns early without notifying.
                    if (mConnection.URBeamCnx_SP_Material == value)
                        return;
                    mConnection.URBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();    
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_Material)]
            public bool IsVisibleURBeamCnx_SP_Material => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_Material);

            /// <summary>
            /// The bolt is stored as a string. The label key LABEL_SER_0000003A is reused by
            /// URBeamCnx_CA_SP_bolts_bolt, which has its own ID and backing field.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 4, Html = "BoltsAS")]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get => mConnection.URBeamCnx_SP_BP_bolts_bolt;
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt);

            /// <summary>
            /// The stored value is a HoleTypes enum but is exposed as int. Its values line up with
            /// the integer keys of URBeamCnx_SP_BP_bolts_bolt_HTList below.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_HT, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000177)  ,
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 5, Html = "HoleSlotAllCodes")]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum gives its underlying number. For example, a stored
                // HoleTypes whose value is 2 reads back as 2.
                get => Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // The stored enum is cast to int before comparing. If the field holds 2 and 2
                    // is chosen again, the setter returns here without writing.
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // The int is cast directly to HoleTypes, and the cast does not limit it to the
                    // four listed keys. Choosing key 3 when 1 is stored assigns (HoleTypes)3 and
                    // then notifies once.
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }

            }
            /// <summary>
            /// Because the property is expression-bodied, a new array is built on every read. Keys
            /// 0 through 3 are the integers the setter above casts to HoleTypes, each paired with a
            /// display string from ASStrings.
            /// </summary>
            [PropertyValues((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),

                };

            /// <summary>
            /// Hole-type visibility uses its own ID rather than the bolt's. mConnection.IsActive
            /// can therefore show or hide this row separately from the bolt row.
            /// </summary>
            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_HT)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_HT);

            /// <summary>
            /// Slot direction follows the same int-over-enum pattern as the hole type, but uses
            /// SlotDirection and a two-entry list.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_VertSlot, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000178), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    // The guard compares the casted stored enum with the incoming key.
                    // Re-selecting the key that is already stored ends here.
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    // Key 1 from the list below is stored as (SlotDirection)1 and then announced
                    // through NotifyPropertiesChanged.
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
                
            }
            /// <summary>
            /// Only keys 0 and 1 are offered. The same two keys and display strings appear again
            /// for URBeamCnx_CA_SP_bolts_bolt_VertSlot.
            /// </summary>
            [PropertyValues((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
                    new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
                };
            
            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_bolt_VertSlot);

            /// <summary>
            /// Row count is a plain int passed through as given. The setter applies no bounds, so
            /// zero or negative counts reach mConnection unchanged.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_nrow,
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000130), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 7, Html = "WSPlateAS")]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                get => mConnection.URBeamCnx_SP_BP_bolts_nrow;
                set
                {
                    // The integer equality guard means that setting the same row count twice, for
                    // example 3 and then 3, gives only one write and one notification.
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();    
                }
                 
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_nrow)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_nrow);

            /// <summary>
            /// Column count mirrors row count. It shares the Html key WSPlateAS with
            /// URBeamCnx_SP_tp and with the properties from nrow through URBeamCnx_SP_a.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_ncol, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000128),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 8, Html = "WSPlateAS")]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                get => mConnection.URBeamCnx_SP_BP_bolts_ncol;
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();    
                }
            }

            [PropertyVisible((int)ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_ncol)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol => mConnection.IsActive(
                (int)ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_ncol);

            /// <summary>
            /// Both spaH and spaV carry the length string 70.0 mm, as does URBeamCnx_SP_a further
            /// down.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaH, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_0000001D),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 9, Html = "WSPlateAS")]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                get => mConnection.URBeamCnx_SP_BP_bolts_spaH;
                set
                {
                    // Assigning 80.0 mm while 70.0 mm is stored passes this guard, writes the new
                    // Quantity and notifies once. Assigning a Quantity that == reports equal stops
                    // here.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();   
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaH)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaH);

            /// <summary>
            /// spaV has its own ID, backing field and visibility check, so a change to it writes
            /// nothing to spaH and the reverse is also true.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaV, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_0000001E),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 10, Html = "WSPlateAS")]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                get => mConnection.URBeamCnx_SP_BP_bolts_spaV;
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();   
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_bolts_spaV);

            /// <summary>
            /// Lev and Leh both carry 35.0 mm and follow the same guard, write and notify order as
            /// the spacings.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_Lev, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_0000001F),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 11, Html = "WSPlateAS")]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Lev
            {
                get => mConnection.URBeamCnx_SP_BP_Lev;
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Lev == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_BP_Lev)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_BP_Lev);

            /// <summary>
            /// Leh is independent of Lev. Each edge value is written only through its own setter
            /// and checked for visibility under its own ID.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_BP_Leh, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_00000020),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 12, Html = "WSPlateAS")]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URBeamCnx_SP_BP_Leh
            {
                get => mConnection.URBeamCnx_SP_BP_Leh;
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Leh == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionPropertiesID.URBeamCnx_SP_BP_Leh)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh => mConnection.IsActive(
                (int)ConnectionPropertiesID.URBeamCnx_SP_BP_Leh);

            /// <summary>
            /// URBeamCnx_SP_a carries 70.0 mm, the same string as the two spacings, but it is
            /// stored and shown separately from them.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_a, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_00000021),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 13, Html = "WSPlateAS")]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URBeamCnx_SP_a
            {
                get => mConnection.URBeamCnx_SP_a;
                set
                {
                    if (mConnection.URBeamCnx_SP_a == value)
                        return;
                    mConnection.URBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionPropertiesID.URBeamCnx_SP_a)]
            public bool IsVisibleURBeamCnx_SP_a => mConnection.IsActive(
                (int)ConnectionPropertiesID.URBeamCnx_SP_a);

            /// <summary>
            /// The weld is a string. Its Html key FilletWeldsAS is shared with the weld size below
            /// and with the DW weld pair that follows.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004B)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 14, Html = "FilletWeldsAS")]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                get => mConnection.URBeamCnx_SP_SP_welds_Weld;
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld);

            /// <summary>
            /// The weld size carries 3.0 mm, the same string as URBeamCnx_DW_BP_welds_Weld_Size,
            /// but it uses a different label key from that property.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld_Size, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAD_00000022),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 15, Html = "FilletWeldsAS")]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.URBeamCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();        
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld_Size)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_SP_welds_Weld_Size);

            /// <summary>
            /// Label LABEL_SER_00000174 and Html key ConnEccCBB are shared with
            /// URBeamCnx_CA_Eccentricity. The two values are still stored in separate fields on
            /// mConnection.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_SP_Eccentricity, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000174),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 16, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBeamCnx_SP_Eccentricity
            {
                get => mConnection.URBeamCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.URBeamCnx_SP_Eccentricity == value)
                        return;
                    mConnection.URBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_SP_Eccentricity)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_SP_Eccentricity);

            /// <summary>
            /// The DW weld pair has its own IDs and backing fields. It is therefore stored, guarded
            /// and shown independently of the SP weld pair above.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000138)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 17, Html = "FilletWeldsAS")]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get => mConnection.URBeamCnx_DW_BP_welds_Weld;
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld);

            /// <summary>
            /// The label key LABEL_SER_0000019D differs from the SP weld size's label, while the
            /// Html key and the 3.0 mm string match it.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld_Size, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000019D),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 18, Html = "FilletWeldsAS")]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URBeamCnx_DW_BP_welds_Weld_Size
            {
                get => mConnection.URBeamCnx_DW_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();        
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld_Size)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_DW_BP_welds_Weld_Size);

            #endregion

            #region CAAngles

            /// <summary>
            /// The CAAngles region starts at OrderIndex 19, continuing the numbering from the
            /// GussetPlate region. The angle is stored as a string with the same guard-then-notify
            /// setter.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_Angle, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000032),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 19, Html = "AnglesGussetAS")]
            public string URBeamCnx_CA_Angle
            {
                get => mConnection.URBeamCnx_CA_Angle;
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle == value)
                        return;
                    mConnection.URBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_Angle)]
            public bool IsVisibleURBeamCnx_CA_Angle => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_Angle);

            /// <summary>
            /// Same label and Html key as URBeamCnx_SP_Material, but bound to the CA material ID,
            /// so the two material properties never write each other's field here.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_Material, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 20, Html = "MaterialAS-NZS")]
            public string URBeamCnx_CA_Material
            {
                get => mConnection.URBeamCnx_CA_Material;
                set
                {
                    if (mConnection.URBeamCnx_CA_Material == value)
                        return;
                    mConnection.URBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();    
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_Material)]
            public bool IsVisibleURBeamCnx_CA_Material => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_Material);

            /// <summary>
            /// This is a bool property. Toggling true to false writes and notifies, while assigning
            /// the value already stored returns at the guard.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_LongSideOnSupport, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000019E), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 21, Html = "BraceLSOS")]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                get => mConnection.URBeamCnx_CA_LongSideOnSupport;
                set
                {
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.URBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_LongSideOnSupport)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_LongSideOnSupport);

            /// <summary>
            /// This eccentricity shares its label and Html key with URBeamCnx_SP_Eccentricity but
            /// has its own ID, visibility check and backing field.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_Eccentricity, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000174),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 22, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBeamCnx_CA_Eccentricity
            {
                get => mConnection.URBeamCnx_CA_Eccentricity;
                set
                {
                    if (mConnection.URBeamCnx_CA_Eccentricity == value)
                        return;
                    mConnection.URBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_Eccentricity)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_Eccentricity);

            #endregion

            #region Common for CA beams 
            
            /// <summary>
            /// The connection type is a ConnectionTypes enum exposed as int, like the hole types.
            /// Its list below offers only keys 1 and 2.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_WeldedToSupport, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000017D),
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS")]
            public int URBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 returns the enum's underlying number, so a stored value of 1
                // reads back as 1 and matches the first list entry.
                get => Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_WeldedToSupport == value)
                        return;
                    // An incoming 2 is stored as (ConnectionTypes)2. Key 0 does not appear in the
                    // list, but the cast accepts it, as it accepts any int.
                    mConnection.URBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array is built on each read, pairing keys 1 and 2 with their
            /// ASStrings display strings.
            /// </summary>
            [PropertyValues((int) ConnectionPropertiesID.URBeamCnx_CA_WeldedToSupport)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
                    new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C),
                };

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_WeldedToSupport)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_WeldedToSupport);

            /// <summary>
            /// The gage carries 125.0 mm. Its Html key BoltsGroupAS is used by no other property in
            /// this zone.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_Gage, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000176)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 24, Html = "BoltsGroupAS")]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URBeamCnx_CA_Gage
            {
                get => mConnection.URBeamCnx_CA_Gage;
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage == value)
                        return;
                    mConnection.URBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();        
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_Gage)]
            public bool IsVisibleURBeamCnx_CA_Gage => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_Gage);

            /// <summary>
            /// The CA bolt string uses the same label key as URBeamCnx_SP_BP_bolts_bolt, but it is
            /// written to its own field on mConnection.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt, 
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 25, Html = "BoltsAS")]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get => mConnection.URBeamCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt);
            
            /// <summary>
            /// Mirrors URBeamCnx_SP_BP_bolts_bolt_HT: the HoleTypes value is read through
            /// Convert.ToInt32 and written back with a direct cast after an int comparison.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_HT,
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000177)
                , typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes")]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    // Choosing key 0 when 3 is stored passes the guard, assigns (HoleTypes)0 and
                    // notifies once.
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same four keys and display strings as URBeamCnx_SP_BP_bolts_bolt_HTList, but a
            /// separate property tied to the CA hole-type ID, and a fresh array on each read.
            /// </summary>
            [PropertyValues((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),

                };

            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_HT)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_HT);

            /// <summary>
            /// Mirrors the SP slot direction, with SlotDirection values cast from and to int around
            /// the equality guard.
            /// </summary>
            [Property((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_VertSlot,
                nameof(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000178), 
                typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes")]
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
                
            }
            /// <summary>
            /// Offers the same keys 0 and 1 as the SP slot-direction list, built anew on every
            /// read.
            /// </summary>
            [PropertyValues((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
                    new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
                };
            
            /// <summary>
            /// Visibility for the CA slot direction is evaluated under its own ID, separately from
            /// the CA hole type and bolt rows.
            /// </summary>
            [PropertyVisible((int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_VertSlot)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(
                (int) ConnectionPropertiesID.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
            #endregion
        }
    }
}
