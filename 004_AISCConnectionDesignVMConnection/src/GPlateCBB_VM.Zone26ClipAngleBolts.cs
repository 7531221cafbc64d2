/*
 * Exposes one zone of the connection's inputs to a property editor as view-model properties, each
 * reading from and writing straight through to mConnection. Each editable property carries a
 * numeric id, and the same id ties it to its PropertyVisible flag and, for the two dropdowns, to a
 * PropertyValues list of choices. Setters first compare the incoming value with the stored one and
 * return early when they match, so NotifyPropertiesChanged fires only on a real change. Visibility
 * is never stored here but is asked of mConnection.IsActive with the property's id on each read,
 * so it follows whatever the connection currently reports.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 971 links this property to the dropdown list and visibility flag below; the ids
            /// 971 to 981 run in step with OrderIndex 38 to 48.
            /// </summary>
            [PropertyAttribute(971, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 38, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                // The connection keeps a HoleTypes enum, while the editor works with int keys, so
                // the getter converts it to its underlying number.
                get => Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    // Comparing through an int cast keeps both sides the same type; for example,
                    // if the stored value is 0 and the editor sends 2, the check fails and the new
                    // value is written, but sending 2 again returns here with no notification.
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value)
                        return;


                    // The cast does not check the number against the list keys, so the editor is
                    // expected to send only 0 to 3 from the list below.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    // Raised only after the write, so anything that refreshes on this call reads
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Supplies the choices for property 971; the keys 0 to 3 are the ints the setter casts
            /// to HoleTypes.
            /// </summary>
            [PropertyValues(971)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                // A new array is built on each read, so the labels are fetched from AISCStrings
                // every time the list is requested.
                get => new DisplayedKeyValuePair<int>[]
 {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                 new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                 new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
 };
            }


            /// <summary>
            /// Recomputed on every read from the connection, so it changes as soon as IsActive(971)
            /// does, with no cached state here.
            /// </summary>
            [PropertyVisible(971)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(971);

            [PropertyAttribute(972, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 39, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Same int conversion as the hole type getter, here for a SlotDirection value.
                get => Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;


                    // Keys 0 and 1 from the list below are the only values the editor offers for
                    // this cast.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(972)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                // Two choices, keyed 0 and 1, for property 972.
                get => new DisplayedKeyValuePair<int>[]
 {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                 new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
 };
            }


            /// <summary>
            /// Like the other flags, this asks the connection with the same id used in the property
            /// attribute.
            /// </summary>
            [PropertyVisible(972)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(972);

            /// <summary>
            /// A plain int with no values list, so the editor accepts any number and the setter
            /// passes it on unchanged.
            /// </summary>
            [PropertyAttribute(973, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 40, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                // Read directly with no conversion; the setter below writes the int unchanged.
                get => mConnection.LRBeamCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
                        return;


                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(973)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(973);

            [PropertyAttribute(974, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 41, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
                        return;


                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(974)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(974);

            /// <summary>
            /// The spacing is a Quantity carrying its unit, and the string given in
            /// QuantitySpecifications is written with its unit.
            /// </summary>
            [PropertyAttribute(975, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_spaH;
                set
                {
                    // The equality check relies on Quantity's own == operator, so what counts as
                    // unchanged is decided by that type.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(975)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(975);




            /// <summary>
            /// Same pattern as the horizontal spacing under id 976, with the same quantity text.
            /// </summary>
            [PropertyAttribute(976, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.LRBeamCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(976)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(976);
            /// <summary>
            /// Ids 977 and 978 use a smaller quantity text than the spacings, still inside the
            /// BoltsGroup help topic.
            /// </summary>
            [PropertyAttribute(977, "LABEL_SCR_00000182", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_BP_Leh
            {
                get => mConnection.LRBeamCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(977)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh => mConnection.IsActive(977);

            /// <summary>
            /// Mirrors the property above under id 978, with its own label and visibility flag.
            /// </summary>
            [PropertyAttribute(978, "LABEL_SCR_00000183", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_BP_Lev
            {
                get => mConnection.LRBeamCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Lev == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(978)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev => mConnection.IsActive(978);

            /// <summary>
            /// A free text value with no values list, so the string is stored as typed; a null or
            /// empty string is passed on as any other value.
            /// </summary>
            [PropertyAttribute(979, "LABEL_SCR_00000185", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 46, IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                get => mConnection.LRBeamCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(979)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld => mConnection.IsActive(979);


            /// <summary>
            /// An int under the same FilletWeld help topic as the text above, stored separately
            /// with its own id 980 and visibility flag.
            /// </summary>
            [PropertyAttribute(980, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 47, IsLeading = false)]
            public int LRBeamCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.LRBeamCnx_CA_BP_welds_Weld_D;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_D == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(980)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_D => mConnection.IsActive(980);

            /// <summary>
            /// The last property of the zone, under id 981 and the LengthCnx help topic rather than
            /// the bolt or weld ones.
            /// </summary>
            [PropertyAttribute(981, "LABEL_SCR_00000186", typeof(AISCStrings), Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBeamCnx_CA_SP_L
            {
                get => mConnection.LRBeamCnx_CA_SP_L;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_L == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Closes the zone's pattern: like every other property here, its visibility is asked
            /// of mConnection.IsActive with the same id.
            /// </summary>
            [PropertyVisible(981)]
            public bool IsVisibleLRBeamCnx_CA_SP_L => mConnection.IsActive(981);
        }

    }
}
