/*
 * Exposes one zone of the GPlateCBB connection to a property editor as twenty-five attributed
 * properties, ids 690 to 714. Each property reads from and writes to the shared mConnection
 * object. Three methods build article choice lists for ids 725, 728 and 737. For every id, the
 * Property attribute, an optional PropertyValues dropdown list and a PropertyVisible flag are
 * separate members tied together only by the same number, and visibility is asked of
 * mConnection.IsActive with that number on every read. Setters convert editor ints to the model's
 * enum types, skip writes that change nothing, and call NotifyPropertiesChanged after each real
 * write, so the view model keeps no property values of its own.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;
using LanguageStrings = ASConnectionDesign.LanguageStrings;
using System;
namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Regions And Zones
        partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel 
        {
            #region Article Contents
            /// <summary>
            /// Returns the choices for article id 725 by handing up to two criteria strings to the
            /// matching factory. The three article methods in this class share this shape and
            /// differ only in id, label key and factory field.
            /// </summary>
            [PropertyArticleItemsValues(725, "LABEL_SER_00000057", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null array selects the CreateCollection overload that takes no arguments.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                // With two or more entries only Criteria[0] and Criteria[1] are passed, so
                // {"A","B","C"} becomes CreateCollection("A","B") and the third entry is ignored.
                // With exactly one entry the single-argument overload is used. An empty array also
                // falls to the else branch, where Criteria[0] throws IndexOutOfRangeException, so
                // null, not an empty array, is the way to reach the no-argument call.
                if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Article list for id 728. Its label key LABEL_SER_0000003A is the same one shown for
            /// the bolt property 695, while the weld article ids 725 and 737 both use
            /// LABEL_SER_00000057.
            /// </summary>
            [PropertyArticleItemsValues(728, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same criteria rule as the list for id 725: null gives the no-argument call, two
                // or more entries pass the first two, one entry passes the first, and an empty
                // array throws.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Article list for id 737, built by a third factory field, with the same null, one,
            /// many and empty cases as id 725.
            /// </summary>
            [PropertyArticleItemsValues(737, "LABEL_SER_00000057", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Null again routes to the parameterless overload before any index is read, which
                // is why this check must stay ahead of the Length test.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }
            #endregion Article Contents

            #region Zone Properties
            /// <summary>
            /// Property ids in this zone run from 690 to 714, and OrderIndex equals the id minus
            /// 690, so this first property is 0 and id 714 is 24. A new entry needs its own id on
            /// its Property, PropertyValues and PropertyVisible attributes alike.
            /// </summary>
            [Property(690, 
            "LABEL_SER_0000019A", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 0, 
            Html = "BeamToColumnInterfaceConnector", 
            IsLeading = false)]
            public int LLColCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the key the
                // editor matches against LLColCnx_ClipTypeList. For example, a stored value of 3
                // lines up with the entry keyed 3.
                get { return Convert.ToInt32(mConnection.LLColCnx_ClipType); }
                set
                {
                    // The incoming int is cast to GussetConnectorType before comparing. The cast
                    // accepts any int, and this setter checks no range, so a value outside the
                    // list keys 0 to 4 reaches the model unchanged. Returning when equal keeps an
                    // unchanged selection from writing or notifying.
                    if (mConnection.LLColCnx_ClipType == (SteelFrameConnectionElements.GussetConnectorType)value)
                        return;
                    mConnection.LLColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // The notification is raised only after the model holds the new value and
                    // takes no property name, so any read it triggers already sees the update.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Paired with property 690 by id. The keys are the integers handed to the setter, and
            /// the labels come from ASStrings.
            /// </summary>
            [PropertyValues(690)]
            public DisplayedKeyValuePair< int >[] LLColCnx_ClipTypeList
            {
                // A fresh array is built on every get, in the key order listed here, from 0 to 4.
                get {  return new DisplayedKeyValuePair< int >[] 
                { 
                    new DisplayedKeyValuePair< int >(0, ASStrings.DROPDOWN_SER_0000002A),
                    new DisplayedKeyValuePair< int >(1, ASStrings.DROPDOWN_MAD_00000008),
                    new DisplayedKeyValuePair< int >(2, ASStrings.DROPDOWN_SER_00000068),
                    new DisplayedKeyValuePair< int >(3, ASStrings.DROPDOWN_SER_00000069),
                    new DisplayedKeyValuePair< int >(4, ASStrings.DROPDOWN_MAD_00000007)
                };}
            }
            /// <summary>
            /// Visibility is decided by the model for id 690, the same id as the Property
            /// attribute. The two IDs must agree for the editor to pair them.
            /// </summary>
            [PropertyVisible(690)]
            public bool IsVisibleLLColCnx_ClipType { get { return mConnection.IsActive(690); } }
            /// <summary>
            /// A length property. QuantitySpecifications carries 20.0 mm, and the Quantity value
            /// passes straight to and from the model with no conversion in this class.
            /// </summary>
            [Property(691, 
            "LABEL_SER_0000012A", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 1, 
            Html = "EndProjectionEN", 
            IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC
            {
                get { return mConnection.LLBrace_GussetPlate_sC; }
                set
                {
                    // Equality uses Quantity's own == operator. When it reports the values equal,
                    // neither the write nor the notification happens.
                    if (mConnection.LLBrace_GussetPlate_sC == value)
                        return;
                    mConnection.LLBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Reads IsActive(691) on each access, so visibility follows the model's state at the
            /// moment of the read rather than a stored flag.
            /// </summary>
            [PropertyVisible(691)]
            public bool IsVisibleLLBrace_GussetPlate_sC { get { return mConnection.IsActive(691); } }
            /// <summary>
            /// Dropdown for id 692 with two keys, 0 and 1, stored in the model as
            /// PlateComponentType.
            /// </summary>
            [Property(692, 
            "LABEL_SER_000000C1", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 2, 
            Html = "PlateComponentType", 
            IsLeading = false)]
            public int LLColCnx_SP_PlateType
            {
                get { return Convert.ToInt32(mConnection.LLColCnx_SP_PlateType); }
                set
                {
                    // Uses the same cast, compare, write and notify sequence as id 690, here
                    // against PlateComponentType.
                    if (mConnection.LLColCnx_SP_PlateType == (SteelFrameConnectionElements.PlateComponentType)value)
                        return;
                    mConnection.LLColCnx_SP_PlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(692)]
            public DisplayedKeyValuePair< int >[] LLColCnx_SP_PlateTypeList
            {
                // Only keys 0 and 1 are offered. An int outside them would still pass the setter's
                // cast.
                get {  return new DisplayedKeyValuePair< int >[] 
                {
                    new DisplayedKeyValuePair< int >(0, ASStrings.DROPDOWN_SER_00000043),
                    new DisplayedKeyValuePair< int >(1, ASStrings.DROPDOWN_SER_00000044)
                };}
            }
            [PropertyVisible(692)]
            public bool IsVisibleLLColCnx_SP_PlateType { get { return mConnection.IsActive(692); } }
            /// <summary>
            /// Length quantity for id 693 with a 6.0 mm specification. Like the other Quantity
            /// properties, it has no PropertyValues member.
            /// </summary>
            [Property(693, 
            "LABEL_MAD_0000001C", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 3, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_tp
            {
                get { return mConnection.LLColCnx_SP_tp; }
                set
                {
                    // The setter returns early on an equal Quantity, so re-entering the same value
                    // does not notify.
                    if (mConnection.LLColCnx_SP_tp == value)
                        return;
                    mConnection.LLColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(693)]
            public bool IsVisibleLLColCnx_SP_tp { get { return mConnection.IsActive(693); } }
            /// <summary>
            /// The material is a plain string. Id 711 below uses the same label key,
            /// LABEL_SER_00000033, and the same Html topic, MaterialAS-NZS, for a second material.
            /// </summary>
            [Property(694, 
            "LABEL_SER_00000033", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 4, 
            Html = "MaterialAS-NZS", 
            IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                get { return mConnection.LLColCnx_SP_Material; }
                set
                {
                    // String == compares ordinally and is case-sensitive, so changing only the
                    // letter case counts as a change and is written.
                    if (mConnection.LLColCnx_SP_Material == value)
                        return;
                    mConnection.LLColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility of the material field is decided per id, independently of the plate type
            /// chosen at 692 as far as this class goes.
            /// </summary>
            [PropertyVisible(694)]
            public bool IsVisibleLLColCnx_SP_Material { get { return mConnection.IsActive(694); } }
            /// <summary>
            /// The bolt is chosen by name as a string. Its choices come from the article lists for
            /// the matching IDs, not from a PropertyValues list.
            /// </summary>
            [Property(695, 
            "LABEL_SER_0000003A", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 5, 
            Html = "BoltsAS", 
            IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LLColCnx_SP_BP_bolts_bolt; }
                set
                {
                    // A null value equals only a stored null, so setting null over a stored name
                    // writes it and notifies.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(695)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(695); } }
            /// <summary>
            /// Hole type for the bolts, held as HoleTypes with four keys, 0 to 3. Ids 696 and 697
            /// share the Html topic HoleSlotAllCodes.
            /// </summary>
            [Property(696, 
            "LABEL_SER_00000177", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 6, 
            Html = "HoleSlotAllCodes", 
            IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_HT
            {
                // Returns the enum's underlying integer, so a stored HoleTypes value of 2 appears
                // as key 2 in the list below.
                get { return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // Comparison happens after the cast, so two ints that cast to the same
                    // HoleTypes value count as no change.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(696)]
            public DisplayedKeyValuePair< int >[] LLColCnx_SP_BP_bolts_bolt_HTList
            {
                // Keys 0 through 3 correspond one to one with the integers the setter casts to
                // HoleTypes.
                get {  return new DisplayedKeyValuePair< int >[] 
                {
                    new DisplayedKeyValuePair< int >(0, ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair< int >(1, ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair< int >(2, ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair< int >(3, ASStrings.DROPDOWN_SER_00000010)
                };}
            }
            [PropertyVisible(696)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(696); } }
            /// <summary>
            /// Slot direction for the same bolts, stored as SlotDirection from keys 0 and 1.
            /// </summary>
            [Property(697, 
            "LABEL_SER_00000178", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 7, 
            Html = "HoleSlotAllCodes", 
            IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Cast, compare, write and notify follow the same order as the other
                    // enum-backed setters.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(697)]
            public DisplayedKeyValuePair< int >[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                // Two entries only. The integers here are the values cast to SlotDirection.
                get {  return new DisplayedKeyValuePair< int >[] 
                {
                    new DisplayedKeyValuePair< int >(0, ASStrings.DROPDOWN_SER_0000005B),
                    new DisplayedKeyValuePair< int >(1, ASStrings.DROPDOWN_SER_0000005C)
                };}
            }
            [PropertyVisible(697)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(697); } }
            /// <summary>
            /// A plain int count passed through without a cast. Zero or negative values are written
            /// as given.
            /// </summary>
            [Property(698, 
            "LABEL_SER_00000130", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 8, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LLColCnx_SP_BP_bolts_nrow; }
                set
                {
                    // Equal counts return early, so re-entering the same count raises no
                    // notification.
                    if (mConnection.LLColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(698)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(698); } }
            /// <summary>
            /// Same pass-through int handling as LLColCnx_SP_BP_bolts_nrow. This class writes the
            /// two counts independently and does not relate them.
            /// </summary>
            [Property(699, 
            "LABEL_SER_00000128", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 9, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LLColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(699)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(699); } }
            /// <summary>
            /// Ids 700 and 701 both carry 70.0 mm specifications and share the WSPlateAS topic with
            /// the plate and bolt fields above.
            /// </summary>
            [Property(700, 
            "LABEL_MAD_0000001D", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 10, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LLColCnx_SP_BP_bolts_spaH; }
                set
                {
                    // The Quantity compare and write leave the value's unit as supplied, since
                    // nothing here converts it.
                    if (mConnection.LLColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(700)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(700); } }
            /// <summary>
            /// Second spacing, 70.0 mm like id 700. Each is written to its own model member and
            /// neither setter touches the other.
            /// </summary>
            [Property(701, 
            "LABEL_MAD_0000001E", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 11, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LLColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(701)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(701); } }
            /// <summary>
            /// Ids 702 and 703 both specify 35.0 mm, half the 70.0 mm of ids 700 and 701.
            /// </summary>
            [Property(702, 
            "LABEL_MAD_0000001F", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 12, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev
            {
                get { return mConnection.LLColCnx_SP_BP_Lev; }
                set
                {
                    // The early return on an equal value keeps repeated edits from notifying.
                    if (mConnection.LLColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LLColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(702)]
            public bool IsVisibleLLColCnx_SP_BP_Lev { get { return mConnection.IsActive(702); } }
            /// <summary>
            /// Same 35.0 mm specification and pass-through handling as id 702.
            /// </summary>
            [Property(703, 
            "LABEL_MAD_00000020", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 13, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Leh
            {
                get { return mConnection.LLColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LLColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(703)]
            public bool IsVisibleLLColCnx_SP_BP_Leh { get { return mConnection.IsActive(703); } }
            /// <summary>
            /// Id 704 specifies 70.0 mm and is the last of the WSPlateAS-topic fields in this zone.
            /// </summary>
            [Property(704, 
            "LABEL_MAD_00000021", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 14, 
            Html = "WSPlateAS", 
            IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_a
            {
                get { return mConnection.LLColCnx_SP_a; }
                set
                {
                    if (mConnection.LLColCnx_SP_a == value)
                        return;
                    mConnection.LLColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(704)]
            public bool IsVisibleLLColCnx_SP_a { get { return mConnection.IsActive(704); } }
            /// <summary>
            /// The weld is chosen by name as a string, with its size held separately as the
            /// Quantity at id 706. Each setter writes only its own member, so changing one never
            /// alters the other.
            /// </summary>
            [Property(705, 
            "LABEL_SER_0000004B", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 15, 
            Html = "FilletWeldsAS", 
            IsLeading = false)]
            public string LLColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LLColCnx_SP_SP_welds_Weld; }
                set
                {
                    // Ordinal string comparison decides whether the weld name changed.
                    if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LLColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(705)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(705); } }
            /// <summary>
            /// Size paired with the weld name at 705, with a 3.0 mm specification.
            /// </summary>
            [Property(706, 
            "LABEL_MAD_00000022", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 16, 
            Html = "FilletWeldsAS", 
            IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLColCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LLColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(706)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(706); } }
            /// <summary>
            /// Eccentricity ids 707 and 713 share the label key LABEL_SER_00000174, the Html topic
            /// ConnEccCBB and a 0.0 mm specification. In the attributes, only the id and OrderIndex
            /// differ.
            /// </summary>
            [Property(707, 
            "LABEL_SER_00000174", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 17, 
            Html = "ConnEccCBB", 
            IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_Eccentricity
            {
                get { return mConnection.LLColCnx_SP_Eccentricity; }
                set
                {
                    // A zero Quantity is an ordinary value here and is written like any other.
                    if (mConnection.LLColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LLColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(707)]
            public bool IsVisibleLLColCnx_SP_Eccentricity { get { return mConnection.IsActive(707); } }
            /// <summary>
            /// Second weld pair, with 708 as the name and 709 as the size, using the same split of
            /// a string and a Quantity as 705 and 706.
            /// </summary>
            [Property(708, 
            "LABEL_SER_00000138", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 18, 
            Html = "FilletWeldsAS", 
            IsLeading = false)]
            public string LLColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(708)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(708); } }
            /// <summary>
            /// Size for the weld at 708, also specified as 3.0 mm, and visible only when
            /// IsActive(709) holds.
            /// </summary>
            [Property(709, 
            "LABEL_SER_0000008F", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 19, 
            Html = "FilletWeldsAS", 
            IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(709)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(709); } }
            /// <summary>
            /// Angle chosen by name as a string, under the AnglesGussetAS topic.
            /// </summary>
            [Property(710, 
            "LABEL_SER_00000032", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 20, 
            Html = "AnglesGussetAS", 
            IsLeading = false)]
            public string LLColCnx_CA_Angle
            {
                get { return mConnection.LLColCnx_CA_Angle; }
                set
                {
                    // A changed angle name is stored as given. Nothing in this class checks it
                    // against a catalogue.
                    if (mConnection.LLColCnx_CA_Angle == value)
                        return;
                    mConnection.LLColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(710)]
            public bool IsVisibleLLColCnx_CA_Angle { get { return mConnection.IsActive(710); } }
            /// <summary>
            /// Second material field, reusing the label and Html topic of id 694 but stored in a
            /// separate model member.
            /// </summary>
            [Property(711, 
            "LABEL_SER_00000033", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 21, 
            Html = "MaterialAS-NZS", 
            IsLeading = false)]
            public string LLColCnx_CA_Material
            {
                get { return mConnection.LLColCnx_CA_Material; }
                set
                {
                    if (mConnection.LLColCnx_CA_Material == value)
                        return;
                    mConnection.LLColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(711)]
            public bool IsVisibleLLColCnx_CA_Material { get { return mConnection.IsActive(711); } }
            /// <summary>
            /// This is the only bool-typed Property in the zone. It has no PropertyValues list and
            /// no cast, and the early return compares the two bools directly.
            /// </summary>
            [Property(712, 
            "LABEL_SER_00000173", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 22, 
            Html = "BraceLSOS", 
            IsLeading = false)]
            public bool LLColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LLColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LLColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(712)]
            public bool IsVisibleLLColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(712); } }
            /// <summary>
            /// The setter mirrors id 707 but writes LLColCnx_CA_Eccentricity, so the two
            /// eccentricities never share a stored value.
            /// </summary>
            [Property(713, 
            "LABEL_SER_00000174", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 23, 
            Html = "ConnEccCBB", 
            IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_Eccentricity
            {
                get { return mConnection.LLColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LLColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LLColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(713)]
            public bool IsVisibleLLColCnx_CA_Eccentricity { get { return mConnection.IsActive(713); } }
            /// <summary>
            /// Keys start at 1, not 0: the list offers only 1 and 2, which the setter casts to
            /// ConnectionTypes. For example, choosing the second entry stores ConnectionTypes value
            /// 2.
            /// </summary>
            [Property(714, 
            "LABEL_SER_00000175", 
            typeof(LanguageStrings.ASStrings), 
            OrderIndex = 24, 
            Html = "BoltedWeldedAS-NZS", 
            IsLeading = false)]
            public int LLColCnx_CA_WeldedToSupport
            {
                // If the model holds a ConnectionTypes value other than 1 or 2, this getter still
                // returns its integer, and no entry in the list below carries that key.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport); }
                set
                {
                    // The cast happens on both sides of the check, so the comparison is between
                    // ConnectionTypes values, not raw ints.
                    if (mConnection.LLColCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;
                    mConnection.LLColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(714)]
            public DisplayedKeyValuePair< int >[] LLColCnx_CA_WeldedToSupportList
            {
                // Two entries keyed 1 and 2. A 0 entry would need a matching ConnectionTypes value
                // in the model.
                get {  return new DisplayedKeyValuePair< int >[] 
                {
                    new DisplayedKeyValuePair< int >(1, ASStrings.DROPDOWN_SER_0000000B),
                    new DisplayedKeyValuePair< int >(2, ASStrings.DROPDOWN_SER_0000000C)
                };}
            }
            /// <summary>
            /// Last id of the zone. IsActive(714) closes the run from 690 to 714 of per-id
            /// visibility checks.
            /// </summary>
            [PropertyVisible(714)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(714); } }
            #endregion Zone Properties
        }
        #endregion Regions And Zones
    }
}
