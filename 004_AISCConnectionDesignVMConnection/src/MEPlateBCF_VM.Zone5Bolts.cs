/*
 * Presents a block of moment end plate connection inputs to an attribute-driven property editor,
 * as a zone view model nested inside MEPlateBCF_VM. The inputs are haunch welds, the bolt, bolt
 * columns and spacings, edge distances, column plate hole settings, and the inner and outer bolt
 * rows. Every getter reads straight from mConnection, and every setter returns early when the
 * value is unchanged; otherwise it writes to mConnection and then calls NotifyPropertiesChanged.
 * Each editable property has a Property attribute with a numeric id, and members tagged
 * PropertyVisible or PropertyValues with the same id supply its visibility flag and its dropdown
 * choices. Visibility is asked of mConnection.IsActive with a MEPlateBCF.Properties member cast to
 * int, so the connection decides which fields show. Dropdown-backed values travel through the
 * editor as ints and are converted to and from the connection's own types in the accessors.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Runtime.CompilerServices;

namespace AISCConnectionDesignVM.Connections
{
    public partial class MEPlateBCF_VM : IConnectionViewModel
    {
        private partial class MEPlateBCF_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Property ids run from 73 to 98 in this zone, and OrderIndex runs from 16 to 41
            /// alongside them one-for-one. The PropertyVisible and PropertyValues members are tied
            /// to a property only through the shared id, so an inserted field needs a fresh id on
            /// all its attributes and should keep both sequences in step.
            /// </summary>
            [Property(73, "LABEL_SCR_000001D3", typeof(AISCStrings), IsLeading = false, OrderIndex = 16, Html = "MomentEndPlateWeldingAISC")]
            public string HaunchFlangeWeld
            {
                get
                {
                    // Nothing is cached in the view model. The editor therefore always sees the
                    // connection's current value, including values that mConnection changed on its
                    // own.
                    return mConnection.HaunchFlangeWeld;
                }

                set
                {
                    // With this guard, assigning the value already held neither writes to
                    // mConnection nor raises a notification. String == is ordinal and
                    // case-sensitive, so a change of letter case alone counts as a change, and
                    // null only matches a stored null.
                    if (mConnection.HaunchFlangeWeld == value)
                    {
                        return;
                    }

                    mConnection.HaunchFlangeWeld = value;
                    // The notification is raised after the connection already holds the new value.
                    // Any member read in response, such as the IsVisible getters, therefore sees
                    // the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is recomputed on every read by asking mConnection.IsActive with the matching
            /// MEPlateBCF.Properties entry cast to int. A change to one input can therefore show or
            /// hide this field without any code in this class.
            /// </summary>
            [PropertyVisible(73)]
            public bool IsVisibleHaunchFlangeWeld => mConnection.IsActive((int)MEPlateBCF.Properties.HaunchFlangeWeld);

            /// <summary>
            /// The weld value is an int that is compared and stored as given. The view model does
            /// no range check, so zero or negative numbers reach mConnection unchanged.
            /// </summary>
            [Property(74, "LABEL_SCR_000001D4", typeof(AISCStrings), IsLeading = false, OrderIndex = 17, Html = "MomentEndPlateWeldingAISC")]
            public int HaunchFlangeWeldD
            {
                get
                {
                    return mConnection.HaunchFlangeWeldD;
                }

                set
                {
                    if (mConnection.HaunchFlangeWeldD == value)
                    {
                        return;
                    }

                    // The raw int is stored directly, and no conversion is applied the way the
                    // dropdown-backed fields convert theirs.
                    mConnection.HaunchFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(74)]
            public bool IsVisibleHaunchFlangeWeldD => mConnection.IsActive((int)MEPlateBCF.Properties.HaunchFlangeWeldD);

            /// <summary>
            /// This property follows the same read-through and guard pattern as HaunchFlangeWeld,
            /// against its own member of mConnection and its own visibility entry.
            /// </summary>
            [Property(75, "LABEL_SCR_000001D5", typeof(AISCStrings), IsLeading = false, OrderIndex = 18, Html = "MomentEndPlateWeldingAISC")]
            public string HaunchToBeamWeld
            {
                get
                {
                    return mConnection.HaunchToBeamWeld;
                }

                set
                {
                    if (mConnection.HaunchToBeamWeld == value)
                    {
                        return;
                    }

                    mConnection.HaunchToBeamWeld = value;

                    // The write to the connection comes before the notification for the same
                    // reason as in the other setters: listeners must read the new value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(75)]
            public bool IsVisibleHaunchToBeamWeld => mConnection.IsActive((int)MEPlateBCF.Properties.HaunchToBeamWeld);

            /// <summary>
            /// This integer companion to HaunchToBeamWeld is stored and compared exactly like
            /// HaunchFlangeWeldD, without conversion or limits.
            /// </summary>
            [Property(76, "LABEL_SCR_000001D6", typeof(AISCStrings), IsLeading = false, OrderIndex = 19, Html = "MomentEndPlateWeldingAISC")]
            public int HaunchToBeamWeldD
            {
                get
                {
                    return mConnection.HaunchToBeamWeldD;
                }

                set
                {
                    if (mConnection.HaunchToBeamWeldD == value)
                    {
                        return;
                    }

                    mConnection.HaunchToBeamWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(76)]
            public bool IsVisibleHaunchToBeamWeldD => mConnection.IsActive((int)MEPlateBCF.Properties.HaunchToBeamWeldD);

            /// <summary>
            /// The bolt is held as a string and compared with ordinal string equality, like the
            /// weld fields.
            /// </summary>
            [Property(77, "LABEL_SCR_0000007F", typeof(AISCStrings), IsLeading = false, OrderIndex = 20, Html = "Bolt")]
            public string Bolt
            {
                get
                {
                    return mConnection.Bolt;
                }

                set
                {
                    if (mConnection.Bolt == value)
                    {
                        return;
                    }

                    mConnection.Bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The Bolt field's visibility follows the activity of
            /// MEPlateBCF.Properties.WBoltDiameter, not an entry named after Bolt. It therefore
            /// appears and hides exactly when IsActive reports that diameter entry as active.
            /// </summary>
            [PropertyVisible(77)]
            public bool IsVisibleBolt => mConnection.IsActive((int)MEPlateBCF.Properties.WBoltDiameter);

            /// <summary>
            /// The getter passes the stored value through Convert.ToInt32, while the setter
            /// compares it with value and assigns value directly. The stored member must therefore
            /// accept an int and compare with one.
            /// </summary>
            [Property(78, "LABEL_MAR_0000005C", typeof(AISCStrings), IsLeading = false, OrderIndex = 21, Html = "BoltColumnConfig")]
            public int BoltColumns
            {
                get
                {
                    return Convert.ToInt32(mConnection.BoltColumns);
                }

                set
                {
                    if (mConnection.BoltColumns == value)
                    {
                        return;
                    }

                    mConnection.BoltColumns = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two keys are offered: MEPlateBCF.NumCols.Two and NumCols.Four cast to int.
            /// These ints are the values the editor hands to BoltColumns. The expression body
            /// builds a new array on every read.
            /// </summary>
            [PropertyValues(78)]
            public DisplayedKeyValuePair<int>[] BoltColumnsList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumCols.Two, AISCStrings.DROPDOWN_JOA_000000A2),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumCols.Four, AISCStrings.DROPDOWN_JOA_000000A4)
            };

            /// <summary>
            /// The visibility entry is NumCols, not a name matching BoltColumns.
            /// </summary>
            [PropertyVisible(78)]
            public bool IsVisibleBoltColumns => mConnection.IsActive((int)MEPlateBCF.Properties.NumCols);

            /// <summary>
            /// Unlike its neighbours, SpaH2 has no Html setting on its Property attribute. Like the
            /// other lengths in this zone, its QuantitySpecifications text is given in inches.
            /// </summary>
            [Property(79, "LABEL_MAR_00000066", typeof(AISCStrings), IsLeading = false, OrderIndex = 22)]
            [QuantitySpecifications("2 in")]
            public Quantity SpaH2
            {
                get
                {
                    return mConnection.SpaH2;
                }

                set
                {
                    if (mConnection.SpaH2 == value)
                    {
                        return;
                    }

                    mConnection.SpaH2 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility entries here use names that differ from the properties. SpaH2 checks
            /// SpacingH2, SpaH checks SpacingH, SpaV checks SpacingV, Lev checks EdgeDistanceV and
            /// Leh checks EdgeDistanceH.
            /// </summary>
            [PropertyVisible(79)]
            public bool IsVisibleSpaH2 => mConnection.IsActive((int)MEPlateBCF.Properties.SpacingH2);

            /// <summary>
            /// SpaH, SpaV, Lev and Leh are independent Quantity members of mConnection, each with
            /// its own specification text. The view model enforces no relation between them, so any
            /// consistency between spacings and edge distances is up to mConnection.
            /// </summary>
            [Property(80, "LABEL_MAR_00000067", typeof(AISCStrings), IsLeading = false, OrderIndex = 23, Html = "MomentEndPlateBoltDistancesAISC")]
            [QuantitySpecifications("5.5 in")]
            public Quantity SpaH
            {
                get
                {
                    return mConnection.SpaH;
                }

                set
                {
                    // The skip depends on how == is defined for Quantity. When it reports a match,
                    // neither the write nor the notification happens.
                    if (mConnection.SpaH == value)
                    {
                        return;
                    }

                    mConnection.SpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(80)]
            public bool IsVisibleSpaH => mConnection.IsActive((int)MEPlateBCF.Properties.SpacingH);

            /// <summary>
            /// The Html value switches between MomentEndPlateBoltsAISC and
            /// MomentEndPlateBoltDistancesAISC across these length fields, independent of their
            /// order.
            /// </summary>
            [Property(81, "LABEL_SCR_0000027B", typeof(AISCStrings), IsLeading = false, OrderIndex = 24, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("2.5 in")]
            public Quantity SpaV
            {
                get
                {
                    return mConnection.SpaV;
                }

                set
                {
                    if (mConnection.SpaV == value)
                    {
                        return;
                    }

                    mConnection.SpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(81)]
            public bool IsVisibleSpaV => mConnection.IsActive((int)MEPlateBCF.Properties.SpacingV);

            [Property(82, "LABEL_SCR_00000084", typeof(AISCStrings), IsLeading = false, OrderIndex = 25, Html = "MomentEndPlateBoltDistancesAISC")]
            [QuantitySpecifications("1.75 in")]
            public Quantity Lev
            {
                get
                {
                    return mConnection.Lev;
                }

                set
                {
                    if (mConnection.Lev == value)
                    {
                        return;
                    }

                    mConnection.Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public bool IsVisibleLev => mConnection.IsActive((int)MEPlateBCF.Properties.EdgeDistanceV);

            [Property(83, "LABEL_SCR_00000085", typeof(AISCStrings), IsLeading = false, OrderIndex = 26, Html = "MomentEndPlateBoltDistancesAISC")]
            [QuantitySpecifications("1.25 in")]
            public Quantity Leh
            {
                get
                {
                    return mConnection.Leh;
                }

                set
                {
                    if (mConnection.Leh == value)
                    {
                        return;
                    }

                    mConnection.Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(83)]
            public bool IsVisibleLeh => mConnection.IsActive((int)MEPlateBCF.Properties.EdgeDistanceH);

            /// <summary>
            /// The inside and outside flange distances share the specification text "1.625 in", but
            /// they are separate stored values with separate visibility entries. Setting one here
            /// never touches the other.
            /// </summary>
            [Property(84, "LABEL_SCR_0000027C", typeof(AISCStrings), IsLeading = false, OrderIndex = 27, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("1.625 in")]
            public Quantity BoltsBeamFlangeDistanceInside
            {
                get
                {
                    return mConnection.BoltsBeamFlangeDistanceInside;
                }

                set
                {
                    if (mConnection.BoltsBeamFlangeDistanceInside == value)
                    {
                        return;
                    }

                    mConnection.BoltsBeamFlangeDistanceInside = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(84)]
            public bool IsVisibleBoltsBeamFlangeDistanceInside => mConnection.IsActive((int)MEPlateBCF.Properties.BoltsBeamFlangeDistanceInside);

            [Property(85, "LABEL_SCR_0000027D", typeof(AISCStrings), IsLeading = false, OrderIndex = 28, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("1.625 in")]
            public Quantity BoltsBeamFlangeDistanceOutside
            {
                get
                {
                    return mConnection.BoltsBeamFlangeDistanceOutside;
                }

                set
                {
                    if (mConnection.BoltsBeamFlangeDistanceOutside == value)
                    {
                        return;
                    }

                    mConnection.BoltsBeamFlangeDistanceOutside = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(85)]
            public bool IsVisibleBoltsBeamFlangeDistanceOutside => mConnection.IsActive((int)MEPlateBCF.Properties.BoltsBeamFlangeDistanceOutside);

            /// <summary>
            /// The hole type is shown to the editor as an int, but mConnection stores it as
            /// HoleTypes. The getter converts it with Convert.ToInt32 and the setter casts it back.
            /// </summary>
            [Property(86, "LABEL_SCR_00000091", typeof(AISCStrings), IsLeading = false, OrderIndex = 29, Html = "HoleSlotAllCodes")]
            public int ColumnPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ColumnPlateBoltsBoltHT);
                }

                set
                {
                    // The stored enum is cast to int so it can be compared with the editor's int.
                    // For example, picking the entry keyed (int)HoleTypes.Oversize while Oversize
                    // is already stored returns early.
                    if ((int)mConnection.ColumnPlateBoltsBoltHT == value)
                    {
                        return;
                    }

                    // An int-to-enum cast accepts any int, not only the four keys listed below.
                    // The dropdown list is what narrows the choices the editor offers.
                    mConnection.ColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The four keys are the HoleTypes members Standard, Oversize, ShortSlot and LongSlot,
            /// each cast to int. Their display text comes from AISCStrings, and each read builds a
            /// fresh array.
            /// </summary>
            [PropertyValues(86)]
            public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltHTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
            };

            [PropertyVisible(86)]
            public bool IsVisibleColumnPlateBoltsBoltHT => mConnection.IsActive((int)MEPlateBCF.Properties.ColumnPlateBoltsBoltHT);

            /// <summary>
            /// The slot direction uses the same int-to-enum round trip as ColumnPlateBoltsBoltHT,
            /// but with SlotDirection as the stored type.
            /// </summary>
            [Property(87, "LABEL_SCR_00000092", typeof(AISCStrings), IsLeading = false, OrderIndex = 30, Html = "HoleSlotAllCodes")]
            public int ColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ColumnPlateBoltsBoltVertSlot);
                }

                set
                {
                    if ((int)mConnection.ColumnPlateBoltsBoltVertSlot == value)
                    {
                        return;
                    }

                    // As with HoleTypes, the cast takes any int; the two-entry list below is what
                    // offers only Vertical and Horizontal.
                    mConnection.ColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(87)]
            public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltVertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000089),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_0000008A)
            };

            /// <summary>
            /// Visibility for the slot direction is independent of the hole type field above. Any
            /// tie between them, such as showing slots only for slotted holes, would have to come
            /// from IsActive.
            /// </summary>
            [PropertyVisible(87)]
            public bool IsVisibleColumnPlateBoltsBoltVertSlot => mConnection.IsActive((int)MEPlateBCF.Properties.ColumnPlateBoltsBoltVertSlot);

            /// <summary>
            /// The plate thickness is an inch Quantity, stored and compared like the other lengths.
            /// </summary>
            [Property(88, "LABEL_SCR_000000D8", typeof(AISCStrings), IsLeading = false, OrderIndex = 31, Html = "Extended_end_plate")]
            [QuantitySpecifications("0.5 in")]
            public Quantity ColEndPlateTp
            {
                get
                {
                    return mConnection.ColEndPlateTp;
                }

                set
                {
                    if (mConnection.ColEndPlateTp == value)
                    {
                        return;
                    }

                    mConnection.ColEndPlateTp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleColEndPlateTp => mConnection.IsActive((int)MEPlateBCF.Properties.ColEndPlateTp);

            /// <summary>
            /// The column weld is a string with the same ordinal equality guard as the other weld
            /// fields.
            /// </summary>
            [Property(89, "LABEL_SCR_000001EF", typeof(AISCStrings), IsLeading = false, OrderIndex = 32, Html = "Extended_end_plate")]
            public string ColumnWeld
            {
                get
                {
                    return mConnection.ColumnWeld;
                }

                set
                {
                    if (mConnection.ColumnWeld == value)
                    {
                        return;
                    }

                    mConnection.ColumnWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(89)]
            public bool IsVisibleColumnWeld => mConnection.IsActive((int)MEPlateBCF.Properties.ColumnWeld);

            /// <summary>
            /// The outer top bolt distance is a plain Quantity read-through. Its visibility entry
            /// has the same name as the property.
            /// </summary>
            [Property(90, "LABEL_SCR_0000027E", typeof(AISCStrings), IsLeading = false, OrderIndex = 33, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("1.5 in")]
            public Quantity OuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.OuterTopBoltBeamFlangeDistance;
                }

                set
                {
                    if (mConnection.OuterTopBoltBeamFlangeDistance == value)
                    {
                        return;
                    }

                    mConnection.OuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleOuterTopBoltBeamFlangeDistance => mConnection.IsActive((int)MEPlateBCF.Properties.OuterTopBoltBeamFlangeDistance);

            /// <summary>
            /// InnerTopBoltRow, InnerTopBoltRowFlushed, InnerBottomBoltRow and
            /// InnerBottomBoltRowFlushed all use the same label key. Only their Property ids,
            /// OrderIndex values, stored members and visibility entries tell them apart.
            /// </summary>
            [Property(91, "LABEL_SCR_000001D8", typeof(AISCStrings), IsLeading = false, OrderIndex = 34, Html = "MomentEndPlateBoltsAISC")]
            public int InnerTopBoltRow
            {
                get
                {
                    return Convert.ToInt32(mConnection.InnerTopBoltRow);
                }

                set
                {
                    // Like BoltColumns, the stored row count is compared and assigned as an int.
                    // Convert.ToInt32 is applied only on the way out.
                    if (mConnection.InnerTopBoltRow == value)
                    {
                        return;
                    }

                    mConnection.InnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are MEPlateBCF.NumRows.One through Four cast to int. The same four-entry
            /// list is repeated for every row-count field in this zone, and each read builds a new
            /// array.
            /// </summary>
            [PropertyValues(91)]
            public DisplayedKeyValuePair<int>[] InnerTopBoltRowList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.One, AISCStrings.DROPDOWN_JOA_000000A1),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Two, AISCStrings.DROPDOWN_JOA_000000A2),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Three, AISCStrings.DROPDOWN_JOA_000000A3),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Four, AISCStrings.DROPDOWN_JOA_000000A4)
            };

            [PropertyVisible(91)]
            public bool IsVisibleInnerTopBoltRow => mConnection.IsActive((int)MEPlateBCF.Properties.InnerTopBoltRow);

            /// <summary>
            /// The flushed variant keeps its own stored count and visibility entry. Setting it
            /// leaves InnerTopBoltRow unchanged in this class.
            /// </summary>
            [Property(92, "LABEL_SCR_000001D8", typeof(AISCStrings), IsLeading = false, OrderIndex = 35, Html = "MomentEndPlateBoltsAISC")]
            public int InnerTopBoltRowFlushed
            {
                get
                {
                    return Convert.ToInt32(mConnection.InnerTopBoltRowFlushed);
                }

                set
                {
                    if (mConnection.InnerTopBoltRowFlushed == value)
                    {
                        return;
                    }

                    mConnection.InnerTopBoltRowFlushed = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list is identical to InnerTopBoltRowList, so both fields offer the same range
            /// of one to four rows.
            /// </summary>
            [PropertyValues(92)]
            public DisplayedKeyValuePair<int>[] InnerTopBoltRowFlushedList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.One, AISCStrings.DROPDOWN_JOA_000000A1),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Two, AISCStrings.DROPDOWN_JOA_000000A2),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Three, AISCStrings.DROPDOWN_JOA_000000A3),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Four, AISCStrings.DROPDOWN_JOA_000000A4)
            };

            [PropertyVisible(92)]
            public bool IsVisibleInnerTopBoltRowFlushed => mConnection.IsActive((int)MEPlateBCF.Properties.InnerTopBoltRowFlushed);

            /// <summary>
            /// The inner top distance and spacing are plain Quantity read-throughs with their own
            /// visibility entries. The view model does not relate them to the chosen row count.
            /// </summary>
            [Property(93, "LABEL_SCR_0000027F", typeof(AISCStrings), IsLeading = false, OrderIndex = 36, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("2.5 in")]
            public Quantity InnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.InnerTopBoltBeamFlangeDistance;
                }

                set
                {
                    if (mConnection.InnerTopBoltBeamFlangeDistance == value)
                    {
                        return;
                    }

                    mConnection.InnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleInnerTopBoltBeamFlangeDistance => mConnection.IsActive((int)MEPlateBCF.Properties.InnerTopBoltBeamFlangeDistance);

            /// <summary>
            /// The specification text is "1.5 in", while InnerBottomBoltSpaV uses "2.5 in". The top
            /// and bottom spacings are separate values with separate specification text.
            /// </summary>
            [Property(94, "LABEL_SCR_00000280", typeof(AISCStrings), IsLeading = false, OrderIndex = 37, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("1.5 in")]
            public Quantity InnerTopBoltSpaV
            {
                get
                {
                    return mConnection.InnerTopBoltSpaV;
                }

                set
                {
                    if (mConnection.InnerTopBoltSpaV == value)
                    {
                        return;
                    }

                    mConnection.InnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleInnerTopBoltSpaV => mConnection.IsActive((int)MEPlateBCF.Properties.InnerTopBoltSpaV);

            /// <summary>
            /// The bottom row count mirrors InnerTopBoltRow: it uses the same label key, the same
            /// NumRows keys and the same int handling, against a separate stored member.
            /// </summary>
            [Property(95, "LABEL_SCR_000001D8", typeof(AISCStrings), IsLeading = false, OrderIndex = 38, Html = "MomentEndPlateBoltsAISC")]
            public int InnerBottomBoltRow
            {
                get
                {
                    return Convert.ToInt32(mConnection.InnerBottomBoltRow);
                }

                set
                {
                    if (mConnection.InnerBottomBoltRow == value)
                    {
                        return;
                    }

                    mConnection.InnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(95)]
            public DisplayedKeyValuePair<int>[] InnerBottomBoltRowList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.One, AISCStrings.DROPDOWN_JOA_000000A1),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Two, AISCStrings.DROPDOWN_JOA_000000A2),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Three, AISCStrings.DROPDOWN_JOA_000000A3),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Four, AISCStrings.DROPDOWN_JOA_000000A4)
            };

            [PropertyVisible(95)]
            public bool IsVisibleInnerBottomBoltRow => mConnection.IsActive((int)MEPlateBCF.Properties.InnerBottomBoltRow);

            /// <summary>
            /// This bottom flushed count follows the same pattern as the top flushed count, with
            /// its own id 96 and its own visibility entry.
            /// </summary>
            [Property(96, "LABEL_SCR_000001D8", typeof(AISCStrings), IsLeading = false, OrderIndex = 39, Html = "MomentEndPlateBoltsAISC")]
            public int InnerBottomBoltRowFlushed
            {
                get
                {
                    return Convert.ToInt32(mConnection.InnerBottomBoltRowFlushed);
                }

                set
                {
                    if (mConnection.InnerBottomBoltRowFlushed == value)
                    {
                        return;
                    }

                    mConnection.InnerBottomBoltRowFlushed = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(96)]
            public DisplayedKeyValuePair<int>[] InnerBottomBoltRowFlushedList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.One, AISCStrings.DROPDOWN_JOA_000000A1),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Two, AISCStrings.DROPDOWN_JOA_000000A2),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Three, AISCStrings.DROPDOWN_JOA_000000A3),
                new DisplayedKeyValuePair<int>((int)MEPlateBCF.NumRows.Four, AISCStrings.DROPDOWN_JOA_000000A4)
            };

            [PropertyVisible(96)]
            public bool IsVisibleInnerBottomBoltRowFlushed => mConnection.IsActive((int)MEPlateBCF.Properties.InnerBottomBoltRowFlushed);

            /// <summary>
            /// The specification text is "1.5 in", while InnerTopBoltBeamFlangeDistance uses "2.5
            /// in". The top and bottom distances are set independently.
            /// </summary>
            [Property(97, "LABEL_SCR_00000281", typeof(AISCStrings), IsLeading = false, OrderIndex = 40, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("1.5 in")]
            public Quantity InnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.InnerBottomBoltBeamFlangeDistance;
                }

                set
                {
                    if (mConnection.InnerBottomBoltBeamFlangeDistance == value)
                    {
                        return;
                    }

                    mConnection.InnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleInnerBottomBoltBeamFlangeDistance => mConnection.IsActive((int)MEPlateBCF.Properties.InnerBottomBoltBeamFlangeDistance);

            /// <summary>
            /// This is the last field in the zone, at id 98 and OrderIndex 41. A field added after
            /// it would take id 99 and OrderIndex 42 to keep both sequences aligned.
            /// </summary>
            [Property(98, "LABEL_SCR_00000282", typeof(AISCStrings), IsLeading = false, OrderIndex = 41, Html = "MomentEndPlateBoltsAISC")]
            [QuantitySpecifications("2.5 in")]
            public Quantity InnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.InnerBottomBoltSpaV;
                }

                set
                {
                    if (mConnection.InnerBottomBoltSpaV == value)
                    {
                        return;
                    }

                    mConnection.InnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every visibility flag here, this one has no setter. The editor can only read
            /// it, and it changes only when IsActive answers differently for InnerBottomBoltSpaV.
            /// </summary>
            [PropertyVisible(98)]
            public bool IsVisibleInnerBottomBoltSpaV => mConnection.IsActive((int)MEPlateBCF.Properties.InnerBottomBoltSpaV);
        }
    }
}
