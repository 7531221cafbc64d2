/*
 * Exposes one page of connection inputs to a property editor as a nested view model over the
 * shared connection object mConnection. Each input is a pair of members. The first carries a
 * Property attribute with a numeric ID, label key, order and help topic, and its getter and setter
 * go straight to a same-named member of mConnection. The second carries PropertyVisible with the
 * same ID and asks mConnection.IsActive(ID) whether the input is shown. Enum-backed inputs are
 * exposed as int, with a PropertyValues list for the same ID supplying the choices. Every setter
 * returns early on an unchanged value and otherwise writes, then calls NotifyPropertiesChanged.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using LanguageStrings = CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Property 553 is bound by its ID to the PropertyVisible(553) member below, so both
            /// attributes must change together. OrderIndex 10 is the lowest order here. The order
            /// numbers then rise by one per input through 36 on ID 579, so inserting an input means
            /// renumbering the ones after it.
            /// </summary>
            [Property(553, "LABEL_DEP_00000155", typeof(LanguageStrings.CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
			        [QuantitySpecifications("70.0 mm")]
			        public Quantity ULBeamCnx_SP_BP_bolts_spaV
			        {
			            // The value is read from mConnection on every access and nothing is cached
			            // in this class, so the editor shows the connection's current state even
			            // after other code changes it.
			            get { return mConnection.ULBeamCnx_SP_BP_bolts_spaV; }
			            set
			            {
			                // An unchanged value returns before the write. As a result, an editor
			                // that writes back the value it just read causes no store and no
			                // NotifyPropertiesChanged call.
			                if (mConnection.ULBeamCnx_SP_BP_bolts_spaV == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
			                // The notification is raised only after the store, so anything that
			                // reads mConnection in response sees the new value.
			                // NotifyPropertiesChanged takes no property name here.
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(553)]
			        public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV
			        {
			            // Visibility is not stored in the view model. It is asked of
			            // mConnection.IsActive with the same ID as the Property attribute, so it
			            // can change when another setter alters the connection.
			            get { return mConnection.IsActive(553); }
			        }
			
			        /// <summary>
			        /// Property 554 follows the same read-through, early-return, write-then-notify
			        /// pattern. Its QuantitySpecifications text, 35.0 mm, also appears on IDs 555,
			        /// 575 and 576.
			        /// </summary>
			        [Property(554, "LABEL_SER_00000061", typeof(LanguageStrings.CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
			        [QuantitySpecifications("35.0 mm")]
			        public Quantity ULBeamCnx_SP_BP_Lev
			        {
			            get { return mConnection.ULBeamCnx_SP_BP_Lev; }
			            set
			            {
			                // The unchanged-value test uses the == operator of Quantity as
			                // declared for that type.
			                if (mConnection.ULBeamCnx_SP_BP_Lev == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_BP_Lev = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(554)]
			        public bool IsVisibleULBeamCnx_SP_BP_Lev
			        {
			            // Shown only while mConnection.IsActive(554) is true.
			            get { return mConnection.IsActive(554); }
			        }
			
			        /// <summary>
			        /// Property 555 pairs with 554: the names differ only in the Lev and Leh
			        /// suffixes, and the two have consecutive order numbers 11 and 12.
			        /// </summary>
			        [Property(555, "LABEL_SER_00000062", typeof(LanguageStrings.CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
			        [QuantitySpecifications("35.0 mm")]
			        public Quantity ULBeamCnx_SP_BP_Leh
			        {
			            get { return mConnection.ULBeamCnx_SP_BP_Leh; }
			            set
			            {
			                if (mConnection.ULBeamCnx_SP_BP_Leh == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_BP_Leh = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(555)]
			        public bool IsVisibleULBeamCnx_SP_BP_Leh
			        {
			            // Visibility for ID 555, asked of the connection on each read.
			            get { return mConnection.IsActive(555); }
			        }
			
			        /// <summary>
			        /// Property 556 shares the 70.0 mm QuantitySpecifications text with IDs 553,
			        /// 573 and 574.
			        /// </summary>
			        [Property(556, "LABEL_DEP_00000152", typeof(LanguageStrings.CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
			        [QuantitySpecifications("70.0 mm")]
			        public Quantity ULBeamCnx_SP_a
			        {
			            get { return mConnection.ULBeamCnx_SP_a; }
			            set
			            {
			                if (mConnection.ULBeamCnx_SP_a == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_a = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(556)]
			        public bool IsVisibleULBeamCnx_SP_a
			        {
			            // Visibility for ID 556.
			            get { return mConnection.IsActive(556); }
			        }
			
			        /// <summary>
			        /// Property 557 is a string input, so it carries no QuantitySpecifications. Its
			        /// help topic, FilletWeldsCSA, is shared with IDs 558, 560, 561, 577 and 578.
			        /// </summary>
			        [Property(557, "LABEL_DEP_00000045", typeof(LanguageStrings.CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
			        public string ULBeamCnx_SP_SP_welds_Weld
			        {
			            get { return mConnection.ULBeamCnx_SP_SP_welds_Weld; }
			            set
			            {
			                // C# string == compares content, so a different string instance with
			                // the same characters returns early. Two nulls also compare equal and
			                // return early.
			                if (mConnection.ULBeamCnx_SP_SP_welds_Weld == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(557)]
			        public bool IsVisibleULBeamCnx_SP_SP_welds_Weld
			        {
			            // Visibility for ID 557.
			            get { return mConnection.IsActive(557); }
			        }
			
			        /// <summary>
			        /// Property 558 is a Quantity whose QuantitySpecifications text is 3.0 mm, as
			        /// on IDs 561 and 578.
			        /// </summary>
			        [Property(558, "LABEL_DEP_00000158", typeof(LanguageStrings.CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
			        [QuantitySpecifications("3.0 mm")]
			        public Quantity ULBeamCnx_SP_SP_welds_Weld_Size
			        {
			            get { return mConnection.ULBeamCnx_SP_SP_welds_Weld_Size; }
			            set
			            {
			                if (mConnection.ULBeamCnx_SP_SP_welds_Weld_Size == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_SP_welds_Weld_Size = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(558)]
			        public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_Size
			        {
			            // Visibility for ID 558.
			            get { return mConnection.IsActive(558); }
			        }
			
			        /// <summary>
			        /// Property 559 uses the label key LABEL_SER_00000020 and help topic
			        /// ConnEccCBB, which ID 565 also uses. The separate IDs let IsActive show one
			        /// without the other.
			        /// </summary>
			        [Property(559, "LABEL_SER_00000020", typeof(LanguageStrings.CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			        [QuantitySpecifications("0.0 mm")]
			        public Quantity ULBeamCnx_SP_Eccentricity
			        {
			            get { return mConnection.ULBeamCnx_SP_Eccentricity; }
			            set
			            {
			                if (mConnection.ULBeamCnx_SP_Eccentricity == value)
			                    return;
			
			                mConnection.ULBeamCnx_SP_Eccentricity = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(559)]
			        public bool IsVisibleULBeamCnx_SP_Eccentricity
			        {
			            // Visibility for ID 559.
			            get { return mConnection.IsActive(559); }
			        }
			
			        /// <summary>
			        /// This uses the same label key as ULBeamCnx_CA_SP_welds_Weld; the separate IDs
			        /// 560 and 577 keep their visibility independent.
			        /// </summary>
			        [Property(560, "LABEL_DEP_0000011F", typeof(LanguageStrings.CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
			        public string ULBeamCnx_DW_BP_welds_Weld
			        {
			            // Reads ULBeamCnx_DW_BP_welds_Weld from mConnection on every access, like
			            // the other getters.
			            get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
			            set
			            {
			                if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value)
			                    return;
			
			                mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(560)]
			        public bool IsVisibleULBeamCnx_DW_BP_welds_Weld
			        {
			            get { return mConnection.IsActive(560); }
			        }
			
			        /// <summary>
			        /// Property 561 mirrors 558 in type, QuantitySpecifications text and help
			        /// topic, but binds to the ULBeamCnx_DW_BP_welds_Weld_Size member.
			        /// </summary>
			        [Property(561, "LABEL_DEP_0000016A", typeof(LanguageStrings.CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
			        [QuantitySpecifications("3.0 mm")]
			        public Quantity ULBeamCnx_DW_BP_welds_Weld_Size
			        {
			            get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
			            set
			            {
			                if (mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value)
			                    return;
			
			                mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(561)]
			        public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size
			        {
			            // Visibility for ID 561.
			            get { return mConnection.IsActive(561); }
			        }
			
			        /// <summary>
			        /// Property 562 is a free string input. Any text the editor passes is stored as
			        /// is, since the setter checks only for equality.
			        /// </summary>
			        [Property(562, "LABEL_DEP_00000028", typeof(LanguageStrings.CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
			        public string ULBeamCnx_CA_Angle
			        {
			            get { return mConnection.ULBeamCnx_CA_Angle; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_Angle == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_Angle = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(562)]
			        public bool IsVisibleULBeamCnx_CA_Angle
			        {
			            // Visibility for ID 562.
			            get { return mConnection.IsActive(562); }
			        }
			
			        /// <summary>
			        /// Property 563 is another string input, with help topic MaterialCSA. It is
			        /// stored directly on mConnection after the equality check.
			        /// </summary>
			        [Property(563, "LABEL_DEP_00000029", typeof(LanguageStrings.CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
			        public string ULBeamCnx_CA_Material
			        {
			            get { return mConnection.ULBeamCnx_CA_Material; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_Material == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_Material = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(563)]
			        public bool IsVisibleULBeamCnx_CA_Material
			        {
			            // Visibility for ID 563.
			            get { return mConnection.IsActive(563); }
			        }
			
			        /// <summary>
			        /// Property 564 is a bool. A repeated true or false returns early, so only an
			        /// actual toggle writes and notifies.
			        /// </summary>
			        [Property(564, "LABEL_SER_00000065", typeof(LanguageStrings.CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			        public bool ULBeamCnx_CA_LongSideOnSupport
			        {
			            get { return mConnection.ULBeamCnx_CA_LongSideOnSupport; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_LongSideOnSupport == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(564)]
			        public bool IsVisibleULBeamCnx_CA_LongSideOnSupport
			        {
			            // Visibility for ID 564.
			            get { return mConnection.IsActive(564); }
			        }
			
			        /// <summary>
			        /// Property 565 reuses the label key of ID 559. Its QuantitySpecifications text
			        /// is written in inches ("0.0 in"), whereas every other quantity input here is
			        /// written in millimetres.
			        /// </summary>
			        [Property(565, "LABEL_SER_00000020", typeof(LanguageStrings.CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			        [QuantitySpecifications("0.0 in")]
			        public Quantity ULBeamCnx_CA_Eccentricity
			        {
			            get { return mConnection.ULBeamCnx_CA_Eccentricity; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_Eccentricity == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_Eccentricity = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(565)]
			        public bool IsVisibleULBeamCnx_CA_Eccentricity
			        {
			            // Visibility for ID 565.
			            get { return mConnection.IsActive(565); }
			        }
			
			        /// <summary>
			        /// Property 566 is exposed as int over the ConnectionTypes enum stored in
			        /// mConnection. The editor works with the integer keys listed in
			        /// ULBeamCnx_CA_WeldedToSupportList.
			        /// </summary>
			        [Property(566, "LABEL_SER_0000002B", typeof(LanguageStrings.CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			        public int ULBeamCnx_CA_WeldedToSupport
			        {
			            // Convert.ToInt32 on an enum value returns its underlying number, so the
			            // getter yields the same integer that the list uses as a key.
			            get => Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport);
			            set
			            {
			                // The stored enum is compared as an int. For example, if the
			                // connection holds 1 and the editor sends 1, the setter returns
			                // without writing.
			                if ((int)mConnection.ULBeamCnx_CA_WeldedToSupport == value)
			                    return;
			
			                // A C# cast from int to an enum does not check the range. Any integer
			                // that reaches this setter is stored, and the choices the editor
			                // offers come only from the list below.
			                mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        /// <summary>
			        /// Supplies the choices for ID 566: keys 1 and 2, each with a localized label.
			        /// A new array is built on every read. If the user picks key 2 while the
			        /// connection holds 1, the setter stores (ConnectionTypes)2 and notifies, and
			        /// the getter then returns 2, which matches this entry.
			        /// </summary>
			        [PropertyValues(566)]
			        public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
			        {
			            get
			            {
			                return new[]
			                {
			                    new DisplayedKeyValuePair<int>(1, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000A),
			                    new DisplayedKeyValuePair<int>(2, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000B),
			                };
			            }
			        }
			
			        [PropertyVisible(566)]
			        public bool IsVisibleULBeamCnx_CA_WeldedToSupport
			        {
			            // Visibility for ID 566. It is independent of whether the list above has
			            // entries.
			            get { return mConnection.IsActive(566); }
			        }
			
			        /// <summary>
			        /// Property 567 has the QuantitySpecifications text 125.0 mm, the largest here.
			        /// Its help topic, BoltsGroupAS, is shared with IDs 571 to 576.
			        /// </summary>
			        [Property(567, "LABEL_SER_00000022", typeof(LanguageStrings.CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
			        [QuantitySpecifications("125.0 mm")]
			        public Quantity ULBeamCnx_CA_Gage
			        {
			            get { return mConnection.ULBeamCnx_CA_Gage; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_Gage == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_Gage = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(567)]
			        public bool IsVisibleULBeamCnx_CA_Gage
			        {
			            // Visibility for ID 567.
			            get { return mConnection.IsActive(567); }
			        }
			
			        /// <summary>
			        /// Property 568 is a string input, compared and stored by content like the
			        /// other string properties.
			        /// </summary>
			        [Property(568, "LABEL_DEP_00000030", typeof(LanguageStrings.CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
			        public string ULBeamCnx_CA_SP_bolts_bolt
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_bolts_bolt; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_bolts_bolt == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(568)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt
			        {
			            // Visibility for ID 568.
			            get { return mConnection.IsActive(568); }
			        }
			
			        /// <summary>
			        /// Property 569 exposes the HoleTypes enum as an int. The getter converts with
			        /// Convert.ToInt32 and the setter compares as int, then casts back.
			        /// </summary>
			        [Property(569, "LABEL_SER_00000023", typeof(LanguageStrings.CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			        public int ULBeamCnx_CA_SP_bolts_bolt_HT
			        {
			            get => Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT);
			            set
			            {
			                if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT == value)
			                    return;
			
			                // The cast back to HoleTypes stores whatever integer arrives. Only the
			                // four keys in the list below are offered to the user.
			                mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        /// <summary>
			        /// Four choices, keys 0 to 3. Picking key 3 when the connection holds 0 makes
			        /// the setter store (HoleTypes)3 and notify.
			        /// </summary>
			        [PropertyValues(569)]
			        public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
			        {
			            get
			            {
			                return new[]
			                {
			                    new DisplayedKeyValuePair<int>(0, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
			                    new DisplayedKeyValuePair<int>(1, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
			                    new DisplayedKeyValuePair<int>(2, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
			                    new DisplayedKeyValuePair<int>(3, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F),
			                };
			            }
			        }
			
			        [PropertyVisible(569)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT
			        {
			            // Visibility for ID 569.
			            get { return mConnection.IsActive(569); }
			        }
			
			        /// <summary>
			        /// Property 570 exposes the SlotDirection enum as an int, in the same way as ID
			        /// 569. It shares the help topic HoleSlotAllCodes with that ID.
			        /// </summary>
			        [Property(570, "LABEL_SER_00000024", typeof(LanguageStrings.CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			        public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
			        {
			            get => Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
			            set
			            {
			                if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        /// <summary>
			        /// Two choices, keys 0 and 1, for ID 570. Like the other lists, the array is
			        /// rebuilt on each read.
			        /// </summary>
			        [PropertyValues(570)]
			        public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
			        {
			            get
			            {
			                return new[]
			                {
			                    new DisplayedKeyValuePair<int>(0, LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067),
			                    new DisplayedKeyValuePair<int>(1, LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068),
			                };
			            }
			        }
			
			        [PropertyVisible(570)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot
			        {
			            // Visibility for ID 570.
			            get { return mConnection.IsActive(570); }
			        }
			
			        /// <summary>
			        /// Property 571 is a plain int on mConnection, so there is no enum conversion
			        /// and no PropertyValues list. The setter applies no range check, so zero or
			        /// negative counts are stored as given.
			        /// </summary>
			        [Property(571, "LABEL_SER_00000025", typeof(LanguageStrings.CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
			        public int ULBeamCnx_CA_SP_bolts_nrow
			        {
			            get => mConnection.ULBeamCnx_CA_SP_bolts_nrow;
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_bolts_nrow == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(571)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow
			        {
			            // Visibility for ID 571.
			            get { return mConnection.IsActive(571); }
			        }
			
			        /// <summary>
			        /// Property 572 is handled like 571: a plain int with the same early return on
			        /// an unchanged value, and no list or conversion.
			        /// </summary>
			        [Property(572, "LABEL_DEP_00000113", typeof(LanguageStrings.CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
			        public int ULBeamCnx_CA_SP_bolts_ncol
			        {
			            get => mConnection.ULBeamCnx_CA_SP_bolts_ncol;
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(572)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol
			        {
			            // Visibility for ID 572.
			            get { return mConnection.IsActive(572); }
			        }
			
			        /// <summary>
			        /// Property 573 is a spacing Quantity with QuantitySpecifications text 70.0 mm.
			        /// It pairs with 574, which differs only in the H and V suffix.
			        /// </summary>
			        [Property(573, "LABEL_SER_00000026", typeof(LanguageStrings.CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			        [QuantitySpecifications("70.0 mm")]
			        public Quantity ULBeamCnx_CA_SP_bolts_spaH
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_bolts_spaH; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(573)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH
			        {
			            // Visibility for ID 573.
			            get { return mConnection.IsActive(573); }
			        }
			
			        /// <summary>
			        /// Property 574 binds ULBeamCnx_CA_SP_bolts_spaV. That member is distinct from
			        /// ULBeamCnx_SP_BP_bolts_spaV on ID 553, although the two share a suffix and a
			        /// QuantitySpecifications text.
			        /// </summary>
			        [Property(574, "LABEL_SER_00000027", typeof(LanguageStrings.CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			        [QuantitySpecifications("70.0 mm")]
			        public Quantity ULBeamCnx_CA_SP_bolts_spaV
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_bolts_spaV; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(574)]
			        public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV
			        {
			            // Visibility for ID 574.
			            get { return mConnection.IsActive(574); }
			        }
			
			        /// <summary>
			        /// Property 575 binds ULBeamCnx_CA_SP_Leh. Its order number, 32, comes before
			        /// its Lev partner at 33, which is the reverse of the 554/555 pair above.
			        /// </summary>
			        [Property(575, "LABEL_SER_00000028", typeof(LanguageStrings.CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			        [QuantitySpecifications("35.0 mm")]
			        public Quantity ULBeamCnx_CA_SP_Leh
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_Leh; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_Leh == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_Leh = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(575)]
			        public bool IsVisibleULBeamCnx_CA_SP_Leh
			        {
			            // Visibility for ID 575.
			            get { return mConnection.IsActive(575); }
			        }
			
			        /// <summary>
			        /// Property 576 completes the CA_SP Leh and Lev pair with order number 33.
			        /// </summary>
			        [Property(576, "LABEL_SER_00000029", typeof(LanguageStrings.CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			        [QuantitySpecifications("35.0 mm")]
			        public Quantity ULBeamCnx_CA_SP_Lev
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_Lev; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_Lev == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_Lev = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(576)]
			        public bool IsVisibleULBeamCnx_CA_SP_Lev
			        {
			            // Visibility for ID 576.
			            get { return mConnection.IsActive(576); }
			        }
			
			        /// <summary>
			        /// Property 577 shares its label key with ID 560, as the comment there notes.
			        /// Its own ID 577 is what PropertyVisible(577) below refers to.
			        /// </summary>
			        [Property(577, "LABEL_DEP_0000011F", typeof(LanguageStrings.CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
			        public string ULBeamCnx_CA_SP_welds_Weld
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_welds_Weld; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(577)]
			        public bool IsVisibleULBeamCnx_CA_SP_welds_Weld
			        {
			            // Visibility for ID 577, asked of the connection separately from ID 560.
			            get { return mConnection.IsActive(577); }
			        }
			
			        /// <summary>
			        /// Property 578 is the third weld-size Quantity with QuantitySpecifications
			        /// text 3.0 mm. It is bound to ULBeamCnx_CA_SP_welds_Weld_Size.
			        /// </summary>
			        [Property(578, "LABEL_DEP_000000C9", typeof(LanguageStrings.CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
			        [QuantitySpecifications("3.0 mm")]
			        public Quantity ULBeamCnx_CA_SP_welds_Weld_Size
			        {
			            get { return mConnection.ULBeamCnx_CA_SP_welds_Weld_Size; }
			            set
			            {
			                if (mConnection.ULBeamCnx_CA_SP_welds_Weld_Size == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_SP_welds_Weld_Size = value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        [PropertyVisible(578)]
			        public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_Size
			        {
			            // Visibility for ID 578.
			            get { return mConnection.IsActive(578); }
			        }
			
			        /// <summary>
			        /// Property 579 exposes the ConnectionTypes enum as an int, like ID 566. It
			        /// converts with Convert.ToInt32 on read and casts on write, and it has the
			        /// same early return for an unchanged integer.
			        /// </summary>
			        [Property(579, "LABEL_SER_00000063", typeof(LanguageStrings.CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			        public int ULBeamCnx_CA_WeldedToBeam
			        {
			            get => Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam);
			            set
			            {
			                if ((int)mConnection.ULBeamCnx_CA_WeldedToBeam == value)
			                    return;
			
			                mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
			                NotifyPropertiesChanged();
			            }
			        }
			
			        /// <summary>
			        /// Offers the same two keys and labels as the ID 566 list. Editing one list
			        /// does not change the other, because each getter builds its own array.
			        /// </summary>
			        [PropertyValues(579)]
			        public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList
			        {
			            get
			            {
			                return new[]
			                {
			                    new DisplayedKeyValuePair<int>(1, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000A),
			                    new DisplayedKeyValuePair<int>(2, LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000B),
			                };
			            }
			        }
			
			        /// <summary>
			        /// Visibility for ID 579, the last input on this page. It is asked of
			        /// mConnection.IsActive like all the others.
			        /// </summary>
			        [PropertyVisible(579)]
			        public bool IsVisibleULBeamCnx_CA_WeldedToBeam
			        {
			            get { return mConnection.IsActive(579); }
			        }
        }
    }
}
