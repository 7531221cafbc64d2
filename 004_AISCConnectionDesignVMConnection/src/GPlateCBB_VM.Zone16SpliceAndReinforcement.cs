/*
 * Presents one zone's splice and reinforcement inputs as editable properties. Each property reads
 * and writes straight through to the matching field on mConnection. Every input has a companion
 * IsVisible property tied to the same integer id, and that property asks mConnection.IsActive
 * whether to show the input. The two enum-backed inputs also publish a PropertyValues list whose
 * integer keys the editor shows as a dropdown. Every setter returns early on an unchanged value;
 * otherwise it stores the new value and then calls NotifyPropertiesChanged.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16:RegionZoneViewModel
        {
        #region Inputs


        /// <summary>
        /// The id 506 in the attribute must match the id in PropertyVisible(506) and IsActive(506)
        /// below. The ids in this zone run from 506 to 523, one per input.
        /// </summary>
        [Property(506, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 60, Html = "Material", IsLeading = false)]
        public String ULBrace_Splice_Material


        {



            get
            {
                return mConnection.ULBrace_Splice_Material;
            }

            set
            {
                // An early return on an equal value means re-entering the same text writes nothing
                // and raises no change notification. String == compares contents, so an equal but
                // separate string instance also returns here.
                if (mConnection.ULBrace_Splice_Material == value)
                    return;
                mConnection.ULBrace_Splice_Material = value;
                // The notification comes after the store, so any handler that reads the property
                // back already gets the new value.
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(506)]
        public bool IsVisibleULBrace_Splice_Material
        {
            get
            {
                // Visibility comes from the connection's active state for this id, not from the
                // property's value. An empty material string still shows if id 506 is active.
                return mConnection.IsActive(506);
            }
        }

        [Property(507, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 61, Html = "Bolt", IsLeading = false)]
        public String ULBrace_Splice_Bolts_bolt


        {



            get
            {
                return mConnection.ULBrace_Splice_Bolts_bolt;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Bolts_bolt == value)
                    return;
                mConnection.ULBrace_Splice_Bolts_bolt = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(507)]
        public bool IsVisibleULBrace_Splice_Bolts_bolt
        {
            get
            {
                return mConnection.IsActive(507);
            }
        }

        [Property(508, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int ULBrace_Splice_Bolts_bolt_HT


        {



            get
            {
                // The HoleTypes enum is exposed as its underlying integer, which is the key type
                // used by the dropdown list below.
                return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
            }

            set
            {
                // The comparison is done on the integer form, so it matches the int the editor
                // sends in.
                if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value)
                    return;
                // The integer is cast back to HoleTypes unchanged. The dropdown below offers only
                // keys 0 to 3.
                mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }


        [PropertyValues(508)]
        public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
        {
            get
            {
                // A fresh four-entry array is built on each read. Keys 0 to 3 must line up with
                // the integer values of HoleTypes that the getter returns; otherwise the displayed
                // choice would not match the stored one.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
            }
        }

        [PropertyVisible(508)]
        public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
        {
            get
            {
                return mConnection.IsActive(508);
            }
        }

        [Property(509, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
        public int ULBrace_Splice_Bolts_ncol


        {



            get
            {
                // The column count is passed through as an int with no range check here. The same
                // holds for the row count below.
                return mConnection.ULBrace_Splice_Bolts_ncol;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Bolts_ncol == value)
                    return;
                mConnection.ULBrace_Splice_Bolts_ncol = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(509)]
        public bool IsVisibleULBrace_Splice_Bolts_ncol
        {
            get
            {
                return mConnection.IsActive(509);
            }
        }

        [Property(510, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
        public int ULBrace_Splice_Bolts_nrow


        {



            get
            {
                return mConnection.ULBrace_Splice_Bolts_nrow;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Bolts_nrow == value)
                    return;
                mConnection.ULBrace_Splice_Bolts_nrow = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(510)]
        public bool IsVisibleULBrace_Splice_Bolts_nrow
        {
            get
            {
                return mConnection.IsActive(510);
            }
        }

        [Property(511, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
        [QuantitySpecifications("3.0 in")]
        public Quantity ULBrace_Splice_Bolts_spaH


        {



            get
            {
                return mConnection.ULBrace_Splice_Bolts_spaH;
            }

            set
            {
                // A Quantity equal to the stored one returns early, as the other setters do. This
                // relies on Quantity's == operator.
                if (mConnection.ULBrace_Splice_Bolts_spaH == value)
                    return;
                mConnection.ULBrace_Splice_Bolts_spaH = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(511)]
        public bool IsVisibleULBrace_Splice_Bolts_spaH
        {
            get
            {
                return mConnection.IsActive(511);
            }
        }

        [Property(512, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
        [QuantitySpecifications("3.0 in")]
        public Quantity ULBrace_Splice_Bolts_spaV


        {



            get
            {
                // Vertical spacing mirrors the horizontal spacing above: same pass-through and
                // notify pattern, under its own id 512.
                return mConnection.ULBrace_Splice_Bolts_spaV;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Bolts_spaV == value)
                    return;
                mConnection.ULBrace_Splice_Bolts_spaV = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(512)]
        public bool IsVisibleULBrace_Splice_Bolts_spaV
        {
            get
            {
                return mConnection.IsActive(512);
            }
        }

        [Property(513, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
        [QuantitySpecifications("1.25 in")]
        public Quantity ULBrace_Splice_Leh


        {



            get
            {
                // The two edge distances below work the same way and carry ids 513 and 514.
                return mConnection.ULBrace_Splice_Leh;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Leh == value)
                    return;
                mConnection.ULBrace_Splice_Leh = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(513)]
        public bool IsVisibleULBrace_Splice_Leh
        {
            get
            {
                return mConnection.IsActive(513);
            }
        }

        [Property(514, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
        [QuantitySpecifications("1.25 in")]
        public Quantity ULBrace_Splice_Lev


        {



            get
            {
                return mConnection.ULBrace_Splice_Lev;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Lev == value)
                    return;
                mConnection.ULBrace_Splice_Lev = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(514)]
        public bool IsVisibleULBrace_Splice_Lev
        {
            get
            {
                return mConnection.IsActive(514);
            }
        }

        [Property(515, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
        [QuantitySpecifications("0.375 in")]
        public Quantity ULBrace_Splice_t


        {



            get
            {
                // The thickness is stored as given; any limits are left to the connection.
                return mConnection.ULBrace_Splice_t;
            }

            set
            {
                if (mConnection.ULBrace_Splice_t == value)
                    return;
                mConnection.ULBrace_Splice_t = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(515)]
        public bool IsVisibleULBrace_Splice_t
        {
            get
            {
                return mConnection.IsActive(515);
            }
        }

        [Property(516, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int ULBrace_Splice_Bolts_bolt_VertSlot


        {



            get
            {
                // SlotDirection is exposed as an integer, the same way the hole type is. Its
                // dropdown offers keys 0 and 1 only.
                return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
            }

            set
            {
                if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value)
                    return;
                // The integer is cast back to SlotDirection with no check against the two listed
                // keys.
                mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }


        [PropertyValues(516)]
        public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
        {
            get
            {
                // Only two entries are listed, so the keys 0 and 1 must match the integer values
                // of SlotDirection.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) };
            }
        }

        [PropertyVisible(516)]
        public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
        {
            get
            {
                return mConnection.IsActive(516);
            }
        }

        [Property(517, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
        public bool ULBrace_Splice_Double


        {



            get
            {
                // This flag is a plain bool. Whether other inputs become active depends on the
                // connection's IsActive, not on code in this zone.
                return mConnection.ULBrace_Splice_Double;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Double == value)
                    return;
                mConnection.ULBrace_Splice_Double = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(517)]
        public bool IsVisibleULBrace_Splice_Double
        {
            get
            {
                return mConnection.IsActive(517);
            }
        }

        [Property(518, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 72, Html = "ConnEccCBB", IsLeading = false)]
        [QuantitySpecifications("0.0 in")]
        public Quantity ULBrace_Splice_Ecc


        {



            get
            {
                // The eccentricity is a Quantity stored as given. Its attribute carries "0.0 in",
                // unlike the spacing inputs, which carry "3.0 in".
                return mConnection.ULBrace_Splice_Ecc;
            }

            set
            {
                if (mConnection.ULBrace_Splice_Ecc == value)
                    return;
                mConnection.ULBrace_Splice_Ecc = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(518)]
        public bool IsVisibleULBrace_Splice_Ecc
        {
            get
            {
                return mConnection.IsActive(518);
            }
        }

        [Property(519, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 73, Html = "BraceReinforcementData", IsLeading = false)]
        [QuantitySpecifications("0.25 in")]
        public Quantity ULBrace_ReinforcementThickness


        {



            get
            {
                // The four reinforcement quantities and strings that follow use ids 519 to 523 and
                // share the same pass-through pattern.
                return mConnection.ULBrace_ReinforcementThickness;
            }

            set
            {
                if (mConnection.ULBrace_ReinforcementThickness == value)
                    return;
                mConnection.ULBrace_ReinforcementThickness = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(519)]
        public bool IsVisibleULBrace_ReinforcementThickness
        {
            get
            {
                return mConnection.IsActive(519);
            }
        }

        [Property(520, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 74, Html = "BraceReinforcementData", IsLeading = false)]
        [QuantitySpecifications("3.0 in")]
        public Quantity ULBrace_ReinforcementHeight


        {



            get
            {
                return mConnection.ULBrace_ReinforcementHeight;
            }

            set
            {
                if (mConnection.ULBrace_ReinforcementHeight == value)
                    return;
                mConnection.ULBrace_ReinforcementHeight = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(520)]
        public bool IsVisibleULBrace_ReinforcementHeight
        {
            get
            {
                return mConnection.IsActive(520);
            }
        }

        [Property(521, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 75, Html = "BraceReinforcementData", IsLeading = false)]
        [QuantitySpecifications("10 in")]
        public Quantity ULBrace_ReinforcementLength


        {



            get
            {
                return mConnection.ULBrace_ReinforcementLength;
            }

            set
            {
                if (mConnection.ULBrace_ReinforcementLength == value)
                    return;
                mConnection.ULBrace_ReinforcementLength = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(521)]
        public bool IsVisibleULBrace_ReinforcementLength
        {
            get
            {
                return mConnection.IsActive(521);
            }
        }

        [Property(522, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 76, Html = "BraceReinforcementData", IsLeading = false)]
        public String ULBrace_ReinforcementWeld



        {



            get
            {
                // The weld is held as a string, so equality here is text equality.
                return mConnection.ULBrace_ReinforcementWeld;
            }

            set
            {
                if (mConnection.ULBrace_ReinforcementWeld == value)
                    return;
                mConnection.ULBrace_ReinforcementWeld = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(522)]
        public bool IsVisibleULBrace_ReinforcementWeld
        {
            get
            {
                return mConnection.IsActive(522);
            }
        }

        [Property(523, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 77, Html = "BraceReinforcementData", IsLeading = false)]
        public int ULBrace_ReinforcementWeldD


        {



            get
            {
                // This weld input is an int rather than a Quantity, and it is stored without
                // conversion.
                return mConnection.ULBrace_ReinforcementWeldD;
            }

            set
            {
                if (mConnection.ULBrace_ReinforcementWeldD == value)
                    return;
                mConnection.ULBrace_ReinforcementWeldD = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(523)]
        public bool IsVisibleULBrace_ReinforcementWeldD
        {
            get
            {
                // Visibility for id 523 closes the zone's id range; any new input added here needs
                // its own id and a matching PropertyVisible.
                return mConnection.IsActive(523);
            }
        }


        #endregion Inputs
        }
    }
}
