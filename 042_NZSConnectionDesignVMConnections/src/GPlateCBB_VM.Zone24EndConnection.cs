/*
 * Exposes one group of lower-right brace end-connection settings as editable, show-or-hide rows
 * for a property editor, with every value stored on the shared mConnection object rather than in
 * this view model. Each editable property is tied by a numeric id in its Property attribute to two
 * other members: a PropertyVisible member that asks mConnection.IsActive with that same id, and,
 * for the integer-coded choices, a PropertyValues array that lists the keys and labels offered in
 * a dropdown. Getters read mConnection directly on every call, so the editor always shows the
 * current model state. Setters follow one pattern: ignore a value equal to the stored one,
 * otherwise write it to mConnection and then call NotifyPropertiesChanged. The ids run from 793 to
 * 819, and OrderIndex equals the id minus 793.
 */
using System;
using System.Runtime.CompilerServices;

using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Zone24
        /// </summary>
        partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// LRBrace_s
            /// </summary>
            [Property(793, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_s
            {
                // Reads straight through to mConnection on every call, so any change made to the
                // connection elsewhere shows up the next time the editor reads this row, without
                // this class keeping a copy.
                get => mConnection.LRBrace_s;
                set
                {
                    // Equality guard: assigning the value already stored returns here, so no write
                    // happens and no notification is raised, for example when a two-way binding
                    // pushes back the value it just read.
                    if (mConnection.LRBrace_s == value)
                        return;
                    // The model is written before the notification below, so anything that reacts
                    // to the notification and reads this or another property sees the new value,
                    // including the IsActive-based visibility members.
                    mConnection.LRBrace_s = value;
                    // Called with no property name, unlike a per-property change event, so one
                    // edit can lead the editor to refresh every row whose value or visibility
                    // depends on the connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_s
            /// </summary>
            [PropertyVisible(793)]
            public bool IsVisibleLRBrace_s => mConnection.IsActive(793);


            /// <summary>
            /// LowerRightBraceDirectlyBoltedEndPlateBraceSetback
            /// </summary>
            [Property(794, "LABEL_SER_00000049", typeof(NZSStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Same read-through pattern as the setback above, under id 794; its visibility
                // comes from IsActive(794), so whether the row shows depends only on the
                // connection's state for that id.
                get => mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback;
                set
                {
                    // Unchanged values stop here; whether two Quantity values count as equal is
                    // decided by the Quantity type's own equality, so the guard depends on that
                    // comparison.
                    if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // Notification follows the write, as in every setter in this class, so that
                    // listeners read the updated brace setback.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback
            /// </summary>
            [PropertyVisible(794)]
            public bool IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback => mConnection.IsActive(794);


            /// <summary>
            /// LRBrace_WithAngles
            /// </summary>
            [Property(795, "LABEL_SER_0000004A", typeof(NZSStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                // A plain boolean stored on the connection; the editor shows it under id 795 and
                // asks IsActive(795) whether to show the row at all.
                get => mConnection.LRBrace_WithAngles;
                set
                {
                    if (mConnection.LRBrace_WithAngles == value)
                        return;
                    mConnection.LRBrace_WithAngles = value;
                    // Toggling this flag notifies after the write, which lets rows whose IsActive
                    // result depends on it appear or disappear on the next refresh.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_WithAngles
            /// </summary>
            [PropertyVisible(795)]
            public bool IsVisibleLRBrace_WithAngles => mConnection.IsActive(795);


            /// <summary>
            /// LRBrace_WithPlates
            /// </summary>
            [Property(796, "LABEL_SER_0000004B", typeof(NZSStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                // Boolean read straight from the connection under id 796; like the flag above it
                // has no dropdown list, only a visibility member.
                get => mConnection.LRBrace_WithPlates;
                set
                {
                    // Setting the flag to its present value exits here without any notification,
                    // so repeated identical assignments cost nothing and trigger no refresh.
                    if (mConnection.LRBrace_WithPlates == value)
                        return;
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_WithPlates
            /// </summary>
            [PropertyVisible(796)]
            public bool IsVisibleLRBrace_WithPlates => mConnection.IsActive(796);


            /// <summary>
            /// LRBrace_DC_Welded
            /// </summary>
            [Property(797, "LABEL_CAR_00000020", typeof(NZSStrings), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBrace_DC_Welded
            {
                // The connection stores this choice as a ConnectionTypes enum; Convert.ToInt32
                // turns it into the integer key the dropdown uses, where the offered keys are 1
                // and 2.
                get => Convert.ToInt32(mConnection.LRBrace_DC_Welded);
                set
                {
                    // The stored enum is cast to int for the comparison, so choosing the entry
                    // that is already selected is a no-op.
                    if ((int)mConnection.LRBrace_DC_Welded == value)
                        return;
                    // The chosen key is cast directly to ConnectionTypes: picking the entry keyed
                    // 2 stores (ConnectionTypes)2. A C# enum cast does not check that the number
                    // is a defined member, so the stored value is exactly the key that was passed
                    // in.
                    mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// LRBrace_DC_WeldedList
            /// </summary>
            [PropertyValues(797)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList => new[]
            {
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
            };


            /// <summary>
            /// IsVisibleLRBrace_DC_Welded
            /// </summary>
            [PropertyVisible(797)]
            public bool IsVisibleLRBrace_DC_Welded => mConnection.IsActive(797);


            /// <summary>
            /// LRBrace_DC_EndConnectionType
            /// </summary>
            [Property(798, "LABEL_SER_0000004C", typeof(NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                // Reads the HollowSectionEndConnectionType enum as its integer key. Its dropdown
                // lists keys in the order 0, 2, 4, 1, 3, 5, 6, so the position of an entry in the
                // list is not its key.
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
                set
                {
                    // Comparison is on the integer key, not on list position, so reordering the
                    // entries in the array below does not change which values count as unchanged.
                    if ((int)mConnection.LRBrace_DC_EndConnectionType == value)
                        return;
                    // The key, not the list index, is cast to the enum: choosing the second listed
                    // entry passes 2, and the connection then holds
                    // (HollowSectionEndConnectionType)2, not 1.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// LRBrace_DC_EndConnectionTypeList
            /// </summary>
            [PropertyValues(798)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000009),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_JOA_00000002),
                new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_JOA_00000003),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000A),
                new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_JOA_00000004),
                new DisplayedKeyValuePair<int>(5, NZSStrings.DROPDOWN_JOA_00000005),
                new DisplayedKeyValuePair<int>(6, NZSStrings.DROPDOWN_JOA_00000006)
            };


            /// <summary>
            /// IsVisibleLRBrace_DC_EndConnectionType
            /// </summary>
            [PropertyVisible(798)]
            public bool IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(798);


            /// <summary>
            /// LRBrace_DC_EndTeeConnectorType
            /// </summary>
            [Property(799, "LABEL_SER_0000004D", typeof(NZSStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                // Reads the tee connector type as an integer; the matching list under id 799
                // offers keys 0 and 1.
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value)
                        return;
                    // The integer from the dropdown becomes an EndTeeConnectorType by a direct
                    // cast, with the same key-to-enum rule as the other integer-coded choices in
                    // this class.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// LRBrace_DC_EndTeeConnectorTypeList
            /// </summary>
            [PropertyValues(799)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C)
            };
            /// <summary>
            /// IsVisibleLRBrace_DC_EndTeeConnectorType
            /// </summary>
            [PropertyVisible(799)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(799);


            /// <summary>
            /// LRBrace_DC_EndTeeConnectorMaterial
            /// </summary>
            [Property(800, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                // Material is held as a string on the connection and passed through unchanged;
                // this view model applies no check on its content.
                get => mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    // String == compares contents, not references, and works when either side is
                    // null, so an equal string or two nulls both return early without notifying.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_DC_EndTeeConnectorMaterial
            /// </summary>
            [PropertyVisible(800)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(800);


            /// <summary>
            /// LRBrace_DC_EndTeeSection
            /// </summary>
            [Property(801, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                // The tee section name is another pass-through string, shown under id 801 and
                // hidden whenever IsActive(801) is false.
                get => mConnection.LRBrace_DC_EndTeeSection;
                set
                {
                    // Setting the same section text again ends here; only a different string
                    // reaches the connection and causes a notification.
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_DC_EndTeeSection
            /// </summary>
            [PropertyVisible(801)]
            public bool IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(801);


            /// <summary>
            /// LRBrace_DC_EndTeePlateThickness
            /// </summary>
            [Property(802, "LABEL_SER_0000004E", typeof(NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                // Plate thickness is a Quantity read from the connection; the attribute above
                // supplies a 10 mm specification for the editor.
                get => mConnection.LRBrace_DC_EndTeePlateThickness;
                set
                {
                    // The guard relies on Quantity equality, so a value that compares equal to the
                    // stored one, as Quantity defines equality, is ignored.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBrace_DC_EndTeePlateThickness
            /// </summary>
            [PropertyVisible(802)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(802);


            /// <summary>
            /// LRBrace_DC_EndFlangePlateThickness
            /// </summary>
            [Property(803, "LABEL_SER_0000004F", typeof(NZSStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                // Flange plate thickness follows the same Quantity pass-through as the tee plate
                // thickness, but under id 803 with a 12 mm specification.
                get => mConnection.LRBrace_DC_EndFlangePlateThickness;
                set
                {
                    // An equal thickness returns before any write, leaving the connection
                    // untouched and raising nothing.
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndFlangePlateThickness
            /// </summary>
            [PropertyVisible(803)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(803);


            /// <summary>
            /// LRBrace_DC_EndPlateMaterial
            /// </summary>
            [Property(804, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                // End plate material uses the same label key as the tee connector material
                // (LABEL_CAR_0000001A) but a separate id, 804, so the two rows show and hide
                // independently.
                get => mConnection.LRBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndPlateMaterial
            /// </summary>
            [PropertyVisible(804)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(804);


            /// <summary>
            /// LRBrace_DC_EndPlateThickness
            /// </summary>
            [Property(805, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                // End plate thickness, id 805, reads the connection's Quantity directly; its row
                // shows only when IsActive(805) returns true.
                get => mConnection.LRBrace_DC_EndPlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndPlateThickness
            /// </summary>
            [PropertyVisible(805)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive(805);


            /// <summary>
            /// LRPlateType
            /// </summary>
            [Property(806, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
            public int LRPlateType
            {
                // Reads the PlateComponentType enum as an integer key. Its dropdown offers keys 0
                // and 1 with the same two labels as the cover plate component type list under id
                // 810.
                get => Convert.ToInt32(mConnection.LRPlateType);
                set
                {
                    if ((int)mConnection.LRPlateType == value)
                        return;
                    // The chosen integer is cast to PlateComponentType; choosing key 1 stores
                    // (PlateComponentType)1 on the connection.
                    mConnection.LRPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// LRPlateTypeList
            /// </summary>
            [PropertyValues(806)]
            public DisplayedKeyValuePair<int>[] LRPlateTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
            };


            /// <summary>
            /// IsVisibleLRPlateType
            /// </summary>
            [PropertyVisible(806)]
            public bool IsVisibleLRPlateType => mConnection.IsActive(806);


            /// <summary>
            /// LRBrace_DC_CoverPlatesMaterial
            /// </summary>
            [Property(807, "LABEL_JOA_00000003", typeof(NZSStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                // Cover plate material is a string pass-through with its own id, 807, so it is
                // shown or hidden apart from the other material rows.
                get => mConnection.LRBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_CoverPlatesMaterial
            /// </summary>
            [PropertyVisible(807)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive(807);


            /// <summary>
            /// LRBrace_DC_CoverPlatesSpliceGap
            /// </summary>
            [Property(808, "LABEL_JOA_00000004", typeof(NZSStrings), OrderIndex = 15, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                // Splice gap between cover plates, read as a Quantity from the connection with a
                // 10 mm specification on the row.
                get => mConnection.LRBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    // The new gap is written before the notification, so any row whose state
                    // depends on it is refreshed from the updated value.
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_CoverPlatesSpliceGap
            /// </summary>
            [PropertyVisible(808)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(808);


            /// <summary>
            /// LRBrace_DC_CoverPlatesThickness
            /// </summary>
            [Property(809, "LABEL_JOA_0000001E", typeof(NZSStrings), OrderIndex = 16, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                // Cover plate thickness, id 809, reads the connection's Quantity directly; as
                // everywhere in this class, no copy is cached in the view model.
                get => mConnection.LRBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_CoverPlatesThickness
            /// </summary>
            [PropertyVisible(809)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive(809);


            /// <summary>
            /// LRBrace_DC_CoverPlatesComponentType
            /// </summary>
            [Property(810, "LABEL_JOA_00000006", typeof(NZSStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
            public int LRBrace_DC_CoverPlatesComponentType
            {
                // Same integer-coded PlateComponentType as LRPlateType above, but stored in a
                // separate field of the connection, so the two choices change independently.
                get => Convert.ToInt32(mConnection.LRBrace_DC_CoverPlatesComponentType);
                set
                {
                    if ((int)mConnection.LRBrace_DC_CoverPlatesComponentType == value)
                        return;
                    // The cast here targets the cover plate field only; setting it leaves
                    // LRPlateType as it was.
                    mConnection.LRBrace_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// LRBrace_DC_CoverPlatesComponentTypeList
            /// </summary>
            [PropertyValues(810)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_CoverPlatesComponentTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
            };


            /// <summary>
            /// IsVisibleLRBrace_DC_CoverPlatesComponentType
            /// </summary>
            [PropertyVisible(810)]
            public bool IsVisibleLRBrace_DC_CoverPlatesComponentType => mConnection.IsActive(810);


            /// <summary>
            /// LRBrace_DC_EndWeld
            /// </summary>
            [Property(811, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                // The end weld is held as a string on the connection and passed through as given;
                // its visibility is IsActive(811).
                get => mConnection.LRBrace_DC_EndWeld;
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndWeld
            /// </summary>
            [PropertyVisible(811)]
            public bool IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive(811);


            /// <summary>
            /// LRBrace_DC_EndWeldSize
            /// </summary>
            [Property(812, "LABEL_SER_00000050", typeof(NZSStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_DC_EndWeldSize
            {
                // End weld size is a Quantity with a 6 mm specification on the row, read straight
                // from the connection.
                get => mConnection.LRBrace_DC_EndWeldSize;
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize == value)
                        return;
                    mConnection.LRBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndWeldSize
            /// </summary>
            [PropertyVisible(812)]
            public bool IsVisibleLRBrace_DC_EndWeldSize => mConnection.IsActive(812);


            /// <summary>
            /// LRBrace_DC_EndWeldType
            /// </summary>
            [Property(813, "LABEL_JOA_00000007", typeof(NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // The WeldTypeDraw enum is shown as an integer key, and its dropdown offers keys 0
                // and 1.
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType);
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndWeldType == value)
                        return;
                    // The dropdown key is cast to WeldTypeDraw, so key 0 stores (WeldTypeDraw)0,
                    // the first listed choice.
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// LRBrace_DC_EndWeldTypeList
            /// </summary>
            [PropertyValues(813)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030)
            };


            /// <summary>
            /// IsVisibleLRBrace_DC_EndWeldType
            /// </summary>
            [PropertyVisible(813)]
            public bool IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive(813);


            /// <summary>
            /// LRBrace_DC_EndTeeStemFlangeWeldSize
            /// </summary>
            [Property(814, "LABEL_SER_00000051", typeof(NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize
            {
                // Tee stem-to-flange weld size, id 814, with an 8 mm specification, read from and
                // written to the connection with no conversion.
                get => mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize
            /// </summary>
            [PropertyVisible(814)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(814);


            /// <summary>
            /// LRBrace_DC_EndPlateBraceWeldClearance
            /// </summary>
            [Property(815, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                // Weld clearance is a Quantity pass-through with a 5 mm specification; it is shown
                // only when IsActive(815) returns true.
                get => mConnection.LRBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_EndPlateBraceWeldClearance
            /// </summary>
            [PropertyVisible(815)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(815);


            /// <summary>
            /// LRWeldReturn
            /// </summary>
            [Property(816, "LABEL_SER_00000053", typeof(NZSStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
            public bool LRWeldReturn
            {
                // Boolean weld-return flag stored on the connection; the editor shows it under id
                // 816.
                get => mConnection.LRWeldReturn;
                set
                {
                    if (mConnection.LRWeldReturn == value)
                        return;
                    mConnection.LRWeldReturn = value;
                    // Notifying after a toggle lets rows whose IsActive result depends on this
                    // flag update once the editor refreshes.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRWeldReturn
            /// </summary>
            [PropertyVisible(816)]
            public bool IsVisibleLRWeldReturn => mConnection.IsActive(816);


            /// <summary>
            /// LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            /// </summary>
            [Property(817, "LABEL_SER_00000054", typeof(NZSStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Slotted weld length is a Quantity with a 100 mm specification, the largest
                // specification in this group, read straight from the connection.
                get => mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength
            /// </summary>
            [PropertyVisible(817)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(817);

            /// <summary>
            /// LRBrace_DC_Bolts_bolt
            /// </summary>
            [Property(818, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                // The bolt is held as a string on the connection and passed through unchanged; its
                // row shows only when IsActive(818) returns true.
                get => mConnection.LRBrace_DC_Bolts_bolt;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// IsVisibleLRBrace_DC_Bolts_bolt
            /// </summary>
            [PropertyVisible(818)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt => mConnection.IsActive(818);


            /// <summary>
            /// LRBrace_DC_Bolts_bolt_HT
            /// </summary>
            [Property(819, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                // Reads the hole type enum from the connection as its integer key, the same way as
                // the other dropdown-coded choices.
                get => Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // The integer is cast to SteelFrameConnectionElements.HoleTypes by a direct
                    // cast, so the stored value is exactly the key that was passed in, with no
                    // check that it is a defined member.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
