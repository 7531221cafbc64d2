/*
 * Holds the editor-facing view-model zones of the GPlateBP connection. Each zone reads and writes
 * its values straight through to an IGPlateBP connection object and keeps no copy of its own.
 * Every setter returns early when the value is unchanged; otherwise it writes to the connection
 * and then calls NotifyPropertiesChanged. Each IsVisible property asks the connection whether the
 * matching data label is active, so visibility always follows the connection's current state.
 * Zone2 also builds filtered article collections from the connection database, which supply the
 * pick lists for column section, column material and opposite stiffener weld.
 */
using System;
using System.Linq;

using Bentley.Structural.Units;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using PropertyEditor = General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        partial class GPlateBP_VM_Zone0 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flags are computed on every read from mConnection.IsActive with the same
            /// data label as the matching Property attribute, so the editor row shows only while
            /// the connection reports that label active.
            /// </summary>
            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlFriction_BP_Concrete)]
            public bool IsVisibleFrictionCoefficientBetweenBasePlateAndConcrete { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlFriction_BP_Concrete); } }

            /// <summary>
            /// OrderIndex fixes the row's position within this zone; the indexes run 13 through 32
            /// down the zone. Html names the help topic opened for the row.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlConsiderStaggeredBoltsBraceFlangeAndWeb, "LABEL_SCR_00000254", typeof(AISCStrings), OrderIndex = 13, Html = "ConsiderStaggeredBoltsBraceFlangeAndWeb", IsLeading = false)]
            public bool ConsiderStaggeredBoltsBraceFlangeAndWeb
            {
                get { return mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb; }
                set
                {
                    // The early return skips the write and the notification when the editor sets
                    // back the same value, so a refresh that re-applies the current value triggers
                    // no further refresh.
                    if (mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb == value)
                        return;

                    mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb = value;
                    // No property name is passed. Because every IsVisible getter re-reads
                    // IsActive, a refresh after this write lets rows appear or disappear when the
                    // new value changes which labels the connection treats as active.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlConsiderStaggeredBoltsBraceFlangeAndWeb)]
            public bool IsVisibleConsiderStaggeredBoltsBraceFlangeAndWeb { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlConsiderStaggeredBoltsBraceFlangeAndWeb); } }


            /// <summary>
            /// Same read-through pattern as the property above: compare, write to the connection,
            /// then notify. Only the data label, the caption key and the help key differ.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlConsiderGussetsContributionInPlateDesign, "LABEL_SCR_000002A3", typeof(AISCStrings), OrderIndex = 14, Html = "IncludeContributionGussetOrStiffenersInBP", IsLeading = false)]
            public bool ConsiderGussetsContributionInPlateDesign
            {
                get { return mConnection.ConsiderGussetsContributionInPlateDesign; }
                set
                {
                    if (mConnection.ConsiderGussetsContributionInPlateDesign == value)
                        return;

                    mConnection.ConsiderGussetsContributionInPlateDesign = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlConsiderGussetsContributionInPlateDesign)]
            public bool IsVisibleConsiderGussetsContributionInPlateDesign { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlConsiderGussetsContributionInPlateDesign); } }


            /// <summary>
            /// Boolean switch stored on the connection. Its row is shown only while
            /// dlIncludeGussetWeldInTensileForceCheck is active.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlIncludeGussetWeldInTensileForceCheck, "LABEL_JOA_0000001C", typeof(AISCStrings), OrderIndex = 15, Html = "IncludeGussetWeldInTensileForceCheck", IsLeading = false)]
            public bool IncludeGussetWeldInTensileForceCheck
            {
                get { return mConnection.IncludeGussetWeldInTensileForceCheck; }
                set
                {
                    if (mConnection.IncludeGussetWeldInTensileForceCheck == value)
                        return;

                    mConnection.IncludeGussetWeldInTensileForceCheck = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlIncludeGussetWeldInTensileForceCheck)]
            public bool IsVisibleIncludeGussetWeldInTensileForceCheck { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlIncludeGussetWeldInTensileForceCheck); } }

            /// <summary>
            /// Boolean switch for PlateStrengthDueToTransvLoad. It follows the same compare, write
            /// and notify sequence.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlPlateStrengthDueToTransvLoad, "LABEL_JOA_0000003C", typeof(AISCStrings), OrderIndex = 16, Html = "PlateStrengthDueToTransvLoad", IsLeading = false)]
            public bool PlateStrengthDueToTransvLoad
            {
                get { return mConnection.PlateStrengthDueToTransvLoad; }
                set
                {
                    if (mConnection.PlateStrengthDueToTransvLoad == value)
                        return;

                    mConnection.PlateStrengthDueToTransvLoad = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlPlateStrengthDueToTransvLoad)]
            public bool IsVisiblePlateStrengthDueToTransvLoad { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlPlateStrengthDueToTransvLoad); } }

            /// <summary>
            /// HoleDeformation and ShearedEdges below sit at OrderIndex 17 and 18. They are plain
            /// boolean switches passed unchanged to the connection.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlHoleDeformation, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 17, Html = "HoleDef", IsLeading = false)]
            public bool HoleDeformation
            {
                get { return mConnection.HoleDeformation; }
                set
                {
                    if (mConnection.HoleDeformation == value)
                        return;

                    mConnection.HoleDeformation = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlHoleDeformation)]
            public bool IsVisibleHoleDeformation { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlHoleDeformation); } }

            /// <summary>
            /// Html key "ShearedEdgesAllCodes" differs from the property name. The data label
            /// dlShearedEdges still drives both the value and its visibility.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlShearedEdges, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 18, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set
                {
                    if (mConnection.ShearedEdges == value)
                        return;

                    mConnection.ShearedEdges = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlShearedEdges)]
            public bool IsVisibleShearedEdges { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlShearedEdges); } }


            /// <summary>
            /// Switch for plate thickness optimization. The rows from here through OrderIndex 31
            /// share the "BPOptimizationCriteria" help topic, and each row's visibility still
            /// depends only on its own label.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizePlateThickness, "LABEL_SCR_0000001B", typeof(AISCStrings), OrderIndex = 19, Html = "BPOptimizationCriteria", IsLeading = false)]
            public bool OptimizePlateThickness
            {
                get { return mConnection.OptimizePlateThickness; }
                set
                {
                    if (mConnection.OptimizePlateThickness == value)
                        return;

                    mConnection.OptimizePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizePlateThickness)]
            public bool IsVisibleOptimizePlateThickness { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizePlateThickness); } }


            /// <summary>
            /// QuantitySpecifications hands the "3 in" string to the editor for this quantity. The
            /// setter itself stores whatever Quantity arrives, without comparing it to the minimum
            /// or the step.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxThickness, "LABEL_SCR_0000001C", typeof(AISCStrings), OrderIndex = 20, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity OptimizationPlateMaxThickness
            {
                get { return mConnection.OptimizationPlateMaxThickness; }
                set
                {
                    // Quantity values are compared with the == operator, so the early return
                    // depends on how Quantity defines equality and not on reference identity.
                    if (mConnection.OptimizationPlateMaxThickness == value)
                        return;

                    mConnection.OptimizationPlateMaxThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxThickness)]
            public bool IsVisibleOptimizationPlateMaxThickness { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxThickness); } }


            /// <summary>
            /// Minimum thickness for the optimization, with "0.5 in" in its quantity specification.
            /// It is independent of the maximum above; neither setter reads the other.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMinThickness, "LABEL_SCR_0000001D", typeof(AISCStrings), OrderIndex = 21, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity OptimizationPlateMinThickness
            {
                get { return mConnection.OptimizationPlateMinThickness; }
                set
                {
                    if (mConnection.OptimizationPlateMinThickness == value)
                        return;

                    mConnection.OptimizationPlateMinThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMinThickness)]
            public bool IsVisibleOptimizationPlateMinThickness { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMinThickness); } }


            /// <summary>
            /// Increment quantity for thickness optimization, tagged "0.125 in". As shown, it is
            /// stored as given, with no check against zero or sign.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateThicknessStep, "LABEL_SCR_0000001E", typeof(AISCStrings), OrderIndex = 22, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("0.125 in")]
            public Quantity OptimizationPlateThicknessStep
            {
                get { return mConnection.OptimizationPlateThicknessStep; }
                set
                {
                    if (mConnection.OptimizationPlateThicknessStep == value)
                        return;

                    mConnection.OptimizationPlateThicknessStep = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateThicknessStep)]
            public bool IsVisibleOptimizationPlateThicknessStep { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateThicknessStep); } }


            /// <summary>
            /// Switch for optimizing the long dimension. The max and min quantities that follow
            /// carry their own data labels, so their visibility is decided separately from this
            /// switch.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizeLongDim, "LABEL_SCR_0000001F", typeof(AISCStrings), OrderIndex = 23, Html = "BPOptimizationCriteria", IsLeading = false)]
            public bool OptimizeLongDim
            {
                get { return mConnection.OptimizeLongDim; }
                set
                {
                    if (mConnection.OptimizeLongDim == value)
                        return;

                    mConnection.OptimizeLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizeLongDim)]
            public bool IsVisibleOptimizeLongDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizeLongDim); } }


            /// <summary>
            /// Upper bound for the long dimension, tagged "15 in". The transverse maximum below
            /// reuses the same caption key, LABEL_SCR_00000020.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxLongDim, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex = 24, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("15 in")]
            public Quantity OptimizationPlateMaxLongDim
            {
                get { return mConnection.OptimizationPlateMaxLongDim; }
                set
                {
                    if (mConnection.OptimizationPlateMaxLongDim == value)
                        return;

                    mConnection.OptimizationPlateMaxLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxLongDim)]
            public bool IsVisibleOptimizationPlateMaxLongDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxLongDim); } }


            /// <summary>
            /// Lower bound for the long dimension, tagged "1.5 in". The transverse minimum below
            /// reuses this caption key, LABEL_SCR_00000021, so the two rows show the same text and
            /// differ only by position.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMinLongDim, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex = 25, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity OptimizationPlateMinLongDim
            {
                get { return mConnection.OptimizationPlateMinLongDim; }
                set
                {
                    if (mConnection.OptimizationPlateMinLongDim == value)
                        return;

                    mConnection.OptimizationPlateMinLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMinLongDim)]
            public bool IsVisibleOptimizationPlateMinLongDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMinLongDim); } }


            /// <summary>
            /// Switch for optimizing the transverse dimension. It mirrors OptimizeLongDim with its
            /// own data label.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizeTransvDim, "LABEL_SCR_00000022", typeof(AISCStrings), OrderIndex = 26, Html = "BPOptimizationCriteria", IsLeading = false)]
            public bool OptimizeTransvDim
            {
                get { return mConnection.OptimizeTransvDim; }
                set
                {
                    if (mConnection.OptimizeTransvDim == value)
                        return;

                    mConnection.OptimizeTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizeTransvDim)]
            public bool IsVisibleOptimizeTransvDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizeTransvDim); } }


            /// <summary>
            /// Same caption key and "15 in" specification as OptimizationPlateMaxLongDim. Only the
            /// data label dlOptimizationPlateMaxTransvDim and OrderIndex 27 tell the rows apart.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxTransvDim, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex = 27, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("15 in")]
            public Quantity OptimizationPlateMaxTransvDim
            {
                get { return mConnection.OptimizationPlateMaxTransvDim; }
                set
                {
                    if (mConnection.OptimizationPlateMaxTransvDim == value)
                        return;

                    mConnection.OptimizationPlateMaxTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxTransvDim)]
            public bool IsVisibleOptimizationPlateMaxTransvDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMaxTransvDim); } }


            /// <summary>
            /// Same caption key and "1.5 in" specification as the long minimum. It is stored
            /// through dlOptimizationPlateMinTransvDim.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateMinTransvDim, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex = 28, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity OptimizationPlateMinTransvDim
            {
                get { return mConnection.OptimizationPlateMinTransvDim; }
                set
                {
                    if (mConnection.OptimizationPlateMinTransvDim == value)
                        return;

                    mConnection.OptimizationPlateMinTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateMinTransvDim)]
            public bool IsVisibleOptimizationPlateMinTransvDim { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateMinTransvDim); } }


            /// <summary>
            /// A single step quantity is exposed for plate dimensions, unlike the separate max and
            /// min pairs given for each direction.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationPlateDimStep, "LABEL_SCR_00000023", typeof(AISCStrings), OrderIndex = 29, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity OptimizationPlateDimStep
            {
                get { return mConnection.OptimizationPlateDimStep; }
                set
                {
                    if (mConnection.OptimizationPlateDimStep == value)
                        return;

                    mConnection.OptimizationPlateDimStep = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationPlateDimStep)]
            public bool IsVisibleOptimizationPlateDimStep { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationPlateDimStep); } }


            /// <summary>
            /// Switch for optimizing anchor diameter. It is followed by the minimum anchor
            /// effective length and by the choice of which anchor property to keep.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizeAnchorsDiameter, "LABEL_SCR_00000024", typeof(AISCStrings), OrderIndex = 30, Html = "BPOptimizationCriteria", IsLeading = false)]
            public bool OptimizeAnchorsDiameter
            {
                get { return mConnection.OptimizeAnchorsDiameter; }
                set
                {
                    if (mConnection.OptimizeAnchorsDiameter == value)
                        return;

                    mConnection.OptimizeAnchorsDiameter = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizeAnchorsDiameter)]
            public bool IsVisibleOptimizeAnchorsDiameter { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizeAnchorsDiameter); } }


            /// <summary>
            /// Minimum effective anchor length, tagged "2 in". It uses the same write-through and
            /// early-return pattern.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlOptimizationMinAnchorEffectiveLength, "LABEL_SCR_00000025", typeof(AISCStrings), OrderIndex = 31, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity OptimizationMinAnchorEffectiveLength
            {
                get { return mConnection.OptimizationMinAnchorEffectiveLength; }
                set
                {
                    if (mConnection.OptimizationMinAnchorEffectiveLength == value)
                        return;

                    mConnection.OptimizationMinAnchorEffectiveLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlOptimizationMinAnchorEffectiveLength)]
            public bool IsVisibleOptimizationMinAnchorEffectiveLength { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlOptimizationMinAnchorEffectiveLength); } }


            /// <summary>
            /// The enum is exposed to the editor as an int so it can bind to the int keys of
            /// ConserveDuringOptimizationList. The getter converts the enum with Convert.ToInt32,
            /// and the setter casts the int back.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlConserveDuringOptimization, "LABEL_SCR_00000253", typeof(AISCStrings), OrderIndex = 32, Html = "BPOptimizationAnchors", IsLeading = false)]
            public int ConserveDuringOptimization
            {
                get { return Convert.ToInt32(mConnection.ConserveDuringOptimization); }
                set
                {
                    // The comparison happens on the int form. For example, re-selecting the entry
                    // whose key equals Convert.ToInt32(LengthAndDiameter) while that is already
                    // stored returns without notifying.
                    if (Convert.ToInt32(mConnection.ConserveDuringOptimization) == value)
                        return;

                    // A C# cast from int to an enum does not check that the value is a defined
                    // member. Any int the editor sends is stored, not only the two keys offered in
                    // the list.
                    mConnection.ConserveDuringOptimization = (BasePlateAnchorsOptimization)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the drop-down entries for the dlConserveDuringOptimization row. Each entry
            /// pairs an enum value in int form with a display string.
            /// </summary>
            [PropertyEditor.PropertyValues((int)GPlateBP.enDataLabel.dlConserveDuringOptimization)]
            public DisplayedKeyValuePair<int>[] ConserveDuringOptimizationList
            {
                get
                {
                    // A new two-element array is built on each read. The order of the entries
                    // fixes their order in the drop-down: DiameterAndLength first, then
                    // LengthAndDiameter.
                    return new DisplayedKeyValuePair<int>[]	{ new DisplayedKeyValuePair<int>(Convert.ToInt32(BasePlateAnchorsOptimization.DiameterAndLength), AISCStrings.DROPDOWN_JOA_00000021 ),
							  new DisplayedKeyValuePair<int>(Convert.ToInt32(BasePlateAnchorsOptimization.LengthAndDiameter), AISCStrings.DROPDOWN_JOA_00000022) };
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlConserveDuringOptimization)]
            public bool IsVisibleConserveDuringOptimization { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlConserveDuringOptimization); } }
        }

        /// <summary>
        /// The two trailing numbers equal the OrderIndex values 0 and 1 of the two brace properties
        /// in this zone, and the group takes its caption from LABEL_SCR_00000189.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000189", typeof(AISCStrings), 0, 1)]
        class GPlateBP_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database references are set once in the constructor and never
            /// replaced. mDatabase is stored here but not read by the code in this zone.
            /// </summary>
            readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Stores the two references without checking for null. Any later property access goes
            /// straight to the Connection passed here.
            /// </summary>
            public GPlateBP_VM_Zone1(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// Returns true if either brace label is active. Any stops at the first active label,
            /// so with dlBraceAtURFlange active the second label is not queried.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                return new[]
                {
                    GPlateBP.enDataLabel.dlBraceAtURFlange,
                    GPlateBP.enDataLabel.dlBraceAtULFlange
                }.Any(dl => mConnection.IsActive((int)dl));
            }

            /// <summary>
            /// Boolean for a brace at the UR flange, marked IsLeading = true. Setting it goes
            /// through the usual compare, write and notify sequence.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlBraceAtURFlange, "LABEL_SCR_0000014D", typeof(AISCStrings), OrderIndex = 0, Html = "CBMembers", IsLeading = true)]
            public bool HasURBrace
            {
                get { return mConnection.HasURBrace; }
                set
                {
                    if (mConnection.HasURBrace == value)
                        return;

                    mConnection.HasURBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlBraceAtURFlange)]
            public bool IsVisibleHasURBrace { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlBraceAtURFlange); } }


            /// <summary>
            /// Boolean for a brace at the UL flange, at OrderIndex 1. Its visibility depends only
            /// on dlBraceAtULFlange.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlBraceAtULFlange, "LABEL_SCR_0000014E", typeof(AISCStrings), OrderIndex = 1, Html = "CBMembers", IsLeading = true)]
            public bool HasULBrace
            {
                get { return mConnection.HasULBrace; }
                set
                {
                    if (mConnection.HasULBrace == value)
                        return;

                    mConnection.HasULBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlBraceAtULFlange)]
            public bool IsVisibleHasULBrace { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlBraceAtULFlange); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 7)]
        [PropertyGroup("LABEL_SCR_0000018A", typeof(AISCStrings), 8, 11)]
        partial class GPlateBP_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are readonly. The three factories are plain fields, but only the
            /// constructor assigns them.
            /// </summary>
            readonly IGPlateBP mConnection;
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory pairs a database table with a key predicate. CreateCollection on these
            /// factories feeds the ArticleContent methods below.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryOppositeStiffenerWeld;

            /// <summary>
            /// Builds the three factories immediately, so the database must already be usable when
            /// the zone is constructed. Each lambda captures mDatabase, and each filter call later
            /// reads the live table.
            /// </summary>
            public GPlateBP_VM_Zone2(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate receives an item key and looks it up in mDatabase.Sections for
                // each shape test. A section passes if its Shape is I, W_shape or HSS_ROUND; any
                // other shape is left out.
                mArticleFactoryColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.W_shape || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND);
                // Only materials whose MaterialType is Steel are accepted for the column material
                // list.
                mArticleFactoryColumnMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The weld factory receives null in place of a predicate, unlike the section and
                // material factories.
                mArticleFactoryOppositeStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Checks the 12 consecutive integer labels starting at dlColumnSection. If
            /// dlColumnSection were 40, it would test 40 through 51. The result is correct only
            /// while this zone's labels stay contiguous in the enum, and the count 12 matches the
            /// order positions 0 to 11 covered by the two group attributes.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                return Enumerable.Range((int)GPlateBP.enDataLabel.dlColumnSection, 12).Any(dl => mConnection.IsActive(dl));
            }

            /// <summary>
            /// The attribute binds this method to the dlColumnSection row as its list source, with
            /// LABEL_SCR_00000275 as the caption key.
            /// </summary>
            [PropertyEditor.PropertyArticleItemsValues((int)GPlateBP.enDataLabel.dlColumnSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for the collection without criteria.
                if (Criteria == null)
                    return mArticleFactoryColumnSection.CreateCollection();
                else
                {
                    // With one criterion, only Criteria[0] is forwarded. With two or more, the
                    // next line forwards Criteria[0] and Criteria[1], and any later entries are
                    // ignored.
                    if (Criteria.Length <= 1)
                        return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);

                    return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Same dispatch as ColumnSectionArticleContent, applied to the steel-only material
            /// factory.
            /// </summary>
            [PropertyEditor.PropertyArticleItemsValues((int)GPlateBP.enDataLabel.dlColumnMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryColumnMaterial.CreateCollection();
                else
                {
                    // Dispatches on the count of criteria in the same way: the first criterion
                    // alone, or the first two.
                    if (Criteria.Length <= 1)
                        return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Same dispatch over the weld factory, which was built without a predicate.
            /// </summary>
            [PropertyEditor.PropertyArticleItemsValues((int)GPlateBP.enDataLabel.dlOppositeStiffenerWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] OppositeStiffenerWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryOppositeStiffenerWeld.CreateCollection();
                else
                {
                    if (Criteria.Length <= 1)
                        return mArticleFactoryOppositeStiffenerWeld.CreateCollection(Criteria[0]);
                    else
                        return mArticleFactoryOppositeStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The column section is held as a string name. The == check is the ordinal string
            /// comparison, so a value differing only in letter case counts as a change and is
            /// written.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlColumnSection, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BPColumnSectionAllCodes", IsLeading = true)]
            public string ColumnSection
            {
                get { return mConnection.ColumnSection; }
                set
                {
                    if (mConnection.ColumnSection == value)
                        return;

                    mConnection.ColumnSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlColumnSection)]
            public bool IsVisibleColumnSection { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlColumnSection); } }


            /// <summary>
            /// Column material string, with the same read-through and early-return handling as
            /// ColumnSection.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlColumnMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ColumnMaterial
            {
                get { return mConnection.ColumnMaterial; }
                set
                {
                    if (mConnection.ColumnMaterial == value)
                        return;

                    mConnection.ColumnMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible((int)GPlateBP.enDataLabel.dlColumnMaterial)]
            public bool IsVisibleColumnMaterial { get { return mConnection.IsActive((int)GPlateBP.enDataLabel.dlColumnMaterial); } }

            /// <summary>
            /// The editor sees the orientation as an int. The getter converts the
            /// SupportOrientation value with Convert.ToInt32.
            /// </summary>
            [PropertyEditor.Property((int)GPlateBP.enDataLabel.dlColumnOrientation, "LABEL_SCR_000000D7", typeof(AISCStrings), OrderIndex = 2, Html = "WebPos", IsLeading = true)]
            public int ColumnOrientation
            {
                get { return Convert.ToInt32(mConnection.ColumnOrientation); }
                set
                {
                    if (Convert.ToInt32(mConnection.ColumnOrientation) == value)
                        return;

                    // The int is cast back to SupportOrientation without a range check, so any int
                    // value is stored on the connection.
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
