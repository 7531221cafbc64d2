/*
 * Exposes thirty connection settings, ids 828 to 857, to an attribute-driven property editor as
 * one zone of the GPlateCBB view model. Each value property reads and writes straight through to
 * the shared mConnection object. Its setter returns early when the new value equals the stored
 * one, so NotifyPropertiesChanged runs only after a real change. Every value has a companion
 * IsVisible property tagged with the same id that asks mConnection.IsActive for that id, so the
 * connection decides visibility. Enum-backed settings are exposed as int, with a matching list
 * property, tagged PropertyValuesAttribute with the same id, supplying key and label pairs.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using General.Core;
using System;
using System.Linq;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesignVM;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 828 ties this property to its visibility flag below and to
            /// mConnection.IsActive. OrderIndex climbs by one per property through this zone, from
            /// 34 here to 63 at id 857, so each id equals its OrderIndex plus 794 (828 = 34 + 794).
            /// Inserting a property without shifting the ones after it would break that pairing.
            /// </summary>
            [Property(828, "LABEL_SER_00000193", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 34,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity LRBrace_DC_Bolts_spaV { get { return mConnection.LRBrace_DC_Bolts_spaV; } set { if (mConnection.LRBrace_DC_Bolts_spaV == value) return; mConnection.LRBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Shares id 828 with the property above and has no setter; it re-queries the
            /// connection on every read, so it follows the connection's current state rather than a
            /// cached flag.
            /// </summary>
            [PropertyVisible(828)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV { get { return mConnection.IsActive(828); } }

            /// <summary>
            /// Label 00000194 is used again at id 854 for the claw edge distance; the two ids bind
            /// to different connection members, so each is edited and shown or hidden on its own.
            /// </summary>
            [Property(829, "LABEL_SER_00000194", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 35,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_DC_Leh { get { return mConnection.LRBrace_DC_Leh; } set { if (mConnection.LRBrace_DC_Leh == value) return; mConnection.LRBrace_DC_Leh = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility for id 829 comes only from the connection, read fresh each time.
            /// </summary>
            [PropertyVisible(829)]
            public bool IsVisibleLRBrace_DC_Leh { get { return mConnection.IsActive(829); } }

            /// <summary>
            /// Same early-return setter as its neighbours: assigning an equal Quantity writes
            /// nothing and raises no notification.
            /// </summary>
            [Property(830, "LABEL_SER_00000195", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 36,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_DC_Lev { get { return mConnection.LRBrace_DC_Lev; } set { if (mConnection.LRBrace_DC_Lev == value) return; mConnection.LRBrace_DC_Lev = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Read-only flag for id 830, evaluated by the connection on each access.
            /// </summary>
            [PropertyVisible(830)]
            public bool IsVisibleLRBrace_DC_Lev { get { return mConnection.IsActive(830); } }

            /// <summary>
            /// Grouped under TieRodBrace with ids 832 and 834 to 838. Its label 00000033 also heads
            /// the claw and splice material entries at ids 846 and 857, and only the id tells them
            /// apart.
            /// </summary>
            [Property(831, "LABEL_SER_00000033", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 37,
                IsLeading = false
            )]
            public string LRBrace_DC_TieRod_PlateMaterial { get { return mConnection.LRBrace_DC_TieRod_PlateMaterial; } set { if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return; mConnection.LRBrace_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 831; hiding this entry does not clear the stored material string.
            /// </summary>
            [PropertyVisible(831)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(831); } }

            /// <summary>
            /// Plate thickness for the tie rod, carried as a Quantity with the "10 mm"
            /// specification attached below.
            /// </summary>
            [Property(832, "LABEL_SER_0000021D", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 38,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("10 mm")]
            public Quantity LRBrace_DC_TieRod_PlateThickness { get { return mConnection.LRBrace_DC_TieRod_PlateThickness; } set { if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return; mConnection.LRBrace_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 832 is queried from the connection on each read.
            /// </summary>
            [PropertyVisible(832)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(832); } }

            /// <summary>
            /// Exposed as int rather than as the PlateComponentType enum, which matches the int
            /// keys that the list property below supplies for the same id 833.
            /// </summary>
            [Property(833, "LABEL_SER_000000C1", typeof(ASStrings),
                Html = "PlateComponentType",
                OrderIndex = 39,
                IsLeading = false)]
            public int LRBrace_DC_TieRod_PlateComponentType
            {
                // Converts the stored enum to its number on each read.
                get
                {
                    // Convert.ToInt32 on an enum yields its underlying numeric value, the same
                    // number the list below uses as the key for that member.
                    return Convert.ToInt32(mConnection.LRBrace_DC_TieRod_PlateComponentType);
                }
                // Incoming numbers are cast back to the enum before comparing and storing.
                set
                {
                    // Casting an int to an enum in C# does not check that a matching member
                    // exists, so any integer passes. The comparison only skips the write and the
                    // notification when the selection is unchanged.
                    if (mConnection.LRBrace_DC_TieRod_PlateComponentType == (PlateComponentType)value)
                        return;
                    // The value is written to the shared connection; this view model keeps no copy
                    // of it.
                    mConnection.LRBrace_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    // Reached only when the stored enum actually changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the selectable entries for id 833. Keys are enum values cast to int, and
            /// the labels come from the localized ASStrings resources.
            /// </summary>
            [PropertyValuesAttribute(833)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_TieRod_PlateComponentTypeList
            {
                // No caching: every read allocates the array again.
                get
                {
                    // Two entries, TopFlange then BottomFlange. Any other PlateComponentType
                    // number can still be set through the int setter, but it has no entry in this
                    // list.
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.BottomFlange,ASStrings.DROPDOWN_SER_00000044) };
                }
            }
            /// <summary>
            /// Visibility flag for the component type; the choices list above carries no flag of
            /// its own.
            /// </summary>
            [PropertyVisible(833)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateComponentType { get { return mConnection.IsActive(833); } }

            /// <summary>
            /// Setback of the tie rod, in the TieRodBrace group with a "20 mm" quantity
            /// specification.
            /// </summary>
            [Property(834, "LABEL_SER_0000021E", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 40,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("20 mm")]
            public Quantity LRBrace_DC_TieRod_Setback { get { return mConnection.LRBrace_DC_TieRod_Setback; } set { if (mConnection.LRBrace_DC_TieRod_Setback == value) return; mConnection.LRBrace_DC_TieRod_Setback = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Queried against id 834.
            /// </summary>
            [PropertyVisible(834)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback { get { return mConnection.IsActive(834); } }

            /// <summary>
            /// Weld is held as a free string and compared with ==, which for strings compares
            /// contents, so re-entering identical text is a no-op.
            /// </summary>
            [Property(835, "LABEL_SER_0000008E", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 41,
                IsLeading = false
            )]
            public string LRBrace_DC_TieRod_Weld { get { return mConnection.LRBrace_DC_TieRod_Weld; } set { if (mConnection.LRBrace_DC_TieRod_Weld == value) return; mConnection.LRBrace_DC_TieRod_Weld = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility follows id 835 in the connection.
            /// </summary>
            [PropertyVisible(835)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld { get { return mConnection.IsActive(835); } }

            /// <summary>
            /// Shares label 0000008F with id 843 further down; the Html group, TieRodBrace here and
            /// FilletWeldsAS there, separates them.
            /// </summary>
            [Property(836, "LABEL_SER_0000008F", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 42,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity LRBrace_DC_TieRod_WeldSize { get { return mConnection.LRBrace_DC_TieRod_WeldSize; } set { if (mConnection.LRBrace_DC_TieRod_WeldSize == value) return; mConnection.LRBrace_DC_TieRod_WeldSize = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 836 independently of id 843.
            /// </summary>
            [PropertyVisible(836)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive(836); } }

            /// <summary>
            /// Weld length for the tie rod, with a "200 mm" specification like the toe and heel
            /// lengths at ids 840 and 841.
            /// </summary>
            [Property(837, "LABEL_SER_0000021F", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 43,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("200 mm")]
            public Quantity LRBrace_DC_TieRod_WeldLength { get { return mConnection.LRBrace_DC_TieRod_WeldLength; } set { if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return; mConnection.LRBrace_DC_TieRod_WeldLength = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 837.
            /// </summary>
            [PropertyVisible(837)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(837); } }

            /// <summary>
            /// Weld clearance, the last TieRodBrace entry in this zone.
            /// </summary>
            [Property(838, "LABEL_SER_0000018E", typeof(ASStrings),
                Html = "TieRodBrace",
                OrderIndex = 44,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("5 mm")]
            public Quantity LRBrace_DC_TieRod_WeldClearance { get { return mConnection.LRBrace_DC_TieRod_WeldClearance; } set { if (mConnection.LRBrace_DC_TieRod_WeldClearance == value) return; mConnection.LRBrace_DC_TieRod_WeldClearance = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Queried against id 838.
            /// </summary>
            [PropertyVisible(838)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(838); } }

            /// <summary>
            /// The only property in this zone whose Property attribute sets no Html group name.
            /// </summary>
            [Property(839, "LABEL_SER_00000221", typeof(ASStrings),
                OrderIndex = 45,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("20 mm")]
            public Quantity LRBrace_FlattenedEndClearance { get { return mConnection.LRBrace_FlattenedEndClearance; } set { if (mConnection.LRBrace_FlattenedEndClearance == value) return; mConnection.LRBrace_FlattenedEndClearance = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 839 comes from the connection alone.
            /// </summary>
            [PropertyVisible(839)]
            public bool IsVisibleLRBrace_FlattenedEndClearance { get { return mConnection.IsActive(839); } }

            /// <summary>
            /// Toe length opens the FilletWeldsAS group, which runs through id 843.
            /// </summary>
            [Property(840, "LABEL_SER_00000196", typeof(ASStrings),
                Html = "FilletWeldsAS",
                OrderIndex = 46,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("200 mm")]
            public Quantity LRBrace_DC_Toe_L { get { return mConnection.LRBrace_DC_Toe_L; } set { if (mConnection.LRBrace_DC_Toe_L == value) return; mConnection.LRBrace_DC_Toe_L = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 840.
            /// </summary>
            [PropertyVisible(840)]
            public bool IsVisibleLRBrace_DC_Toe_L { get { return mConnection.IsActive(840); } }

            /// <summary>
            /// Heel length pairs with the toe length above; both carry "200 mm" and have
            /// independent setters, so changing one leaves the other as it is.
            /// </summary>
            [Property(841, "LABEL_SER_00000197", typeof(ASStrings),
                Html = "FilletWeldsAS",
                OrderIndex = 47,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("200 mm")]
            public Quantity LRBrace_DC_Heel_L { get { return mConnection.LRBrace_DC_Heel_L; } set { if (mConnection.LRBrace_DC_Heel_L == value) return; mConnection.LRBrace_DC_Heel_L = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 841.
            /// </summary>
            [PropertyVisible(841)]
            public bool IsVisibleLRBrace_DC_Heel_L { get { return mConnection.IsActive(841); } }

            /// <summary>
            /// Fillet weld held as a string, with the same equality short-circuit as the tie rod
            /// weld at id 835.
            /// </summary>
            [Property(842, "LABEL_SER_00000198", typeof(ASStrings),
                Html = "FilletWeldsAS",
                OrderIndex = 48,
                IsLeading = false
            )]
            public string LRBrace_DC_Weld { get { return mConnection.LRBrace_DC_Weld; } set { if (mConnection.LRBrace_DC_Weld == value) return; mConnection.LRBrace_DC_Weld = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 842.
            /// </summary>
            [PropertyVisible(842)]
            public bool IsVisibleLRBrace_DC_Weld { get { return mConnection.IsActive(842); } }


            /// <summary>
            /// This reuses the size label of property 836 under the fillet weld group. The two IDs
            /// stay separate so each can be shown or hidden on its own.
            /// </summary>
            [Property(843, "LABEL_SER_0000008F", typeof(ASStrings),
                Html = "FilletWeldsAS",
                OrderIndex = 49,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity LRBrace_DC_Weld_Size { get { return mConnection.LRBrace_DC_Weld_Size; } set { if (mConnection.LRBrace_DC_Weld_Size == value) return; mConnection.LRBrace_DC_Weld_Size = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Queried against id 843 only, so this entry can be hidden while the tie rod weld size
            /// at 836 stays visible.
            /// </summary>
            [PropertyVisible(843)]
            public bool IsVisibleLRBrace_DC_Weld_Size { get { return mConnection.IsActive(843); } }

            /// <summary>
            /// Its Html group name, GussetDistBetweenWeldAndPlateEnd, is used by no other property
            /// in this zone. It carries a "25 mm" specification.
            /// </summary>
            [Property(844, "LABEL_SER_00000199", typeof(ASStrings),
                Html = "GussetDistBetweenWeldAndPlateEnd",
                OrderIndex = 50,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("25 mm")]
            public Quantity LRBrace_DC_s { get { return mConnection.LRBrace_DC_s; } set { if (mConnection.LRBrace_DC_s == value) return; mConnection.LRBrace_DC_s = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 844.
            /// </summary>
            [PropertyVisible(844)]
            public bool IsVisibleLRBrace_DC_s { get { return mConnection.IsActive(844); } }

            /// <summary>
            /// Claw angle selection held as a string, opening the ClawAngles group that id 847 also
            /// uses.
            /// </summary>
            [Property(845, "LABEL_SER_00000032", typeof(ASStrings),
                Html = "ClawAngles",
                OrderIndex = 51,
                IsLeading = false
            )]
            public string LRBrace_Claw_Angle { get { return mConnection.LRBrace_Claw_Angle; } set { if (mConnection.LRBrace_Claw_Angle == value) return; mConnection.LRBrace_Claw_Angle = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 845.
            /// </summary>
            [PropertyVisible(845)]
            public bool IsVisibleLRBrace_Claw_Angle { get { return mConnection.IsActive(845); } }

            /// <summary>
            /// Claw material sits in the MaterialAS-NZS group, the same group and label as the
            /// splice material at id 857.
            /// </summary>
            [Property(846, "LABEL_SER_00000033", typeof(ASStrings),
                Html = "MaterialAS-NZS",
                OrderIndex = 52,
                IsLeading = false
            )]
            public string LRBrace_Claw_Material { get { return mConnection.LRBrace_Claw_Material; } set { if (mConnection.LRBrace_Claw_Material == value) return; mConnection.LRBrace_Claw_Material = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 846.
            /// </summary>
            [PropertyVisible(846)]
            public bool IsVisibleLRBrace_Claw_Material { get { return mConnection.IsActive(846); } }

            /// <summary>
            /// A plain bool with the same compare-then-write pattern, so setting it to its current
            /// value raises no notification.
            /// </summary>
            [Property(847, "LABEL_SER_00000228", typeof(ASStrings),
                Html = "ClawAngles",
                OrderIndex = 53,
                IsLeading = false
            )]
            public bool LRBrace_Claw_LSOGus { get { return mConnection.LRBrace_Claw_LSOGus; } set { if (mConnection.LRBrace_Claw_LSOGus == value) return; mConnection.LRBrace_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 847.
            /// </summary>
            [PropertyVisible(847)]
            public bool IsVisibleLRBrace_Claw_LSOGus { get { return mConnection.IsActive(847); } }

            /// <summary>
            /// Claw bolt choice held as a string; it starts the claw's BoltsGroupAS entries, which
            /// run to id 851 and resume at 854.
            /// </summary>
            [Property(848, "LABEL_SER_0000003A", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 54,
                IsLeading = false
            )]
            public string LRBrace_Claw_Bolts_bolt { get { return mConnection.LRBrace_Claw_Bolts_bolt; } set { if (mConnection.LRBrace_Claw_Bolts_bolt == value) return; mConnection.LRBrace_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 848.
            /// </summary>
            [PropertyVisible(848)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(848); } }

            /// <summary>
            /// Unlike the enum-backed ints, this maps directly onto an int member with no cast and
            /// no choices list, so any integer, including zero or a negative, is handed to the
            /// connection unchecked here.
            /// </summary>
            [Property(849, "LABEL_SER_00000191", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 55,
                IsLeading = false
            )]
            public int LRBrace_Claw_Bolts_nrow { get { return mConnection.LRBrace_Claw_Bolts_nrow; } set { if (mConnection.LRBrace_Claw_Bolts_nrow == value) return; mConnection.LRBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 849.
            /// </summary>
            [PropertyVisible(849)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(849); } }

            /// <summary>
            /// Claw gauge with a "100 mm" specification.
            /// </summary>
            [Property(850, "LABEL_SER_00000229", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 56,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("100 mm")]
            public Quantity LRBrace_Claw_Gage { get { return mConnection.LRBrace_Claw_Gage; } set { if (mConnection.LRBrace_Claw_Gage == value) return; mConnection.LRBrace_Claw_Gage = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 850.
            /// </summary>
            [PropertyVisible(850)]
            public bool IsVisibleLRBrace_Claw_Gage { get { return mConnection.IsActive(850); } }

            /// <summary>
            /// Vertical bolt spacing for the claw carries "70 mm", the same as the first property
            /// of this zone at id 828.
            /// </summary>
            [Property(851, "LABEL_SER_00000121", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 57,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity LRBrace_Claw_Bolts_spaV { get { return mConnection.LRBrace_Claw_Bolts_spaV; } set { if (mConnection.LRBrace_Claw_Bolts_spaV == value) return; mConnection.LRBrace_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 851.
            /// </summary>
            [PropertyVisible(851)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(851); } }

            /// <summary>
            /// Hole type exposed as int, following the same enum-to-int pattern as id 833, with its
            /// choices supplied by the list below.
            /// </summary>
            [Property(852, "LABEL_SER_00000177", typeof(ASStrings),
                Html = "HoleSlotAllCodes",
                OrderIndex = 58,
                IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Read side: the stored HoleTypes value becomes a number.
                get
                {
                    // Yields the underlying number of the stored HoleTypes value, matching the
                    // keys in the list below.
                    return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT);
                }
                // Write side: the int from the editor is cast back to HoleTypes.
                set
                {
                    // Any int casts to HoleTypes without validation; an equal value returns before
                    // anything is written.
                    if (mConnection.LRBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    // Writes through to the connection.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    // Runs only after a real change of hole type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Choices for id 852, rebuilt on every read.
            /// </summary>
            [PropertyValuesAttribute(852)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                // Returns a newly allocated array on each access.
                get
                {
                    // Four entries in this order: ShortSlot, LongSlot, NSL, Oversize. Each key is
                    // the enum value cast to int.
                    return new DisplayedKeyValuePair<int>[4]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.NSL,ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,ASStrings.DROPDOWN_SER_00000010) };
                }
            }
            /// <summary>
            /// Visibility of id 852; the list property has no visibility flag of its own.
            /// </summary>
            [PropertyVisible(852)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(852); } }


            /// <summary>
            /// Slot direction exposed as int, cast to and from SlotDirection like the hole type
            /// above.
            /// </summary>
            [Property(853, "LABEL_SER_00000178", typeof(ASStrings),
                Html = "HoleSlotAllCodes",
                OrderIndex = 59,
                IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // Read side for the slot direction.
                get
                {
                    // Converts the stored SlotDirection to its underlying number.
                    return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot);
                }
                // Write side: casts the editor's int to SlotDirection.
                set
                {
                    // Unchecked enum cast followed by the equality short-circuit.
                    if (mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    // Stored on the connection.
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Runs only when the direction changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the entries for id 853.
            /// </summary>
            [PropertyValuesAttribute(853)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                // Builds the list anew on each read.
                get
                {
                    // Builds a two-element array; the keys come from SlotDirection cast to int,
                    // and the labels are 0000005C then 0000005B.
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,ASStrings.DROPDOWN_SER_0000005B) };
                }
            }
            /// <summary>
            /// Visibility of id 853.
            /// </summary>
            [PropertyVisible(853)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(853); } }

            /// <summary>
            /// Claw edge distance reusing label 00000194 from id 829, with the same "40 mm"
            /// specification.
            /// </summary>
            [Property(854, "LABEL_SER_00000194", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 60,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_Claw_Leh { get { return mConnection.LRBrace_Claw_Leh; } set { if (mConnection.LRBrace_Claw_Leh == value) return; mConnection.LRBrace_Claw_Leh = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 854.
            /// </summary>
            [PropertyVisible(854)]
            public bool IsVisibleLRBrace_Claw_Leh { get { return mConnection.IsActive(854); } }

            /// <summary>
            /// Second claw edge distance, under its own label 0000022A.
            /// </summary>
            [Property(855, "LABEL_SER_0000022A", typeof(ASStrings),
                Html = "BoltsGroupAS",
                OrderIndex = 61,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity LRBrace_Claw_Lev { get { return mConnection.LRBrace_Claw_Lev; } set { if (mConnection.LRBrace_Claw_Lev == value) return; mConnection.LRBrace_Claw_Lev = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 855.
            /// </summary>
            [PropertyVisible(855)]
            public bool IsVisibleLRBrace_Claw_Lev { get { return mConnection.IsActive(855); } }

            /// <summary>
            /// Eccentricity with a "0.0 mm" specification. ConnEccCBB is its own Html group and no
            /// other property in this zone uses it.
            /// </summary>
            [Property(856, "LABEL_SER_00000174", typeof(ASStrings),
                Html = "ConnEccCBB",
                OrderIndex = 62,
                IsLeading = false
            )]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity LRBrace_Claw_Ecc { get { return mConnection.LRBrace_Claw_Ecc; } set { if (mConnection.LRBrace_Claw_Ecc == value) return; mConnection.LRBrace_Claw_Ecc = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Tracks id 856.
            /// </summary>
            [PropertyVisible(856)]
            public bool IsVisibleLRBrace_Claw_Ecc { get { return mConnection.IsActive(856); } }
            
            /// <summary>
            /// Last property of the zone, id 857 at OrderIndex 63, sharing the MaterialAS-NZS group
            /// and label 00000033 with the claw material.
            /// </summary>
            [Property(857, "LABEL_SER_00000033", typeof(ASStrings),
                Html = "MaterialAS-NZS",
                OrderIndex = 63,
                IsLeading = false
            )]
            public string LRBrace_Splice_Material { get { return mConnection.LRBrace_Splice_Material; } set { if (mConnection.LRBrace_Splice_Material == value) return; mConnection.LRBrace_Splice_Material = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of id 857, the final flag queried from the connection in this zone.
            /// </summary>
            [PropertyVisible(857)]
            public bool IsVisibleLRBrace_Splice_Material { get { return mConnection.IsActive(857); } }
        }
    }
}
