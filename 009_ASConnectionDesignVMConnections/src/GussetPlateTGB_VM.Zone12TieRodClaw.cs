/*
 * Exposes a block of connection settings to a property editor by wrapping members of mConnection,
 * so every value lives in the connection object and none of these properties stores anything
 * itself. Each setting pairs a read/write property with an IsVisible property that asks
 * mConnection.IsActive for the same id. Each setter writes through only when the value differs and
 * then calls NotifyPropertiesChanged. Three enum-backed settings are shown as int with a key and
 * label list; the rest pass int, Quantity, String or Boolean values straight through. Attributes
 * attach a label key from ASStrings, a sort position, an Html key and, for lengths, a quantity
 * string.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using System;
using ASConnectionDesign.Loads;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Nested type: Zone12
        partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region Properties

            #region UBranch_DC_Bolts_nrow
            /// <summary>
            /// Each setting carries one id, here 207, in its Property, PropertyVisible and, for
            /// option lists, PropertyValues attributes. The same id is passed to
            /// mConnection.IsActive. The IDs run 207 to 237 and OrderIndex runs 31 to 61, so
            /// OrderIndex is always id minus 176 (207 gives 31). If an id is renumbered, every
            /// attribute and the IsActive argument that carry it must change together, or the
            /// label, option list and visibility rule will attach to different settings.
            /// </summary>
            [Property(207, nameof(ASStrings.LABEL_SER_00000192), typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_DC_Bolts_nrow
            {
                // Reads mConnection on every get rather than a cached copy, so the editor always
                // shows the value the connection holds at that moment, including values written to
                // it by other code.
                get { return mConnection.UBranch_DC_Bolts_nrow; }
                set
                {
                    // The guard returns before both the write and the notification, so setting 3
                    // rows when 3 are already stored produces no change event. No range check is
                    // made: 0 or a negative count is written to mConnection as given.
                    if (mConnection.UBranch_DC_Bolts_nrow == value)
                        return;

                    mConnection.UBranch_DC_Bolts_nrow = value;
                    // Notification comes after the write, so any listener that reads back through
                    // these getters sees the new value; with the order reversed it would read the
                    // old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is evaluated on each read by calling IsActive, and nothing is cached, so
            /// whether the row shows follows the current state of mConnection.
            /// </summary>
            [PropertyVisible(207)]
            public Boolean IsVisibleUBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(207); }
            }
            #endregion 
            
            #region UBranch_DC_Bolts_spaH
            /// <summary>
            /// LABEL_SER_00000121 is also the label key of UBranch_Claw_Bolts_spaV (232), so
            /// changing the text behind that key relabels both rows.
            /// </summary>
            [Property(208, nameof(ASStrings.LABEL_SER_00000121), typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_DC_Bolts_spaH
            {
                get { return mConnection.UBranch_DC_Bolts_spaH; }
                set
                {
                    // The guard uses the == operator as Quantity resolves it, so whatever that
                    // operator treats as equal counts as no change and raises no notification.
                    if (mConnection.UBranch_DC_Bolts_spaH == value)
                        return;

                    mConnection.UBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(208)]
            public Boolean IsVisibleUBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(208); }
            }
            #endregion 
            
            #region UBranch_DC_Bolts_spaV
            /// <summary>
            /// This group of bolt settings (207 to 211) shares the Html key BoltsGroupAS with the
            /// claw bolt settings at 229 to 232, 235 and 236.
            /// </summary>
            [Property(209, nameof(ASStrings.LABEL_SER_00000193), typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_DC_Bolts_spaV
            {
                get { return mConnection.UBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_spaV == value)
                        return;

                    mConnection.UBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(209)]
            public Boolean IsVisibleUBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(209); }
            }
            #endregion 
            
            #region UBranch_DC_Leh
            /// <summary>
            /// LABEL_SER_00000194 is reused for UBranch_Claw_Leh (235), so both edge-distance rows
            /// show the same label text.
            /// </summary>
            [Property(210, nameof(ASStrings.LABEL_SER_00000194), typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_DC_Leh
            {
                get { return mConnection.UBranch_DC_Leh; }
                set
                {
                    // Same write-through rule as the other length settings: an equal Quantity
                    // returns early, and any other value, including zero, reaches mConnection
                    // unchecked.
                    if (mConnection.UBranch_DC_Leh == value)
                        return;

                    mConnection.UBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(210)]
            public Boolean IsVisibleUBranch_DC_Leh
            {
                get { return mConnection.IsActive(210); }
            }
            #endregion 
            
            #region UBranch_DC_Lev
            /// <summary>
            /// Last of the five settings in this bolt group; the next setting switches the Html key
            /// to TieRodBrace.
            /// </summary>
            [Property(211, nameof(ASStrings.LABEL_SER_00000195), typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_DC_Lev
            {
                get { return mConnection.UBranch_DC_Lev; }
                set
                {
                    if (mConnection.UBranch_DC_Lev == value)
                        return;

                    mConnection.UBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(211)]
            public Boolean IsVisibleUBranch_DC_Lev
            {
                get { return mConnection.IsActive(211); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_PlateMaterial
            /// <summary>
            /// LABEL_SER_00000033 also labels UBranch_Claw_Material (227), so the two material rows
            /// share one label key.
            /// </summary>
            [Property(212, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public String UBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.UBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares characters, not references, so a new string with the same
                    // text counts as unchanged, and null set over a stored null also returns
                    // early.
                    if (mConnection.UBranch_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.UBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(212)]
            public Boolean IsVisibleUBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(212); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_PlateThickness
            /// <summary>
            /// The TieRodBrace Html key groups 212, 213, 215 to 219. The plate component type at
            /// 214 sits between them in sort order but carries its own key, PlateComponentType.
            /// </summary>
            [Property(213, nameof(ASStrings.LABEL_SER_0000021D), typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.UBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.UBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(213)]
            public Boolean IsVisibleUBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(213); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_PlateComponentType
            /// <summary>
            /// The connection stores this setting as the enum
            /// SteelFrameConnectionElements.PlateComponentType, but the property is typed int so it
            /// can match the int keys of the list at 206.
            /// </summary>
            [Property(214, nameof(ASStrings.LABEL_SER_000000C1), typeof(ASStrings), OrderIndex = 38, Html = "PlateComponentType", IsLeading = false)]
            public int UBranch_DC_TieRod_PlateComponentType
            {
                // Convert.ToInt32 on an enum returns its underlying number, so a stored member
                // whose value is 1 is reported as 1 and matches the list entry with key 1.
                get { return Convert.ToInt32(mConnection.UBranch_DC_TieRod_PlateComponentType); }

                set
                {
                    // The stored enum is cast to Int32 before comparing, so picking the entry
                    // already selected returns early. For example, stored 0 and chosen 0 writes
                    // nothing; stored 0 and chosen 1 goes on to the write.
                    if ((Int32)mConnection.UBranch_DC_TieRod_PlateComponentType == value)
                        return;

                    // A C# cast from int to an enum does not check that the number names a defined
                    // member, so the keys offered in the list are what keep this value meaningful;
                    // each key must equal the underlying value of the member it stands for.
                    mConnection.UBranch_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the choices for setting 214. Each entry pairs the int key the setter
            /// receives with a display string from ASStrings.
            /// </summary>
            [PropertyValues(214)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_TieRod_PlateComponentTypeList
            {
                get
                {
                    // A new two-entry array is built on every read, so callers cannot alter a
                    // shared list, and the labels are read from ASStrings at each read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044),
                    };
                }
            }

            [PropertyVisible(214)]
            public Boolean IsVisibleUBranch_DC_TieRod_PlateComponentType
            {
                get { return mConnection.IsActive(214); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_Setback
            /// <summary>
            /// Setback is the first tie-rod length setting after the component-type choice. It
            /// follows the same equality guard and unchecked write as every Quantity setting here.
            /// </summary>
            [Property(215, nameof(ASStrings.LABEL_SER_0000021E), typeof(ASStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_DC_TieRod_Setback
            {
                get { return mConnection.UBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_Setback == value)
                        return;

                    mConnection.UBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(215)]
            public Boolean IsVisibleUBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(215); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_Weld
            /// <summary>
            /// The weld is held as a String. The guard compares text, so retyping the same value
            /// raises no notification.
            /// </summary>
            [Property(216, nameof(ASStrings.LABEL_SER_0000008E), typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            public String UBranch_DC_TieRod_Weld
            {
                get { return mConnection.UBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_Weld == value)
                        return;

                    mConnection.UBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(216)]
            public Boolean IsVisibleUBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(216); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_WeldSize
            /// <summary>
            /// LABEL_SER_0000008F is also used by UBranch_DC_Weld_Size (224), so this weld-size row
            /// and the fillet weld-size row share one label key.
            /// </summary>
            [Property(217, nameof(ASStrings.LABEL_SER_0000008F), typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.UBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldSize == value)
                        return;

                    mConnection.UBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(217)]
            public Boolean IsVisibleUBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(217); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_WeldLength
            /// <summary>
            /// Weld length is stored as entered, with no comparison against other lengths, so any
            /// relation to plate size is left to mConnection.
            /// </summary>
            [Property(218, nameof(ASStrings.LABEL_SER_0000021F), typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.UBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.UBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(218)]
            public Boolean IsVisibleUBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(218); }
            }
            #endregion 
            
            #region UBranch_DC_TieRod_WeldClearance
            /// <summary>
            /// Closes the TieRodBrace group of settings; the next setting carries no Html key.
            /// </summary>
            [Property(219, nameof(ASStrings.LABEL_SER_0000018E), typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity UBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.UBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.UBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(219)]
            public Boolean IsVisibleUBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(219); }
            }
            #endregion 
            
            #region UBranch_FlattenedEndClearance
            /// <summary>
            /// This is the only setting in the class whose Property attribute sets no Html key, so
            /// it gets whatever the attribute uses when Html is left out.
            /// </summary>
            [Property(220, nameof(ASStrings.LABEL_SER_00000221), typeof(ASStrings), OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_FlattenedEndClearance
            {
                get { return mConnection.UBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.UBranch_FlattenedEndClearance == value)
                        return;

                    mConnection.UBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(220)]
            public Boolean IsVisibleUBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive(220); }
            }
            #endregion 
            
            #region UBranch_DC_Toe_L
            /// <summary>
            /// Toe and heel lengths (221, 222) are separate values. Setting one never writes the
            /// other, so each needs its own edit.
            /// </summary>
            [Property(221, nameof(ASStrings.LABEL_SER_00000196), typeof(ASStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Toe_L
            {
                get { return mConnection.UBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.UBranch_DC_Toe_L == value)
                        return;

                    mConnection.UBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(221)]
            public Boolean IsVisibleUBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(221); }
            }
            #endregion 
            
            #region UBranch_DC_Heel_L
            /// <summary>
            /// Same pattern as the toe length. An equal Quantity skips both the write and the
            /// notification.
            /// </summary>
            [Property(222, nameof(ASStrings.LABEL_SER_00000197), typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Heel_L
            {
                get { return mConnection.UBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.UBranch_DC_Heel_L == value)
                        return;

                    mConnection.UBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(222)]
            public Boolean IsVisibleUBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(222); }
            }
            #endregion 
            
            #region UBranch_DC_Weld
            /// <summary>
            /// Weld type as a String in the FilletWeldsAS group; its size follows at 224 under the
            /// label key it shares with the tie-rod weld size.
            /// </summary>
            [Property(223, nameof(ASStrings.LABEL_SER_00000247), typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public String UBranch_DC_Weld
            {
                get { return mConnection.UBranch_DC_Weld; }
                set
                {
                    if (mConnection.UBranch_DC_Weld == value)
                        return;

                    mConnection.UBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(223)]
            public Boolean IsVisibleUBranch_DC_Weld
            {
                get { return mConnection.IsActive(223); }
            }
            #endregion 
            
            #region UBranch_DC_Weld_Size
            /// <summary>
            /// Shares LABEL_SER_0000008F with UBranch_DC_TieRod_WeldSize (217); only the Html key
            /// and id tell the two rows apart.
            /// </summary>
            [Property(224, nameof(ASStrings.LABEL_SER_0000008F), typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_Weld_Size
            {
                get { return mConnection.UBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.UBranch_DC_Weld_Size == value)
                        return;

                    mConnection.UBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(224)]
            public Boolean IsVisibleUBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive(224); }
            }
            #endregion 
            
            #region UBranch_DC_s
            /// <summary>
            /// The only setting with the Html key GussetDistBetweenWeldAndPlateEnd. It is written
            /// through unchanged like the other lengths.
            /// </summary>
            [Property(225, nameof(ASStrings.LABEL_SER_00000199), typeof(ASStrings), OrderIndex = 49, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity UBranch_DC_s
            {
                get { return mConnection.UBranch_DC_s; }
                set
                {
                    if (mConnection.UBranch_DC_s == value)
                        return;

                    mConnection.UBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public Boolean IsVisibleUBranch_DC_s
            {
                get { return mConnection.IsActive(225); }
            }
            #endregion 
            
            #region UBranch_Claw_Angle
            /// <summary>
            /// First of the claw settings. The Html key ClawAngles is shared with the Boolean at
            /// 228, while the claw material at 227, placed between them, uses MaterialAS-NZS.
            /// </summary>
            [Property(226, nameof(ASStrings.LABEL_SER_00000032), typeof(ASStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public String UBranch_Claw_Angle
            {
                get { return mConnection.UBranch_Claw_Angle; }
                set
                {
                    if (mConnection.UBranch_Claw_Angle == value)
                        return;

                    mConnection.UBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public Boolean IsVisibleUBranch_Claw_Angle
            {
                get { return mConnection.IsActive(226); }
            }
            #endregion 
            
            #region UBranch_Claw_Material
            /// <summary>
            /// Shares LABEL_SER_00000033 with UBranch_DC_TieRod_PlateMaterial (212). MaterialAS-NZS
            /// is used by no other setting in this class.
            /// </summary>
            [Property(227, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
            public String UBranch_Claw_Material
            {
                get { return mConnection.UBranch_Claw_Material; }
                set
                {
                    if (mConnection.UBranch_Claw_Material == value)
                        return;

                    mConnection.UBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public Boolean IsVisibleUBranch_Claw_Material
            {
                get { return mConnection.IsActive(227); }
            }
            #endregion 
            
            #region UBranch_Claw_LSOGus
            /// <summary>
            /// A Boolean setting. The guard means that writing the state already stored sends no
            /// notification; only a real change from true to false, or false to true, does.
            /// </summary>
            [Property(228, nameof(ASStrings.LABEL_SER_00000228), typeof(ASStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
            public Boolean UBranch_Claw_LSOGus
            {
                get { return mConnection.UBranch_Claw_LSOGus; }
                set
                {
                    // Boolean == compares values, so this guard behaves the same whether the
                    // editor sends a fresh or a reused value.
                    if (mConnection.UBranch_Claw_LSOGus == value)
                        return;

                    mConnection.UBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public Boolean IsVisibleUBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(228); }
            }
            #endregion 
            
            #region UBranch_Claw_Bolts_bolt
            /// <summary>
            /// The claw bolt is held as a String, separate from any other bolt setting, so changing
            /// it leaves the other bolt groups untouched.
            /// </summary>
            [Property(229, nameof(ASStrings.LABEL_SER_0000003A), typeof(ASStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public String UBranch_Claw_Bolts_bolt
            {
                get { return mConnection.UBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_bolt == value)
                        return;

                    mConnection.UBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(229)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(229); }
            }
            #endregion 
            
            #region UBranch_Claw_Bolts_nrow
            /// <summary>
            /// Like UBranch_DC_Bolts_nrow this int has no PropertyValues list, so the editor gets
            /// no fixed choices, and the setter passes 0 or negative counts straight to
            /// mConnection. Its label key (191) differs from the other row count's (192).
            /// </summary>
            [Property(230, nameof(ASStrings.LABEL_SER_00000191), typeof(ASStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_Claw_Bolts_nrow
            {
                get { return mConnection.UBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_nrow == value)
                        return;

                    mConnection.UBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(230)]
            public Boolean IsVisibleUBranch_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(230); }
            }
            #endregion 
            
            #region UBranch_Claw_Gage
            /// <summary>
            /// Gage is a separate Quantity from the claw edge distances at 235 and 236; no setter
            /// here adjusts one when another changes.
            /// </summary>
            [Property(231, nameof(ASStrings.LABEL_SER_00000229), typeof(ASStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity UBranch_Claw_Gage
            {
                get { return mConnection.UBranch_Claw_Gage; }
                set
                {
                    if (mConnection.UBranch_Claw_Gage == value)
                        return;

                    mConnection.UBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(231)]
            public Boolean IsVisibleUBranch_Claw_Gage
            {
                get { return mConnection.IsActive(231); }
            }
            #endregion 
            
            #region UBranch_Claw_Bolts_spaV
            /// <summary>
            /// Reuses LABEL_SER_00000121, the label key of UBranch_DC_Bolts_spaH (208).
            /// </summary>
            [Property(232, nameof(ASStrings.LABEL_SER_00000121), typeof(ASStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Claw_Bolts_spaV
            {
                get { return mConnection.UBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_spaV == value)
                        return;

                    mConnection.UBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public Boolean IsVisibleUBranch_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(232); }
            }
            #endregion 
            
            #region UBranch_Claw_Bolts_bolt_HT
            /// <summary>
            /// Backed by the enum SteelFrameConnectionElements.HoleTypes and exposed as int,
            /// matching the four keys 0 to 3 offered at 649.
            /// </summary>
            [Property(233, nameof(ASStrings.LABEL_SER_00000177), typeof(ASStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_HT); }

                set
                {
                    // Compares through an Int32 cast so the int from the editor and the stored
                    // enum compare as numbers. Choosing key 2 while 2 is stored returns with no
                    // notification.
                    if ((Int32)mConnection.UBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // The unchecked int-to-enum cast stores whatever number arrives. For example,
                    // key 3 becomes the HoleTypes member whose underlying value is 3, so the list
                    // keys must match HoleTypes values one for one.
                    mConnection.UBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four choices with keys 0 to 3, each shown with its own ASStrings DROPDOWN label. The
            /// array is rebuilt on every read.
            /// </summary>
            [PropertyValues(233)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),
                    };
                }
            }

            /// <summary>
            /// The hole-type row and its option list share id 233, so the row's visibility governs
            /// whether its choices are shown.
            /// </summary>
            [PropertyVisible(233)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(233); }
            }
            #endregion 
            
            #region UBranch_Claw_Bolts_bolt_VertSlot
            /// <summary>
            /// Backed by SteelFrameConnectionElements.SlotDirection. It uses the same int-to-enum
            /// pattern as the hole type, with its own two-key list.
            /// </summary>
            [Property(234, nameof(ASStrings.LABEL_SER_00000178), typeof(ASStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_VertSlot); }

                set
                {
                    // An equal value returns early. Any other int is cast to SlotDirection and
                    // stored, so keys outside 0 and 1 would reach mConnection unchecked if the
                    // editor sent them.
                    if ((Int32)mConnection.UBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.UBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 shows DROPDOWN_SER_0000005C and key 1 shows DROPDOWN_SER_0000005B. The labels
            /// follow the keys, not the string numbering, so reordering the strings here changes
            /// which enum value each label selects.
            /// </summary>
            [PropertyValues(234)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B),
                    };
                }
            }

            [PropertyVisible(234)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(234); }
            }
            #endregion 
            
            #region UBranch_Claw_Leh
            /// <summary>
            /// Shares LABEL_SER_00000194 with UBranch_DC_Leh (210), so the two edge-distance rows
            /// carry the same label text.
            /// </summary>
            [Property(235, nameof(ASStrings.LABEL_SER_00000194), typeof(ASStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Leh
            {
                get { return mConnection.UBranch_Claw_Leh; }
                set
                {
                    if (mConnection.UBranch_Claw_Leh == value)
                        return;

                    mConnection.UBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(235)]
            public Boolean IsVisibleUBranch_Claw_Leh
            {
                get { return mConnection.IsActive(235); }
            }
            #endregion 
            
            #region UBranch_Claw_Lev
            /// <summary>
            /// Uses LABEL_SER_0000022A, a different key from UBranch_DC_Lev's (195). The two rows
            /// are labelled independently despite their parallel names.
            /// </summary>
            [Property(236, nameof(ASStrings.LABEL_SER_0000022A), typeof(ASStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Lev
            {
                get { return mConnection.UBranch_Claw_Lev; }
                set
                {
                    if (mConnection.UBranch_Claw_Lev == value)
                        return;

                    mConnection.UBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(236)]
            public Boolean IsVisibleUBranch_Claw_Lev
            {
                get { return mConnection.IsActive(236); }
            }
            #endregion 
            
            #region UBranch_Claw_Ecc
            /// <summary>
            /// The last setting in the block (id 237, OrderIndex 61). It has its own Html key,
            /// ConnEccCBB, and a quantity string of 0.0 mm.
            /// </summary>
            [Property(237, nameof(ASStrings.LABEL_SER_00000174), typeof(ASStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Claw_Ecc
            {
                get { return mConnection.UBranch_Claw_Ecc; }
                set
                {
                    // Same guard as the other Quantity setters. Setting zero when zero is stored,
                    // as the Quantity == operator judges it, returns without a notification.
                    if (mConnection.UBranch_Claw_Ecc == value)
                        return;

                    mConnection.UBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(237)]
            public Boolean IsVisibleUBranch_Claw_Ecc
            {
                // Visibility comes from the same IsActive(237) call on each read. Like every other
                // IsVisible property here, it has no setter, so the view model cannot override it.
                get { return mConnection.IsActive(237); }
            }
            #endregion
            

            #endregion 

        }
        #endregion
    }
}
