/*
 * Exposes the direct-connection inputs of one zone of the gusset-plate connection (end tee, end
 * and cover plates, end welds, brace and gusset bolts) as editor properties over mConnection. Each
 * input pairs a property with a PropertyVisible flag under one id from 801 to 827, and dropdown
 * inputs add a PropertyValues list under the same id. Getters read the connection live. Setters
 * compare with !=, write only on a change, then call NotifyPropertiesChanged. Enum-backed inputs
 * travel as ints, through Convert.ToInt32 in the getter and a plain cast in the setter, so every
 * list key must equal its enum value.
 */
using System;
using ConnectionDesignFramework.Framework;
using ClientConnection = ASConnectionDesign.Connections;
using General.DesktopControls.PropertyEditor;
using PropertyEditor = General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ASConnectionDesign;
using General.Core;
using Bentley.Structural;
using SteelFrameConnectionElements;
using General.ControlsBuilder;
using ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region LRBrace_DC_EndTeeConnectorType
            /// <summary>
            /// The id 801 links this value list and the visibility flag below; the editor pairs
            /// them by that number, so each id must be unique in the zone and match on all its
            /// attributes.
            /// </summary>
            [PropertyEditor.PropertyValues(801)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // A new array is built on every read, so callers always get a fresh list and
                    // changes to it never feed back.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000066),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000067),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(801)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType
            {
                get
                {
                    // Visibility follows the connection's active state for id 801; the id here
                    // must match the one on the list above or the field and its visibility come
                    // apart.
                    return mConnection.IsActive(801);
                }
            }
            #endregion

            #region LRBrace_DC_EndTeeConnectorMaterial
            /// <summary>
            /// The id 802 ties this field to IsVisibleLRBrace_DC_EndTeeConnectorMaterial.
            /// OrderIndex sets its place in the editor among the zone's fields, counting up from 8
            /// through 33 in this zone.
            /// </summary>
            [PropertyEditor.Property(802, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 8, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                // The material is held on the connection as its name string. This getter and
                // setter do no catalogue lookup and no check on the text.
                get
                {
                    return mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // The write and the change notice happen only when the text differs, so
                    // re-entering the same material does not refresh the editor.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial != value)
                    {
                        mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                        // The notice follows the write, so listeners reading back see the new
                        // value and any fields whose active state it changes.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(802)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(802);
                }
            }
            #endregion

            #region LRBrace_DC_EndTeeSection
            /// <summary>
            /// The tee section is plain text under the SectionTEN help key. It is written through
            /// as entered, with no check here that it names a tee.
            /// </summary>
            [PropertyEditor.Property(803, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 9, Html = "SectionTEN", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                get
                {
                    // Returned as the connection holds it, so a section the connection sets itself
                    // after another input changes shows on the next read.
                    return mConnection.LRBrace_DC_EndTeeSection;
                }
                set
                {
                    // String != compares contents, so only a different text triggers the write.
                    // Null and an empty string are distinct, so moving between them counts as a
                    // change and raises a notice.
                    if (mConnection.LRBrace_DC_EndTeeSection != value)
                    {
                        mConnection.LRBrace_DC_EndTeeSection = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// If the connection ties id 803's active state to another input, such as the connector
            /// type, the flag changes when this getter is next read after that input's notice.
            /// </summary>
            [PropertyEditor.PropertyVisible(803)]
            public bool IsVisibleLRBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(803);
                }
            }
            #endregion

            #region LRBrace_DC_EndTeePlateThickness
            /// <summary>
            /// QuantitySpecifications gives the unit and sample magnitude for the editor, here
            /// millimetres.
            /// </summary>
            [PropertyEditor.Property(804, "LABEL_SER_00000189", typeof(ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    // Quantities are compared with the type's inequality operator; an equal
                    // quantity leaves the connection untouched and sends no notice.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndTeePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(804)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(804);
                }
            }
            #endregion

            #region LRBrace_DC_EndFlangePlateThickness
            /// <summary>
            /// The flange plate thickness carries a 12 mm sample, against 10 mm for the tee plate
            /// above. The two are separate connection values under ids 805 and 804.
            /// </summary>
            [PropertyEditor.Property(805, "LABEL_SER_0000018A", typeof(ASStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    // Read live, with no conversion. The Quantity keeps whatever unit the
                    // connection stored.
                    return mConnection.LRBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(805)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(805);
                }
            }
            #endregion

            #region LRBrace_DC_EndPlateMaterial
            /// <summary>
            /// Shares the material label with the end tee connector material; the two are told
            /// apart only by id and position.
            /// </summary>
            [PropertyEditor.Property(806, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 12, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial != value)
                    {
                        mConnection.LRBrace_DC_EndPlateMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(806)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(806);
                }
            }
            #endregion

            #region LRBrace_DC_EndPlateThickness
            /// <summary>
            /// End plate thickness, id 807, shares the EndConnectionType help key with the two
            /// thickness inputs above but is stored in its own connection field.
            /// </summary>
            [PropertyEditor.Property(807, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndPlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(807)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(807);
                }
            }
            #endregion

            #region LRPlateType
            /// <summary>
            /// Plate type travels through the editor as an int key. For example, if the connection
            /// holds the PlateComponentType member with value 1, the getter returns 1 and the
            /// dropdown shows the entry keyed 1. Choosing key 0 casts 0 back and stores that
            /// member.
            /// </summary>
            [PropertyEditor.Property(808, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 14, Html = "PlateComponentType", IsLeading = false)]
            public int LRPlateType
            {
                get
                {
                    // Convert.ToInt32 on the enum returns its underlying number, which is what the
                    // list keys below are matched against.
                    return Convert.ToInt32(mConnection.LRPlateType);
                }
                set
                {
                    if ((int)mConnection.LRPlateType != value)
                    {
                        // Any int is cast to PlateComponentType unchecked.
                        mConnection.LRPlateType = (PlateComponentType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(808)]
            public DisplayedKeyValuePair<int>[] LRPlateTypeList
            {
                get
                {
                    // Keys 0 and 1 are cast to PlateComponentType by the setter, so they must
                    // match that enum's underlying values. The same two entries appear for the
                    // cover plate type; keep both lists in step.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(808)]
            public bool IsVisibleLRPlateType
            {
                get
                {
                    return mConnection.IsActive(808);
                }
            }
            #endregion

            #region LRBrace_DC_CoverPlatesMaterial
            /// <summary>
            /// The cover plate material has its own label, unlike the two earlier material inputs
            /// that share one label, but it uses the same MaterialAS-NZS help key.
            /// </summary>
            [PropertyEditor.Property(809, "LABEL_SER_00000222", typeof(ASStrings), OrderIndex = 15, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(809)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(809);
                }
            }
            #endregion

            #region LRBrace_DC_CoverPlatesSpliceGap
            /// <summary>
            /// No Html help key is given, unlike most fields in this zone.
            /// </summary>
            [PropertyEditor.Property(810, "LABEL_SER_0000021A", typeof(ASStrings), OrderIndex = 16, IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(810)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(810);
                }
            }
            #endregion

            #region LRBrace_DC_CoverPlatesThickness
            /// <summary>
            /// Cover plate thickness has no Html help key, like the splice gap above, and the same
            /// 10 mm sample.
            /// </summary>
            [PropertyEditor.Property(811, "LABEL_SER_0000021C", typeof(ASStrings), OrderIndex = 17, IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(811)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(811);
                }
            }
            #endregion

            #region LRBrace_DC_CoverPlatesComponentType
            /// <summary>
            /// Uses the PlateComponentType help key like LRPlateType, but writes its own connection
            /// field, so the two inputs can hold different members.
            /// </summary>
            [PropertyEditor.Property(812, "LABEL_SER_00000223", typeof(ASStrings), OrderIndex = 18, Html = "PlateComponentType", IsLeading = false)]
            public int LRBrace_DC_CoverPlatesComponentType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_DC_CoverPlatesComponentType);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_CoverPlatesComponentType != value)
                    {
                        // As with LRPlateType, a key outside the list, such as 5, would be stored
                        // as (PlateComponentType)5 and would still raise a notice.
                        mConnection.LRBrace_DC_CoverPlatesComponentType = (PlateComponentType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(812)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    // Same keys and labels as the plate type list; both feed a PlateComponentType
                    // and must agree with its underlying values.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(812)]
            public bool IsVisibleLRBrace_DC_CoverPlatesComponentType
            {
                get
                {
                    return mConnection.IsActive(812);
                }
            }
            #endregion

            #region LRBrace_DC_EndWeld
            /// <summary>
            /// The end weld is held by name as text under the FilletWeldsAS help key. The int input
            /// under id 815 records its type as a WeldTypeDraw in a separate field.
            /// </summary>
            [PropertyEditor.Property(813, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.LRBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld != value)
                    {
                        mConnection.LRBrace_DC_EndWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(813)]
            public bool IsVisibleLRBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(813);
                }
            }
            #endregion

            #region LRBrace_DC_EndWeldSize
            /// <summary>
            /// End weld size, with a 6 mm sample. OrderIndex 19 and 20 place it right after the
            /// weld name.
            /// </summary>
            [PropertyEditor.Property(814, "LABEL_SER_0000018C", typeof(ASStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.LRBrace_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize != value)
                    {
                        mConnection.LRBrace_DC_EndWeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(814)]
            public bool IsVisibleLRBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.IsActive(814);
                }
            }
            #endregion

            #region LRBrace_DC_EndWeldType
            /// <summary>
            /// Like the cover plate inputs, the weld type has no Html help key.
            /// </summary>
            [PropertyEditor.Property(815, "LABEL_SER_00000219", typeof(ASStrings), OrderIndex = 21, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                get
                {
                    // The editor binds dropdowns by int key, so the enum is turned into its
                    // underlying number here and cast back in the setter.
                    return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType);
                }
                set
                {
                    // Comparing as int keeps the check in the same terms the editor uses; writing
                    // the value the connection already holds would raise a needless change notice.
                    if ((int)mConnection.LRBrace_DC_EndWeldType != value)
                    {
                        // The int is cast straight to WeldTypeDraw without a range check, so a
                        // value outside the list still reaches the connection as an undefined enum
                        // member.
                        mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(815)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Each key must equal the underlying value of the WeldTypeDraw member it
                    // stands for, because the setter casts the key directly to the enum.
                    // Reordering or renumbering these entries changes which member is stored.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(815)]
            public bool IsVisibleLRBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(815);
                }
            }
            #endregion

            #region LRBrace_DC_EndTeeStemFlangeWeldSize
            /// <summary>
            /// The stem-to-flange weld size is sampled at 8 mm, under the same fillet weld help key
            /// as the end weld inputs.
            /// </summary>
            [PropertyEditor.Property(816, "LABEL_SER_0000018D", typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize != value)
                    {
                        mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(816)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(816);
                }
            }
            #endregion

            #region LRBrace_DC_EndPlateBraceWeldClearance
            /// <summary>
            /// Clearance is entered in millimetres; the sample magnitude is 5 mm.
            /// </summary>
            [PropertyEditor.Property(817, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 23, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance != value)
                    {
                        mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(817)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(817);
                }
            }
            #endregion

            #region LRWeldReturn
            /// <summary>
            /// A bool input, so the guard compares true with false. Each real toggle writes once
            /// and notifies once, and setting the same state again does nothing.
            /// </summary>
            [PropertyEditor.Property(818, "LABEL_SER_0000018F", typeof(ASStrings), OrderIndex = 24, IsLeading = false)]
            public bool LRWeldReturn
            {
                get
                {
                    // Returns the stored flag directly. This input needs no int or enum
                    // conversion, unlike the dropdown inputs.
                    return mConnection.LRWeldReturn;
                }
                set
                {
                    if (mConnection.LRWeldReturn != value)
                    {
                        mConnection.LRWeldReturn = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(818)]
            public bool IsVisibleLRWeldReturn
            {
                get
                {
                    return mConnection.IsActive(818);
                }
            }
            #endregion

            #region LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            /// <summary>
            /// Entered as a length in millimetres; the sample magnitude is 100 mm.
            /// </summary>
            [PropertyEditor.Property(819, "LABEL_SER_00000190", typeof(ASStrings), OrderIndex = 25, Html = "SlottedWeldLength", IsLeading = false)]
            [General.Core.QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(819)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(819);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt
            /// <summary>
            /// The bolt is chosen by name as a string. Ids 821 and 822 that follow set its hole
            /// type and slot direction.
            /// </summary>
            [PropertyEditor.Property(820, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt != value)
                    {
                        mConnection.LRBrace_DC_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(820)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(820);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt_HT
            /// <summary>
            /// Hole type for the brace bolts. For example, a stored HoleTypes value of 2 comes back
            /// from the getter as 2, and the dropdown shows the entry keyed 2.
            /// </summary>
            [PropertyEditor.Property(821, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT != value)
                    {
                        // Any int is cast to HoleTypes unchecked; only the dropdown keeps entries
                        // to the listed ones.
                        mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(821)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are cast to HoleTypes by the setter; a new hole type needs a
                    // matching entry here and in the gusset list.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                                   new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                                   new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(821)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(821);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Slot direction for the brace bolts, id 822, stored as a SlotDirection through the
            /// same int round trip as the hole type.
            /// </summary>
            [PropertyEditor.Property(822, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot != value)
                    {
                        // Any int is cast to SlotDirection unchecked.
                        mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(822)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys are cast to SlotDirection. Key 0 is shown with the later string and key
                    // 1 with the earlier one, so the label order follows the enum values, not the
                    // string numbering.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(822)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(822);
                }
            }
            #endregion

            #region LRGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// The gusset side has its own hole type, id 823, separate from the brace's id 821,
            /// even though both offer the same four keys.
            /// </summary>
            [PropertyEditor.Property(823, "LABEL_SER_00000224", typeof(ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT != value)
                    {
                        // Key 3, the last one listed, is stored as HoleTypes value 3. Any other
                        // int passes through the same cast.
                        mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(823)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Must stay identical to the brace hole type list, since both map onto
                    // HoleTypes.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                                   new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                                   new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(823)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(823);
                }
            }
            #endregion

            #region LRGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Gusset slot direction, id 824, kept in its own field apart from the brace slot
            /// direction, so each side can hold a different SlotDirection.
            /// </summary>
            [PropertyEditor.Property(824, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot != value)
                    {
                        mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyValues(824)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same key and label pairing as the brace slot list; both store a
                    // SlotDirection.
                    return new DisplayedKeyValuePair<int>[] {

                                   new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                                   new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B),

                               };
                }
            }

            [PropertyEditor.PropertyVisible(824)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(824);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_ncol
            /// <summary>
            /// Column count is passed on as entered; no range check is done here, so zero or
            /// negative counts reach the connection unchanged.
            /// </summary>
            [PropertyEditor.Property(825, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBrace_DC_Bolts_ncol
            {
                // Read live from the connection. If the connection adjusts the count after another
                // input changes, the editor sees it on the next read.
                get
                {
                    return mConnection.LRBrace_DC_Bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_ncol != value)
                    {
                        mConnection.LRBrace_DC_Bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(825)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(825);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_nrow
            /// <summary>
            /// Row count is passed on as entered without a range check, as with the column count.
            /// </summary>
            [PropertyEditor.Property(826, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get
                {
                    // Same live read as the column count. The row and column counts are separate
                    // fields, and setting one does not touch the other.
                    return mConnection.LRBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow != value)
                    {
                        mConnection.LRBrace_DC_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyEditor.PropertyVisible(826)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(826);
                }
            }
            #endregion

            #region LRBrace_DC_Bolts_spaH
            /// <summary>
            /// Spacing in millimetres for the editor, as given by QuantitySpecifications.
            /// </summary>
            [PropertyEditor.Property(827, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaH
            {
                // Horizontal bolt spacing for the brace group. Id 827 is the last id in this zone.
                get
                {
                    return mConnection.LRBrace_DC_Bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH != value)
                    {
                        mConnection.LRBrace_DC_Bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Like every flag here, this one is a live IsActive call, so after any setter's notice
            /// it can report a different state for id 827.
            /// </summary>
            [PropertyEditor.PropertyVisible(827)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(827);
                }
            }
            #endregion
        }
    }
}
