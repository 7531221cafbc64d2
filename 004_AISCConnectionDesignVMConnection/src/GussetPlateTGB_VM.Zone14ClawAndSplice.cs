using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The view model for the GussetPlateTGB connection.
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone14

        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            #region #360 LLBranch_DC_Weld_D
            /// <summary>
            /// Size of the fillet weld at double curvature of the leading branch load
            /// </summary>
            [Property(360, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_Weld_D
            {
                get => mConnection.LLBranch_DC_Weld_D;
                set
                {
                    // Every setter returns early on an equal value so that re-assigning the
                    // current value raises no change notification and cannot start a refresh loop
                    // with the bound editor.
                    if (mConnection.LLBranch_DC_Weld_D == value)
                        return;

                    mConnection.LLBranch_DC_Weld_D = value;
                    // Notifies after the connection is updated so that listeners reading the
                    // connection see the new value, including visibility flags that may depend on
                    // it.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is read live from the connection by property number, so it must use the
            /// same number (360) as the Property attribute above; a mismatched number shows or
            /// hides the wrong input.
            /// </summary>
            [PropertyVisible(360)] public bool IsVisibleLLBranch_DC_Weld_D => mConnection.IsActive(360);
            #endregion

            #region #361 LLBranch_DC_s
            /// <summary>
            /// Distance from weld to edge of gusset plate at double curvature of the leading branch load
            /// </summary>
            [Property(361, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity LLBranch_DC_s
            {
                // Quantity values are compared with ==, so only an equal quantity skips the update
                // and notification.
                get => mConnection.LLBranch_DC_s;
                set
                {
                    if (mConnection.LLBranch_DC_s == value)
                        return;

                    mConnection.LLBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The number passed to IsActive must match the Property and PropertyVisible number of
            /// this input.
            /// </summary>
            [PropertyVisible(361)] public bool IsVisibleLLBranch_DC_s => mConnection.IsActive(361);
            #endregion

            #region #362 LLBranch_Claw_Angle
            /// <summary>
            /// Angles connecting the gusset to the web of the member at the claw side of the leading branch
            /// </summary>
            [Property(362, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LLBranch_Claw_Angle
            {
                get => mConnection.LLBranch_Claw_Angle;
                set
                {
                    if (mConnection.LLBranch_Claw_Angle == value)
                        return;

                    mConnection.LLBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(362)] public bool IsVisibleLLBranch_Claw_Angle => mConnection.IsActive(362);
            #endregion

            #region #363 LLBranch_Claw_Material
            /// <summary>
            /// Steel material of the angles connecting the gusset to the web on the claw side of the leading branch load.
            /// </summary>
            [Property(363, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 48, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_Claw_Material
            {
                get => mConnection.LLBranch_Claw_Material;
                set
                {
                    if (mConnection.LLBranch_Claw_Material == value)
                        return;

                    mConnection.LLBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(363)] public bool IsVisibleLLBranch_Claw_Material => mConnection.IsActive(363);
            #endregion

            #region #364 LLBranch_Claw_LSOGus
            /// <summary>
            /// Boolean indicating whether angles are connection gusset plate to near side of the supporting member web, when TRUE, or to the far side, when FALSE at the claw side of the leading branch load.
            /// </summary>
            [Property(364, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LLBranch_Claw_LSOGus
            {
                get => mConnection.LLBranch_Claw_LSOGus;
                set
                {
                    if (mConnection.LLBranch_Claw_LSOGus == value)
                        return;

                    mConnection.LLBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(364)] public bool IsVisibleLLBranch_Claw_LSOGus => mConnection.IsActive(364);
            #endregion

            #region #365 LLBranch_Claw_Bolts_bolt
            /// <summary>
            /// Bolt ID of the bolts connecting the gusset to the web at the claw side of the leading branch load
            /// </summary>
            [Property(365, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public string LLBranch_Claw_Bolts_bolt
            {
                get => mConnection.LLBranch_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_bolt == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(365)] public bool IsVisibleLLBranch_Claw_Bolts_bolt => mConnection.IsActive(365);
            #endregion

            #region #366 LLBranch_Claw_Bolts_nrow
            /// <summary>
            /// Number of bolt rows at the claw side of the leading branch load
            /// </summary>
            [Property(366, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_Claw_Bolts_nrow
            {
                get => mConnection.LLBranch_Claw_Bolts_nrow;
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_nrow == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(366)] public bool IsVisibleLLBranch_Claw_Bolts_nrow => mConnection.IsActive(366);
            #endregion

            #region #367 LLBranch_Claw_Gage
            /// <summary>
            /// Gage of the bolts at the claw side of the leading branch load.
            /// </summary>
            [Property(367, "LABEL_CAR_0000001F", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBranch_Claw_Gage
            {
                get => mConnection.LLBranch_Claw_Gage;
                set
                {
                    if (mConnection.LLBranch_Claw_Gage == value)
                        return;

                    mConnection.LLBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(367)] public bool IsVisibleLLBranch_Claw_Gage => mConnection.IsActive(367);
            #endregion

            #region #368 LLBranch_Claw_Bolts_spaV
            /// <summary>
            /// Spacing between bolts at the claw side of the leading branch load measured between bolt centers in the vertical direction
            /// </summary>
            [Property(368, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Claw_Bolts_spaV
            {
                get => mConnection.LLBranch_Claw_Bolts_spaV;
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_spaV == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(368)] public bool IsVisibleLLBranch_Claw_Bolts_spaV => mConnection.IsActive(368);
            #endregion

            #region #369 LLBranch_Claw_Bolts_bolt_HT
            /// <summary>
            /// Hole geometry of the bolts connecting the gusset to the web  at the claw side of the leading branch load
            /// </summary>
            [Property(369, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Claw_Bolts_bolt_HT
            {
                // The backing value is a HoleTypes enum; the editor binds an int, so the getter
                // converts and the setter casts back. The int keys 0 to 3 in the matching list
                // below must stay in step with the HoleTypes members they cast to.
                get => Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_HT);
                set
                {
                    // The comparison is made on the enum cast to int so it matches the int the
                    // editor sends.
                    if ((int)mConnection.LLBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // The cast does not check range, so any int outside the listed keys is stored
                    // as an undefined HoleTypes value; only the dropdown keys keep it within the
                    // enum.
                    mConnection.LLBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys here are the raw integers cast to HoleTypes in the setter, so reordering or
            /// renumbering these entries changes which hole type a choice stores. A new array is
            /// built on every read.
            /// </summary>
            [PropertyValues(369)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };
            [PropertyVisible(369)] public bool IsVisibleLLBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(369);
            #endregion

            #region #370 LLBranch_Claw_Bolts_bolt_VertSlot
            /// <summary>
            /// Direction of the slot, if present, at the claw side of the leading branch load
            /// </summary>
            [Property(370, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Claw_Bolts_bolt_VertSlot
            {
                // The backing value is a SlotDirection enum exposed as an int for the editor; the
                // getter converts and the setter casts back, so keys 0 and 1 below map directly
                // onto SlotDirection values.
                get => Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot);
                set
                {
                    // Compared as an int so an equal choice from the editor skips the update.
                    if ((int)mConnection.LLBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    // The cast is unchecked: an int other than 0 or 1 is stored as an undefined
                    // SlotDirection value.
                    mConnection.LLBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The two keys are cast straight to SlotDirection, so their order must match that
            /// enum. The list is rebuilt on each read.
            /// </summary>
            [PropertyValues(370)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };
            [PropertyVisible(370)] public bool IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(370);
            #endregion

            #region #371 LLBranch_Claw_Leh
            /// <summary>
            /// End distance of the bolts connection the gusset and web measured from the centerline of the supporting to the end edge direction parallel to the force
            /// </summary>
            [Property(371, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Claw_Leh
            {
                get => mConnection.LLBranch_Claw_Leh;
                set
                {
                    if (mConnection.LLBranch_Claw_Leh == value)
                        return;

                    mConnection.LLBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(371)] public bool IsVisibleLLBranch_Claw_Leh => mConnection.IsActive(371);
            #endregion

            #region #372 LLBranch_Claw_Lev
            /// <summary>
            /// End distance of the bolts connection the gusset and web measured from the centerline of the supporting to the end edge perpendicular to the force
            /// </summary>
            [Property(372, "LABEL_CAR_00000020", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Claw_Lev
            {
                get => mConnection.LLBranch_Claw_Lev;
                set
                {
                    if (mConnection.LLBranch_Claw_Lev == value)
                        return;

                    mConnection.LLBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(372)] public bool IsVisibleLLBranch_Claw_Lev => mConnection.IsActive(372);
            #endregion

            #region #373 LLBranch_Claw_Ecc
            /// <summary>
            /// Eccentricity of the connection between the gusset and the web measured from the plane of the web of the supporting member to the centerline of the gusset at the claw side of the leading branch load.
            /// </summary>
            [Property(373, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBranch_Claw_Ecc
            {
                get => mConnection.LLBranch_Claw_Ecc;
                set
                {
                    if (mConnection.LLBranch_Claw_Ecc == value)
                        return;

                    mConnection.LLBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(373)] public bool IsVisibleLLBranch_Claw_Ecc => mConnection.IsActive(373);
            #endregion

            #region #374 LLBranch_Splice_Material
            /// <summary>
            /// Steel material of the other gusset splices
            /// </summary>
            [Property(374, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 59, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_Splice_Material
            {
                get => mConnection.LLBranch_Splice_Material;
                set
                {
                    if (mConnection.LLBranch_Splice_Material == value)
                        return;

                    mConnection.LLBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The splice inputs from 374 to 386 follow the same pattern: each IsVisible flag asks
            /// the connection whether its own property number is active.
            /// </summary>
            [PropertyVisible(374)] public bool IsVisibleLLBranch_Splice_Material => mConnection.IsActive(374);
            #endregion

            #region #375 LLBranch_Splice_Bolts_bolt
            /// <summary>
            /// Bolt ID of the bolts connecting the gusset splice to  the gusset plate on the claw side of the leading branch load
            /// </summary>
            [Property(375, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string LLBranch_Splice_Bolts_bolt
            {
                get => mConnection.LLBranch_Splice_Bolts_bolt;
                set
                {
                    if (mConnection.LLBranch_Splice_Bolts_bolt == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(375)] public bool IsVisibleLLBranch_Splice_Bolts_bolt => mConnection.IsActive(375);
            #endregion

            #region #376 LLBranch_Splice_Bolts_ncol
            /// <summary>
            /// Number of bolt columns in the gusset splice on the claw side of the leading branch load
            /// </summary>
            [Property(376, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_Splice_Bolts_ncol
            {
                get => mConnection.LLBranch_Splice_Bolts_ncol;
                set
                {
                    if (mConnection.LLBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(376)] public bool IsVisibleLLBranch_Splice_Bolts_ncol => mConnection.IsActive(376);
            #endregion

            #region #377 LLBranch_Splice_Bolts_nrow
            /// <summary>
            /// Number of bolt rows in the gusset splice on the claw side of the leading branch load
            /// </summary>
            [Property(377, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_Splice_Bolts_nrow
            {
                get => mConnection.LLBranch_Splice_Bolts_nrow;
                set
                {
                    if (mConnection.LLBranch_Splice_Bolts_nrow == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(377)] public bool IsVisibleLLBranch_Splice_Bolts_nrow => mConnection.IsActive(377);
            #endregion

            #region #378 LLBranch_Splice_Bolts_spaH
            /// <summary>
            /// Spacing between bolts in the gusset splice on the claw side of the leading branch load measured between bolt centers in the horizontal direction
            /// </summary>
            [Property(378, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Splice_Bolts_spaH
            {
                get => mConnection.LLBranch_Splice_Bolts_spaH;
                set
                {
                    if (mConnection.LLBranch_Splice_Bolts_spaH == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(378)] public bool IsVisibleLLBranch_Splice_Bolts_spaH => mConnection.IsActive(378);
            #endregion

            #region #379 LLBranch_Splice_Bolts_spaV
            /// <summary>
            /// Spacing between bolts in the gusset splice on the claw side of the leading branch load measured between bolt centers in the vertical direction
            /// </summary>
            [Property(379, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Splice_Bolts_spaV
            {
                get => mConnection.LLBranch_Splice_Bolts_spaV;
                set
                {
                    if (mConnection.LLBranch_Splice_Bolts_spaV == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(379)] public bool IsVisibleLLBranch_Splice_Bolts_spaV => mConnection.IsActive(379);
            #endregion

            #region #380 LLBranch_Splice_Leh
            /// <summary>
            /// End distance of the bolts in the gusset splice and the connection between gusset and plate on the claw side of the leading branch load measured from the centerline of the supporting to the end edge direction parallel to the force
            /// </summary>
            [Property(380, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Splice_Leh
            {
                get => mConnection.LLBranch_Splice_Leh;
                set
                {
                    if (mConnection.LLBranch_Splice_Leh == value)
                        return;

                    mConnection.LLBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(380)] public bool IsVisibleLLBranch_Splice_Leh => mConnection.IsActive(380);
            #endregion

            #region #381 LLBranch_Splice_Lev
            /// <summary>
            /// End distance of the bolts in the gusset splice and the connection between gusset and plate on the claw side of the leading branch load measured from the centerline of the supporting to the end edge perpendicular to the force
            /// </summary>
            [Property(381, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBranch_Splice_Lev
            {
                get => mConnection.LLBranch_Splice_Lev;
                set
                {
                    if (mConnection.LLBranch_Splice_Lev == value)
                        return;

                    mConnection.LLBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(381)] public bool IsVisibleLLBranch_Splice_Lev => mConnection.IsActive(381);
            #endregion

            #region #382 LLBranch_Splice_t
            /// <summary>
            /// Thickness of gusset splices
            /// </summary>
            [Property(382, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBranch_Splice_t
            {
                get => mConnection.LLBranch_Splice_t;
                set
                {
                    if (mConnection.LLBranch_Splice_t == value)
                        return;

                    mConnection.LLBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(382)] public bool IsVisibleLLBranch_Splice_t => mConnection.IsActive(382);
            #endregion

            #region #383 LLBranch_Splice_Bolts_bolt_HT
            /// <summary>
            /// Hole geometry of the bolts connecting the gusset and the gusset splice on the claw side of the the leading branch load
            /// </summary>
            [Property(383, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Splice_Bolts_bolt_HT
            {
                // Same int-to-HoleTypes bridge as property 369; the getter converts the enum and
                // the setter casts back, and the list at 532 supplies the only keys that map to
                // named values.
                get => Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_HT == value)
                        return;

                    // An unchecked cast, so values outside 0 to 3 are stored without complaint.
                    mConnection.LLBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same choices and keys as the claw hole list; both lists must change together if the
            /// HoleTypes set changes.
            /// </summary>
            [PropertyValues(383)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };
            [PropertyVisible(383)] public bool IsVisibleLLBranch_Splice_Bolts_bolt_HT => mConnection.IsActive(383);
            #endregion

            #region #384 LLBranch_Splice_Bolts_bolt_VertSlot
            /// <summary>
            /// Direction of the slot, if present, for the bolts connecting the gusset and splice on the claw side of the the leading branch load
            /// </summary>
            [Property(384, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Splice_Bolts_bolt_VertSlot
            {
                // Same int-to-SlotDirection bridge as property 370; keys 0 and 1 in the list at
                // 560 are the values cast in the setter.
                get => Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same two choices as the claw slot list, keyed by the SlotDirection integer values.
            /// </summary>
            [PropertyValues(384)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };
            [PropertyVisible(384)] public bool IsVisibleLLBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(384);
            #endregion

            #region #385 LLBranch_Splice_Double
            /// <summary>
            /// Boolean indicating whether two splices are used between the gusset and the flange, when TRUE, or one splice is used between the gusset and the web, when FALSE.
            /// </summary>
            [Property(385, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_Splice_Double
            {
                // A true value selects two splices and false one splice, so toggling this changes
                // which of the splice inputs the connection reports as active.
                get => mConnection.LLBranch_Splice_Double;
                set
                {
                    if (mConnection.LLBranch_Splice_Double == value)
                        return;

                    mConnection.LLBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(385)] public bool IsVisibleLLBranch_Splice_Double => mConnection.IsActive(385);
            #endregion

            #region #386 LLBranch_Splice_Ecc
            /// <summary>
            /// Eccentricity of the connection between the gusset and the web measured from the plane of the web of supported member to the centerline of the gusset splices
            /// </summary>
            [Property(386, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBranch_Splice_Ecc
            {
                get => mConnection.LLBranch_Splice_Ecc;
                set
                {
                    if (mConnection.LLBranch_Splice_Ecc == value)
                        return;

                    mConnection.LLBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(386)] public bool IsVisibleLLBranch_Splice_Ecc => mConnection.IsActive(386);
            #endregion
        }
        #endregion
    }
}
