/*
 * Exposes the zone 16 inputs of a gusset plate connection (claw-angle and splice fields) as
 * view-model properties a property editor binds to through attributes. Each value property passes
 * through to mConnection: the getter reads the matching member, and the setter writes back only
 * when the new value differs, then calls NotifyPropertiesChanged. Each field shares a
 * GussetPlateTGB id with an IsVisible flag that asks mConnection.IsActive for that id. Enum-backed
 * fields are shown as ints, with a PropertyValues array of integer keys and NZSStrings captions.
 * OrderIndex runs from 49 to 74 without gaps, fixing the field order.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SFUnits = Bentley.Structural.Units;
using NZSConnectionDesign;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {

        // Zone 16
        private partial class GussetPlateTGB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region IsVisible

        /// <summary>
        /// Reports whether the DC_s input is active on the connection. PropertyVisible carries the
        /// same GussetPlateTGB id, and that shared id is what links this flag to the field it
        /// controls.
        /// </summary>
        [PropertyVisible((int)GussetPlateTGB.LRBranch_DC_s)]
        public bool IsVisibleLRBranch_DC_s { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_DC_s); } }
            #endregion

            /// <summary>
            /// The id cast to int links this property to its IsVisible flag. OrderIndex 49 is the
            /// lowest in this zone, and the label key is given together with the NZSStrings type it
            /// belongs to.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Angle, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string LRBranch_Claw_Angle
            {
                // Reads straight through to the connection, so every read returns the model's
                // current value rather than a value cached in the view model.
                get
                {
                    return mConnection.LRBranch_Claw_Angle;
                }
                set
                {
                    // String == compares by value, so setting an equal string, or null when the
                    // stored value is already null, returns here without writing to the model or
                    // raising a notification.
                    if (mConnection.LRBranch_Claw_Angle == value) return;
                    mConnection.LRBranch_Claw_Angle = value;
                    // Called only after the model holds the new value, so anything responding to
                    // the notification reads the updated state. Swapping these two lines would let
                    // responders see the old value.
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        /// <summary>
        /// IsActive is queried on every read and nothing is cached, so the flag follows the
        /// connection's current state, for example after another setter in this zone has changed
        /// the model.
        /// </summary>
        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Angle)]
        public bool IsVisibleLRBranch_Claw_Angle { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Angle); } }
            #endregion

            /// <summary>
            /// Uses the same label key as LRBranch_Splice_Material at OrderIndex 61, so the two
            /// material fields share a caption and differ only in their position in the order.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Material, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Claw_Material
            {
                get
                {
                    return mConnection.LRBranch_Claw_Material;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Material == value) return;
                    mConnection.LRBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Material)]
        public bool IsVisibleLRBranch_Claw_Material { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Material); } }
            #endregion

            
			/// <summary>
			/// Booleans use the same guard as the other setters: writing the value the model
			/// already holds does nothing and raises no notification.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_LSOGus, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
        
			public bool LRBranch_Claw_LSOGus
			{
				get
				{
									return mConnection.LRBranch_Claw_LSOGus;
				}
				set
				{
					if (mConnection.LRBranch_Claw_LSOGus == value) return;
						mConnection.LRBranch_Claw_LSOGus = value;
						NotifyPropertiesChanged();
				}
			}

        #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_LSOGus)]
        public bool IsVisibleLRBranch_Claw_LSOGus { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_LSOGus); } }
        #endregion



			/// <summary>
			/// The bolt is held as a plain string on the model. This setter does no parsing or
			/// checking, so any differing text, including an empty string, is stored as given.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
		public string LRBranch_Claw_Bolts_bolt
        {
            get
            {
                return mConnection.LRBranch_Claw_Bolts_bolt;
            }
            set
            {
                if (mConnection.LRBranch_Claw_Bolts_bolt == value) return;
                mConnection.LRBranch_Claw_Bolts_bolt = value;
                NotifyPropertiesChanged();
            }
        }

        #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt)]
        public bool IsVisibleLRBranch_Claw_Bolts_bolt { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt); } }
        #endregion


            /// <summary>
            /// Integer counts pass through unchecked. The view model applies no limit, so zero or
            /// negative values reach the model exactly as set.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Bolts_nrow, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBranch_Claw_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_nrow == value) return;
                    mConnection.LRBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Bolts_nrow)]
        public bool IsVisibleLRBranch_Claw_Bolts_nrow { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Bolts_nrow); } }
            #endregion


            /// <summary>
            /// QuantitySpecifications carries the text "100 mm" for this field. The getter and
            /// setter do no unit handling themselves and pass the Quantity through as it is.
            /// </summary>
            [QuantitySpecifications("100 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Gage, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Claw_Gage
            {
                get
                {
                    return mConnection.LRBranch_Claw_Gage;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Gage == value) return;
                    mConnection.LRBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Gage)]
        public bool IsVisibleLRBranch_Claw_Gage { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Gage); } }
            #endregion

            /// <summary>
            /// Whether two Quantity values count as equal depends on that type's == operator, which
            /// decides when the early return below is taken.
            /// </summary>
            [QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Bolts_spaV, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBranch_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_spaV == value) return;
                    mConnection.LRBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Bolts_spaV)]
        public bool IsVisibleLRBranch_Claw_Bolts_spaV { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Bolts_spaV); } }
            #endregion


            /// <summary>
            /// Exposes an enum-valued model member as an int, so the editor can work with the
            /// integer keys of LRBranch_Claw_Bolts_bolt_HTList.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number, so the value shown
                    // is the number of the stored HoleTypes member.
                    return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_HT);
                }
                set
                {
                    // Compares as ints, so the incoming key and the stored enum are checked on the
                    // same footing before anything is written.
                    if ((int)mConnection.LRBranch_Claw_Bolts_bolt_HT == value) return;
                    // A C# enum cast does not check range, so an int with no matching HoleTypes
                    // member would still be stored. The paired list offers only keys 0 to 3.
                    mConnection.LRBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues with the same id marks this array as the choice set for the hole-type
            /// field. Each key is cast straight to HoleTypes by the setter, so a key lands on the
            /// member with that number.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_HT)]

            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so captions come from NZSStrings at the
                    // time of the call. The four keys, 0 through 3, are the values the setter
                    // receives.
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                    new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                    new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)};
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_HT)]
        public bool IsVisibleLRBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_HT); } }
            #endregion


            /// <summary>
            /// Uses the same int-to-enum pattern as the hole type, here over SlotDirection. The two
            /// choices come from LRBranch_Claw_Bolts_bolt_VertSlotList.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Claw_Bolts_bolt_VertSlot == value) return;
                    // As with the hole type, the cast accepts any int, and the value is stored as
                    // whatever SlotDirection number it represents.
                    mConnection.LRBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two keys, 0 and 1, which the setter casts directly to SlotDirection. Their
            /// captions therefore have to stay matched to those enum numbers.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_VertSlot)]

            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_VertSlot)]
        public bool IsVisibleLRBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt_VertSlot); } }
            #endregion


            /// <summary>
            /// Edge distances use the plain pass-through. The "40 mm" specification appears on both
            /// Leh and Lev here and on the splice's matching pair further down.
            /// </summary>
            [QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Leh, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Claw_Leh
            {
                get
                {
                    return mConnection.LRBranch_Claw_Leh;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Leh == value) return;
                    mConnection.LRBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Leh)]
        public bool IsVisibleLRBranch_Claw_Leh { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Leh); } }
            #endregion

            /// <summary>
            /// Kept separate from LRBranch_Claw_Leh on the model, so changing one edge distance
            /// never alters the other through this class.
            /// </summary>
            [QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Lev, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Claw_Lev
            {
                get
                {
                    return mConnection.LRBranch_Claw_Lev;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Lev == value) return;
                    mConnection.LRBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Lev)]
        public bool IsVisibleLRBranch_Claw_Lev { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Lev); } }
            #endregion

            /// <summary>
            /// Last claw field, at OrderIndex 60, with "0.0 mm" as its specification. The order
            /// continues with the splice group from 61.
            /// </summary>
            [QuantitySpecifications("0.0 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Claw_Ecc, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
            public Quantity LRBranch_Claw_Ecc
            {
                get
                {
                    return mConnection.LRBranch_Claw_Ecc;
                }
                set
                {
                    if (mConnection.LRBranch_Claw_Ecc == value) return;
                    mConnection.LRBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Claw_Ecc)]
        public bool IsVisibleLRBranch_Claw_Ecc { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Claw_Ecc); } }
            #endregion



			/// <summary>
			/// Splice fields repeat the claw pattern against their own model members, so a splice
			/// value and its claw counterpart are stored and notified independently.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Material, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Splice_Material
            {
                get
                {
                    return mConnection.LRBranch_Splice_Material;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Material == value) return;
                    mConnection.LRBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Material)]
        public bool IsVisibleLRBranch_Splice_Material { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Material); } }
            #endregion

			/// <summary>
			/// Maps the PlateComponentType enum to an int key the same way as the hole-type fields.
			/// Its two choices come from LRBranch_Splice_PlatesComponentTypeList.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_PlatesComponentType, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 62, Html = "PlateComponentType", IsLeading = false)]
            public int LRBranch_Splice_PlatesComponentType
            {
                get
                {
                    // Returns the enum's underlying number, which is the key the editor matches
                    // against the list below.
                    return Convert.ToInt32(mConnection.LRBranch_Splice_PlatesComponentType);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Splice_PlatesComponentType == value) return;
                    // The int is cast to PlateComponentType without a range check, so any number
                    // is stored as given. The list below offers only 0 and 1.
                    mConnection.LRBranch_Splice_PlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 become PlateComponentType values through the setter's cast, so these
            /// captions must stay in step with that enum's numbering.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.LRBranch_Splice_PlatesComponentType)]

            public DisplayedKeyValuePair<int>[] LRBranch_Splice_PlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] 
                    {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)};
                }
            }

        #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_PlatesComponentType)]
        public bool IsVisibleLRBranch_Splice_PlatesComponentType { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_PlatesComponentType); } }
        #endregion



			/// <summary>
			/// Carries a different Html value ("BoltsAS") from the claw bolt field
			/// ("BoltsGroupAS"). It writes to its own model member, so the claw and splice bolts
			/// are stored separately.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 63, Html = "BoltsAS", IsLeading = false)]
            public string LRBranch_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Bolts_bolt == value) return;
                    mConnection.LRBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt)]
        public bool IsVisibleLRBranch_Splice_Bolts_bolt { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt); } }
            #endregion


            /// <summary>
            /// Column and row counts are separate model members. The view model does not tie one to
            /// the other or check either against zero.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_ncol, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Bolts_ncol == value) return;
                    mConnection.LRBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_ncol)]
        public bool IsVisibleLRBranch_Splice_Bolts_ncol { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_ncol); } }
            #endregion

            /// <summary>
            /// Same unchecked integer pass-through as the column count, under its own id and
            /// OrderIndex 65.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_nrow, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Bolts_nrow == value) return;
                    mConnection.LRBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_nrow)]
        public bool IsVisibleLRBranch_Splice_Bolts_nrow { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_nrow); } }
            #endregion

            /// <summary>
            /// Horizontal and vertical pitch both carry "70 mm". Like every Quantity here, they are
            /// not checked against the bolt counts or edge distances before being stored.
            /// </summary>
            [QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaH, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Bolts_spaH == value) return;
                    mConnection.LRBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaH)]
        public bool IsVisibleLRBranch_Splice_Bolts_spaH { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaH); } }
            #endregion

            /// <summary>
            /// Uses the same label key as LRBranch_Claw_Bolts_spaV, but writes to the splice's own
            /// spacing member.
            /// </summary>
            [QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaV, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Bolts_spaV == value) return;
                    mConnection.LRBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaV)]
        public bool IsVisibleLRBranch_Splice_Bolts_spaV { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_spaV); } }
            #endregion

            /// <summary>
            /// The splice edge distances use the same "40 mm" specification and label key as the
            /// claw pair, but write to separate model members.
            /// </summary>
            [QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Leh, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Splice_Leh
            {
                get
                {
                    return mConnection.LRBranch_Splice_Leh;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Leh == value) return;
                    mConnection.LRBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Leh)]
        public bool IsVisibleLRBranch_Splice_Leh { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Leh); } }
            #endregion

            /// <summary>
            /// Closes the bolt-layout block of the splice. The thickness field that follows has a
            /// different Html group.
            /// </summary>
            [QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Lev, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            public Quantity LRBranch_Splice_Lev
            {
                get
                {
                    return mConnection.LRBranch_Splice_Lev;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Lev == value) return;
                    mConnection.LRBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Lev)]
        public bool IsVisibleLRBranch_Splice_Lev { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Lev); } }
            #endregion

            /// <summary>
            /// Plate thickness, with "10 mm" as its specification, goes to the model unchanged.
            /// Nothing here links it to LRBranch_Splice_Double or to the component type.
            /// </summary>
            [QuantitySpecifications("10 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_t, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public Quantity LRBranch_Splice_t
            {
                get
                {
                    return mConnection.LRBranch_Splice_t;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_t == value) return;
                    mConnection.LRBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_t)]
        public bool IsVisibleLRBranch_Splice_t { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_t); } }
            #endregion


			/// <summary>
			/// Repeats the claw hole-type mapping on the splice's own member, with the same label
			/// key. Because both lists are identical, a given key means the same HoleTypes value in
			/// both places.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 71, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_HT == value) return;
                    mConnection.LRBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Built fresh on each read, with the same four keys and captions as
            /// LRBranch_Claw_Bolts_bolt_HTList.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_HT)]

            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                    new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                    new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)};
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_HT)]
        public bool IsVisibleLRBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_HT); } }
            #endregion


            /// <summary>
            /// Same SlotDirection mapping as the claw's vertical-slot field, using the same label
            /// key, applied to the splice's own member.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are cast to SlotDirection exactly as on the claw side, so both lists
            /// must keep the same key-to-caption pairing.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_VertSlot)]

            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
                }
            }

            #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_VertSlot)]
        public bool IsVisibleLRBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt_VertSlot); } }
            #endregion



			/// <summary>
			/// A bool field at OrderIndex 73. Its setter returns early on an unchanged value, like
			/// every other setter in this zone.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Double, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetSplices", IsLeading = false)]
        
			public bool LRBranch_Splice_Double
			{
				get
				{
									return mConnection.LRBranch_Splice_Double;
				}
				set
				{
					if (mConnection.LRBranch_Splice_Double == value) return;
						mConnection.LRBranch_Splice_Double = value;
						NotifyPropertiesChanged();
				}
			}

        #region IsVisible

        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Double)]
        public bool IsVisibleLRBranch_Splice_Double { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Double); } }
        #endregion

            /// <summary>
            /// Last field in the zone, at OrderIndex 74. It shares its label key, Html group and
            /// "0.0 mm" specification with LRBranch_Claw_Ecc.
            /// </summary>
            [QuantitySpecifications("0.0 mm")]
            [PropertyAttribute((int)GussetPlateTGB.LRBranch_Splice_Ecc, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 74, Html = "ConnEccCBB", IsLeading = false)]
            public Quantity LRBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.LRBranch_Splice_Ecc;
                }
                set
                {
                    if (mConnection.LRBranch_Splice_Ecc == value) return;
                    mConnection.LRBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            #region IsVisible

        /// <summary>
        /// As with every flag here, the value is read from the connection on each call and never
        /// stored, so it stays in step with the model.
        /// </summary>
        [PropertyVisible((int)GussetPlateTGB.LRBranch_Splice_Ecc)]
        public bool IsVisibleLRBranch_Splice_Ecc { get { return mConnection.IsActive((int)GussetPlateTGB.LRBranch_Splice_Ecc); } }
            #endregion

        }
    }
}
