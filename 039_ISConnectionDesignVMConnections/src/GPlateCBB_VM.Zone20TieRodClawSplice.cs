/*
 * Exposes one zone of a connection's inputs to a property editor as bindable properties, each
 * reading from and writing to the same-named member of mConnection. Each editable value carries a
 * numeric ID in its Property attribute, and a companion IsVisible property passes that same ID to
 * mConnection.IsActive, so the connection object decides which rows appear. Setters compare the
 * incoming value with the stored one, and only on a real change do they write through and then
 * call NotifyPropertiesChanged. The hole-type and slot-direction choices are stored as enums but
 * exposed as int keys, with PropertyValues lists that share their IDs. For IDs 627 to 657,
 * OrderIndex always equals the ID minus 595.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// Expression-bodied, so IsActive(626) is queried on every read and nothing is cached
            /// here. A change in the connection's state appears the next time the editor reads this
            /// flag.
            /// </summary>
            [PropertyVisible(626)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV => mConnection.IsActive(626);

            /// <summary>
            /// ID 627 ties this value to IsVisibleLLBrace_DC_Leh just below, and OrderIndex 32 is
            /// 627 minus 595. The label key is also used by LLBrace_Claw_Leh (651), so both rows
            /// show the same label text.
            /// </summary>
            [Property(627, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Leh
            {
                // The getter keeps no state of its own. Every read goes straight to mConnection,
                // so the editor always shows what the connection holds, including values the
                // connection changed itself.
                get
                {
                    return mConnection.LLBrace_DC_Leh;
                }
                // The guard means that re-entering an unchanged value causes no write and no
                // notification. For example, with 40 mm stored, entering 40 mm does nothing, while
                // 45 mm is stored and then announced. The comparison uses Quantity's own !=
                // operator.
                set
                {
                    if (mConnection.LLBrace_DC_Leh != value)
                    {
                        // The value is written before NotifyPropertiesChanged runs, so anything
                        // that reads the getter while handling the notification sees the new value
                        // rather than the old one.
                        mConnection.LLBrace_DC_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This flag shares ID 627 with the property above. Hiding or showing the row depends
            /// only on mConnection.IsActive(627), not on the value currently entered.
            /// </summary>
            [PropertyVisible(627)]
            public bool IsVisibleLLBrace_DC_Leh => mConnection.IsActive(627);

            /// <summary>
            /// ID 628, OrderIndex 33. This is the vertical counterpart of the previous entry and
            /// keeps the same setter guard. Its label key differs from LLBrace_Claw_Lev (652),
            /// unlike the Leh pair, which shares one key.
            /// </summary>
            [Property(628, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Lev
            {
                get
                {
                    return mConnection.LLBrace_DC_Lev;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Lev != value)
                    {
                        mConnection.LLBrace_DC_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(628)]
            public bool IsVisibleLLBrace_DC_Lev => mConnection.IsActive(628);

            /// <summary>
            /// This is a string value, so it has no QuantitySpecifications attribute. The label key
            /// LABEL_SER_00000022 is reused by LLBrace_Claw_Material (643) and
            /// LLBrace_Splice_Material (654). Only the Html value and the ID tell these three
            /// material rows apart.
            /// </summary>
            [Property(629, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // C# string != is an ordinal, case-sensitive comparison, so changing only the
                    // letter case of the text counts as a change. It is written through and
                    // notified.
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial != value)
                    {
                        mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(629)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(629);

            /// <summary>
            /// ID 630, OrderIndex 35. This is a Quantity in the TieRodBrace Html group, like the
            /// setback, weld size, weld length and weld clearance entries that follow it.
            /// </summary>
            [Property(630, "LABEL_SER_00000168", typeof(ISStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness != value)
                    {
                        mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(630)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness => mConnection.IsActive(630);

            /// <summary>
            /// ID 631, OrderIndex 36. The getter and setter follow the same pass-through pattern.
            /// Visibility comes from IsActive(631), independently of the thickness row above.
            /// </summary>
            [Property(631, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_Setback;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Setback != value)
                    {
                        mConnection.LLBrace_DC_TieRod_Setback = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(631)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback => mConnection.IsActive(631);

            /// <summary>
            /// ID 632, OrderIndex 37. A string weld entry whose setter uses ordinal string
            /// comparison, so any textual difference triggers a write and a notification.
            /// </summary>
            [Property(632, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_Weld;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Weld != value)
                    {
                        mConnection.LLBrace_DC_TieRod_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(632)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld => mConnection.IsActive(632);

            /// <summary>
            /// The label key LABEL_SER_00000039 is shared with LLBrace_DC_Weld_Size (640). The two
            /// size rows read alike and are distinguished by ID 633 versus 640 and by Html
            /// TieRodBrace versus FilletWeldEN.
            /// </summary>
            [Property(633, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_TieRod_WeldSize
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldSize;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldSize != value)
                    {
                        mConnection.LLBrace_DC_TieRod_WeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(633)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldSize => mConnection.IsActive(633);

            /// <summary>
            /// ID 634, OrderIndex 39. The equality guard keeps repeated edits with the same length
            /// from raising notifications.
            /// </summary>
            [Property(634, "LABEL_SER_000001D5", typeof(ISStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldLength != value)
                    {
                        mConnection.LLBrace_DC_TieRod_WeldLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(634)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength => mConnection.IsActive(634);

            /// <summary>
            /// ID 635, OrderIndex 40. This is the last entry in the TieRodBrace Html group in this
            /// class.
            /// </summary>
            [Property(635, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance != value)
                    {
                        mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(635)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance => mConnection.IsActive(635);

            /// <summary>
            /// This is the only Property attribute here without an Html argument, so the
            /// attribute's own default applies to that setting. ID 636, OrderIndex 41.
            /// </summary>
            [Property(636, "LABEL_SER_000001D6", typeof(ISStrings), OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.LLBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.LLBrace_FlattenedEndClearance != value)
                    {
                        mConnection.LLBrace_FlattenedEndClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(636)]
            public bool IsVisibleLLBrace_FlattenedEndClearance => mConnection.IsActive(636);

            /// <summary>
            /// This entry, LLBrace_DC_Heel_L, LLBrace_DC_Weld and LLBrace_DC_Weld_Size form the
            /// FilletWeldEN Html group, with IDs 637 to 640 and OrderIndex 42 to 45.
            /// </summary>
            [Property(637, "LABEL_SER_000001D7", typeof(ISStrings), OrderIndex = 42, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.LLBrace_DC_Toe_L;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Toe_L != value)
                    {
                        mConnection.LLBrace_DC_Toe_L = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(637)]
            public bool IsVisibleLLBrace_DC_Toe_L => mConnection.IsActive(637);

            /// <summary>
            /// ID 638, OrderIndex 43. This is a separate value from LLBrace_DC_Toe_L, with its own
            /// visibility ID, so either row can be hidden alone.
            /// </summary>
            [Property(638, "LABEL_SER_000001D8", typeof(ISStrings), OrderIndex = 43, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.LLBrace_DC_Heel_L;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Heel_L != value)
                    {
                        mConnection.LLBrace_DC_Heel_L = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(638)]
            public bool IsVisibleLLBrace_DC_Heel_L => mConnection.IsActive(638);

            /// <summary>
            /// This is a string weld entry in the FilletWeldEN group. Its ID 639 and OrderIndex 44
            /// keep it between the two lengths and the weld size.
            /// </summary>
            [Property(639, "LABEL_SER_000001D9", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Weld != value)
                    {
                        mConnection.LLBrace_DC_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(639)]
            public bool IsVisibleLLBrace_DC_Weld => mConnection.IsActive(639);

            /// <summary>
            /// ID 640. The same label key as LLBrace_DC_TieRod_WeldSize, but an independent value
            /// stored in a different mConnection member.
            /// </summary>
            [Property(640, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_Weld_Size
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld_Size;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Weld_Size != value)
                    {
                        mConnection.LLBrace_DC_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(640)]
            public bool IsVisibleLLBrace_DC_Weld_Size => mConnection.IsActive(640);

            /// <summary>
            /// ID 641, OrderIndex 46. This is the only property using the Html value
            /// GussetDistBetweenWeldAndPlateEnd.
            /// </summary>
            [Property(641, "LABEL_SER_000001DA", typeof(ISStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_DC_s
            {
                get
                {
                    return mConnection.LLBrace_DC_s;
                }
                set
                {
                    if (mConnection.LLBrace_DC_s != value)
                    {
                        mConnection.LLBrace_DC_s = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(641)]
            public bool IsVisibleLLBrace_DC_s => mConnection.IsActive(641);

            /// <summary>
            /// This starts the Claw entries: IDs 642 to 653, with OrderIndex 47 to 58. It is a
            /// string value in the ClawAngles Html group, which it shares with LLBrace_Claw_LSOGus.
            /// </summary>
            [Property(642, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LLBrace_Claw_Angle
            {
                get
                {
                    return mConnection.LLBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Angle != value)
                    {
                        mConnection.LLBrace_Claw_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(642)]
            public bool IsVisibleLLBrace_Claw_Angle => mConnection.IsActive(642);

            /// <summary>
            /// ID 643. The shared material label key appears here with Html MaterialIS, the same
            /// Html value as LLBrace_Splice_Material.
            /// </summary>
            [Property(643, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS", IsLeading = false)]
            public string LLBrace_Claw_Material
            {
                get
                {
                    return mConnection.LLBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Material != value)
                    {
                        mConnection.LLBrace_Claw_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(643)]
            public bool IsVisibleLLBrace_Claw_Material => mConnection.IsActive(643);

            /// <summary>
            /// A bool toggle. Because the guard compares bools, every real flip writes and
            /// notifies, while setting the same state again does nothing.
            /// </summary>
            [Property(644, "LABEL_SER_000001DB", typeof(ISStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.LLBrace_Claw_LSOGus;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_LSOGus != value)
                    {
                        mConnection.LLBrace_Claw_LSOGus = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(644)]
            public bool IsVisibleLLBrace_Claw_LSOGus => mConnection.IsActive(644);

            /// <summary>
            /// The label key LABEL_SER_00000093 is also used by LLBrace_Splice_Bolts_bolt (655).
            /// The Html value differs: BoltGroupEN here and BoltsIS there.
            /// </summary>
            [Property(645, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 50, Html = "BoltGroupEN", IsLeading = false)]
            public string LLBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_bolt != value)
                    {
                        mConnection.LLBrace_Claw_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(645)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt => mConnection.IsActive(645);

            /// <summary>
            /// An int count with no attribute-level range. Whatever int the editor passes is
            /// compared and stored as given. Its label key LABEL_SER_000001CF is the same one used
            /// by LLBrace_Splice_Bolts_ncol (656).
            /// </summary>
            [Property(646, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 51, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.LLBrace_Claw_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_nrow != value)
                    {
                        mConnection.LLBrace_Claw_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(646)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow => mConnection.IsActive(646);

            /// <summary>
            /// ID 647, OrderIndex 52. A Quantity in the BoltGroupEN group, passed through with the
            /// usual change guard.
            /// </summary>
            [Property(647, "LABEL_SER_000001DC", typeof(ISStrings), OrderIndex = 52, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBrace_Claw_Gage
            {
                get
                {
                    return mConnection.LLBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Gage != value)
                    {
                        mConnection.LLBrace_Claw_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(647)]
            public bool IsVisibleLLBrace_Claw_Gage => mConnection.IsActive(647);

            /// <summary>
            /// ID 648, OrderIndex 53. A bolt-spacing Quantity whose visibility is controlled
            /// separately through IsActive(648).
            /// </summary>
            [Property(648, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 53, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.LLBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_spaV != value)
                    {
                        mConnection.LLBrace_Claw_Bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(648)]
            public bool IsVisibleLLBrace_Claw_Bolts_spaV => mConnection.IsActive(648);

            /// <summary>
            /// The PropertyValues ID 649 matches the Property ID of LLBrace_Claw_Bolts_bolt_HT,
            /// which pairs this list with that int property as its set of choices. It has four
            /// entries with keys 0 to 3, and the display text comes from ISStrings resources.
            /// </summary>
            [PropertyValues(649)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read. Changing one returned array therefore
                    // has no effect on later reads or on the connection.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                    };
                }
            }
            /// <summary>
            /// This is an int view of an enum held by mConnection. The editor works with the int
            /// keys from the list above, and the conversion to and from HoleTypes happens here.
            /// </summary>
            [Property(649, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the stored enum into its underlying number. A stored
                    // member whose value is 2 is shown as key 2 in the list.
                    return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    // Trace: the stored value has underlying 0 and the user picks key 3. Since 0
                    // != 3, the setter stores (HoleTypes)3 and notifies. Picking 3 again finds 3
                    // == 3 and does nothing.
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_HT != value)
                    {
                        // The int is cast straight to HoleTypes, so the keys in
                        // LLBrace_Claw_Bolts_bolt_HTList must match HoleTypes' underlying values
                        // for each choice to map to the right member.
                        mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(649)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(649);

            /// <summary>
            /// This list shares ID 650 with LLBrace_Claw_Bolts_bolt_VertSlot and offers keys 0 and
            /// 1. It is expression-bodied, so a fresh two-entry array is created on each read.
            /// </summary>
            [PropertyValues(650)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)
                };
            [Property(650, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot 
            {
                get
                {
                    // The stored SlotDirection is converted to its underlying int so that the
                    // editor can match it against the keys 0 and 1 in the list.
                    return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot != value)
                    {
                        // The key is cast straight to SlotDirection, so keys 0 and 1 must
                        // correspond to SlotDirection's underlying values.
                        mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(650)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(650);

            /// <summary>
            /// ID 651, OrderIndex 56. It shares its label key with LLBrace_DC_Leh but is stored in
            /// a separate member of mConnection.
            /// </summary>
            [Property(651, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 56, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Claw_Leh
            {
                get
                {
                    return mConnection.LLBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Leh != value)
                    {
                        mConnection.LLBrace_Claw_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(651)]
            public bool IsVisibleLLBrace_Claw_Leh => mConnection.IsActive(651);

            /// <summary>
            /// ID 652. Here the Lev label key LABEL_SER_000001DD differs from the one used by
            /// LLBrace_DC_Lev.
            /// </summary>
            [Property(652, "LABEL_SER_000001DD", typeof(ISStrings), OrderIndex = 57, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Claw_Lev
            {
                get
                {
                    return mConnection.LLBrace_Claw_Lev;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Lev != value)
                    {
                        mConnection.LLBrace_Claw_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(652)]
            public bool IsVisibleLLBrace_Claw_Lev => mConnection.IsActive(652);

            /// <summary>
            /// Its QuantitySpecifications text is written as 0.0 mm, unlike the whole-number texts
            /// on the other Quantity entries. ID 653 ends the Claw entries.
            /// </summary>
            [Property(653, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.LLBrace_Claw_Ecc;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Ecc != value)
                    {
                        mConnection.LLBrace_Claw_Ecc = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(653)]
            public bool IsVisibleLLBrace_Claw_Ecc => mConnection.IsActive(653);

            /// <summary>
            /// This starts the Splice entries, IDs 654 to 657 with OrderIndex 59 to 62. It reuses
            /// the material label key and the MaterialIS Html value.
            /// </summary>
            [Property(654, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 59, Html = "MaterialIS", IsLeading = false)]
            public string LLBrace_Splice_Material
            {
                get
                {
                    return mConnection.LLBrace_Splice_Material;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Material != value)
                    {
                        mConnection.LLBrace_Splice_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(654)]
            public bool IsVisibleLLBrace_Splice_Material => mConnection.IsActive(654);

            /// <summary>
            /// A string bolt entry in the BoltsIS Html group. This is the only property here using
            /// that Html value.
            /// </summary>
            [Property(655, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 60, Html = "BoltsIS", IsLeading = false)]
            public string LLBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_bolt != value)
                    {
                        mConnection.LLBrace_Splice_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(655)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt => mConnection.IsActive(655);

            /// <summary>
            /// An int count with the same label key as LLBrace_Claw_Bolts_nrow. Values are stored
            /// exactly as the editor supplies them, behind the change guard.
            /// </summary>
            [Property(656, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 61, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_ncol;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_ncol != value)
                    {
                        mConnection.LLBrace_Splice_Bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(656)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol => mConnection.IsActive(656);

            /// <summary>
            /// Rows and columns of the splice bolt group are separate IDs (656 and 657), so each
            /// can be shown or hidden on its own.
            /// </summary>
            [Property(657, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 62, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_nrow != value)
                    {
                        mConnection.LLBrace_Splice_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// This is the last visibility flag in the class. Like every flag here, it reads
            /// IsActive with the same ID as its property and caches nothing between reads.
            /// </summary>
            [PropertyVisible(657)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow => mConnection.IsActive(657);
        }
    }
}
