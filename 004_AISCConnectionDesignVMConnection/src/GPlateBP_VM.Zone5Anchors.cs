/*
 * Exposes a base-plate connection's grout, anchor-layout, anchor-property, seismic and
 * anchor-reinforcement settings to a property editor as one zone of the GPlateBP view model.
 * Nearly every field reads and writes straight through to mConnection. Each of those setters
 * stores a new value only when it differs from the current one, then calls
 * NotifyPropertiesChanged. Enum-backed settings travel to the editor as ints, and a matching
 * PropertyValues array supplies the int keys and localized captions the editor offers. The anchor
 * coordinate table differs: its rows sit in mAnchorCoordinatesContent rather than on the
 * connection, and its setter always notifies.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {

        #region Zone5

        private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
        {
            #region PropertyCategory

            /// <summary>
            /// IDs 107 to 133 tie each field to its PropertyVisible, PropertyValues and IsActive
            /// partners, and OrderIndex 29 to 55 sets the editor order; renumbering one attribute
            /// without the others detaches its visibility or choice list.
            /// </summary>
            [Property(107, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 29, Html = "BPFootingMaterial", IsLeading = false)]
            public string SupportMaterial
            {
                // Reads the connection on every call and keeps no copy in the zone, so the editor
                // sees whatever the connection holds at that moment, including changes made
                // elsewhere.
                get { return mConnection.SupportMaterial; }
                set
                {
                    // String inequality in C# compares by value, so entering the same material
                    // name again writes nothing and raises no notification.
                    if (mConnection.SupportMaterial != value)
                    {
                        // The write comes before the notification so that anything reacting to it
                        // reads the new material rather than the old one.
                        mConnection.SupportMaterial = value;
                        // The call passes no property name, so it does not single out
                        // SupportMaterial; the same pattern closes every setter in this zone.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Computed on each read from IsActive(107) with no stored flag, so visibility follows
            /// the connection's current state as other settings change.
            /// </summary>
            [PropertyVisible(107)]
            public bool IsVisibleSupportMaterial { get { return mConnection.IsActive(107); } }

            /// <summary>
            /// A plain toggle; the thickness field below has its own id 109, and whether it shows
            /// is decided by IsActive(109), not by this property.
            /// </summary>
            [Property(108, "LABEL_SCR_00000049", typeof(AISCStrings), OrderIndex = 30, Html = "BPSupportConsiderGroutAllCodes", IsLeading = false)]
            public bool SupportConsiderGrout
            {
                get { return mConnection.SupportConsiderGrout; }
                set
                {
                    // A bool compare: a click that leaves the box in its current state reaches
                    // neither the connection nor the notification.
                    if (mConnection.SupportConsiderGrout != value)
                    {
                        mConnection.SupportConsiderGrout = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(108)]
            public bool IsVisibleSupportConsiderGrout { get { return mConnection.IsActive(108); } }

            /// <summary>
            /// QuantitySpecifications gives this Quantity the specification string "2 in", a length
            /// in inches; the edge distances 115 and 116 carry the same string, and the spacing at
            /// 117 carries "3 in".
            /// </summary>
            [Property(109, "LABEL_SCR_0000004A", typeof(AISCStrings), OrderIndex = 31, Html = "BPSupportGroutThickness", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity SupportGroutThickness
            {
                get { return mConnection.SupportGroutThickness; }
                set
                {
                    // Quantity values meet through its != operator, so an equal thickness skips
                    // both the write and the notification.
                    if (mConnection.SupportGroutThickness != value)
                    {
                        mConnection.SupportGroutThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(109)]
            public bool IsVisibleSupportGroutThickness { get { return mConnection.IsActive(109); } }

            /// <summary>
            /// Typed as int because the editor works with the int keys of AnchorGeometryList; the
            /// enum value itself lives on the connection.
            /// </summary>
            [Property(110, "LABEL_SCR_0000004B", typeof(AISCStrings), OrderIndex = 32, Html = "BPAnchorsPlacement", IsLeading = false)]
            public int AnchorGeometry
            {
                // Convert.ToInt32 on an enum returns its underlying number, e.g. a stored geometry
                // whose underlying value is 2 reads back as 2, the same key its list entry
                // carries.
                get { return Convert.ToInt32(mConnection.AnchorGeometry); }
                set
                {
                    // Casting the stored enum to int puts both sides on the same scale, so the
                    // editor's int and the connection's enum compare directly.
                    if ((int)mConnection.AnchorGeometry != value)
                    {
                        // A C# cast from int to enum accepts any int, named by the enum or not;
                        // the values the editor offers come from AnchorGeometryList below.
                        mConnection.AnchorGeometry = (BasePlateAnchorsGeometry)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Builds a new array on each read, five entries in the order written, each pairing an
            /// enum member's int with a localized caption.
            /// </summary>
            [PropertyValues(110)]
            public DisplayedKeyValuePair<int>[] AnchorGeometryList
            {
                get
                {
                    // UnknownOption's caption key DROPDOWN_JOA_00000001 is also the caption of the
                    // None entries in both seismic lists further down.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)BasePlateAnchorsGeometry.UnknownOption, AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)BasePlateAnchorsGeometry.Quadratic, AISCStrings.DROPDOWN_JOA_00000036),
                        new DisplayedKeyValuePair<int>((int)BasePlateAnchorsGeometry.Rect, AISCStrings.DROPDOWN_JOA_00000037),
                        new DisplayedKeyValuePair<int>((int)BasePlateAnchorsGeometry.Circular, AISCStrings.DROPDOWN_CAR_00000011),
                        new DisplayedKeyValuePair<int>((int)BasePlateAnchorsGeometry.Annular, AISCStrings.DROPDOWN_JOA_00000038)
                    };
                }
            }
            [PropertyVisible(110)]
            public bool IsVisibleAnchorGeometry { get { return mConnection.IsActive(110); } }

            /// <summary>
            /// Shares the Html key BPAnchorsPlacement with ids 110 through 117; PropertyWorksheet
            /// adds a caption key for the table of coordinate records.
            /// </summary>
            [Property(111, "LABEL_SCR_0000004C", typeof(AISCStrings), OrderIndex = 33, Html = "BPAnchorsPlacement", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005F", typeof(AISCStrings))]
            public heBPAnchorGeometryRecord_VM[] AnchorCoordinates
            {
                // Reads from mAnchorCoordinatesContent rather than mConnection, making this the
                // one field in the zone not stored on the connection.
                get { return mAnchorCoordinatesContent.Records; }
                set
                {
                    // No equality check here: every assignment replaces Records and notifies, even
                    // when the same array is handed back.
                    mAnchorCoordinatesContent.Records = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility still comes from the connection through IsActive(111), although the rows
            /// themselves live in mAnchorCoordinatesContent.
            /// </summary>
            [PropertyVisible(111)]
            public bool IsVisibleAnchorCoordinates { get { return mConnection.IsActive(111); } }

            /// <summary>
            /// IDs 112 and 113 give the row and per-row counts, and 114 the circular count; each
            /// has its own IsActive id, so the connection decides which apply.
            /// </summary>
            [Property(112, "LABEL_SCR_0000004D", typeof(AISCStrings), OrderIndex = 34, Html = "BPAnchorsPlacement", IsLeading = false)]
            public int AnchorsNrRows
            {
                // Counts pass through as plain ints; nothing here checks their range, so zero or a
                // negative number reaches the connection as given.
                get { return mConnection.AnchorsNrRows; }
                set
                {
                    if (mConnection.AnchorsNrRows != value)
                    {
                        // Stored only after the inequality test, so re-entering the current row
                        // count leaves the connection and listeners untouched.
                        mConnection.AnchorsNrRows = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(112)]
            public bool IsVisibleAnchorsNrRows { get { return mConnection.IsActive(112); } }

            [Property(113, "LABEL_SCR_0000004E", typeof(AISCStrings), OrderIndex = 35, Html = "BPAnchorsPlacement", IsLeading = false)]
            public int AnchorsNrPerRow
            {
                // Same pass-through as the row count; the connection, not this zone, holds the
                // number.
                get { return mConnection.AnchorsNrPerRow; }
                set
                {
                    if (mConnection.AnchorsNrPerRow != value)
                    {
                        mConnection.AnchorsNrPerRow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(113)]
            public bool IsVisibleAnchorsNrPerRow { get { return mConnection.IsActive(113); } }

            /// <summary>
            /// Its label key comes from the CAR set while its neighbours use SCR keys; id 114 and
            /// OrderIndex 36 still keep it in sequence.
            /// </summary>
            [Property(114, "LABEL_CAR_00000012", typeof(AISCStrings), OrderIndex = 36, Html = "BPAnchorsPlacement", IsLeading = false)]
            public int AnchorsCircularNr
            {
                // Read directly from the connection, with no conversion, like the other two
                // counts.
                get { return mConnection.AnchorsCircularNr; }
                set
                {
                    if (mConnection.AnchorsCircularNr != value)
                    {
                        mConnection.AnchorsCircularNr = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(114)]
            public bool IsVisibleAnchorsCircularNr { get { return mConnection.IsActive(114); } }

            /// <summary>
            /// Like the grout thickness, carries the "2 in" specification string.
            /// </summary>
            [Property(115, "LABEL_SCR_0000004F", typeof(AISCStrings), OrderIndex = 37, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity AnchorsLeV
            {
                // Returns the connection's Quantity; the unit shown comes from the editor's
                // handling of Quantity, not from this getter.
                get { return mConnection.AnchorsLeV; }
                set
                {
                    if (mConnection.AnchorsLeV != value)
                    {
                        mConnection.AnchorsLeV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(115)]
            public bool IsVisibleAnchorsLeV { get { return mConnection.IsActive(115); } }

            /// <summary>
            /// Same "2 in" specification as AnchorsLeV; the two fields share the placement Html key
            /// and differ by id and OrderIndex.
            /// </summary>
            [Property(116, "LABEL_SCR_00000050", typeof(AISCStrings), OrderIndex = 38, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity AnchorsLeH
            {
                get { return mConnection.AnchorsLeH; }
                set
                {
                    // An equal Quantity skips the write, as in every Quantity setter here.
                    if (mConnection.AnchorsLeH != value)
                    {
                        mConnection.AnchorsLeH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(116)]
            public bool IsVisibleAnchorsLeH { get { return mConnection.IsActive(116); } }

            /// <summary>
            /// The spacing carries "3 in" rather than the "2 in" used for the edge distances above.
            /// </summary>
            [Property(117, "LABEL_SCR_00000051", typeof(AISCStrings), OrderIndex = 39, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity AnchorsSpa
            {
                // Pass-through read; any relation between spacing, edge distances and counts is
                // left to the connection.
                get { return mConnection.AnchorsSpa; }
                set
                {
                    if (mConnection.AnchorsSpa != value)
                    {
                        mConnection.AnchorsSpa = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(117)]
            public bool IsVisibleAnchorsSpa { get { return mConnection.IsActive(117); } }

            /// <summary>
            /// IDs 118 and 119 use the same int-to-enum round trip as AnchorGeometry; the lists
            /// below hold the values the editor offers.
            /// </summary>
            [Property(118, "LABEL_SCR_00000052", typeof(AISCStrings), OrderIndex = 40, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public int AnchorType
            {
                // The same enum-to-int conversion as AnchorGeometry, so the key read back matches
                // an entry of AnchorTypeList.
                get { return Convert.ToInt32(mConnection.AnchorType); }
                set
                {
                    if ((int)mConnection.AnchorType != value)
                    {
                        // The cast takes any int; the three values offered come from
                        // AnchorTypeList.
                        mConnection.AnchorType = (AnchorTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Three entries in the order headed, post-installed mechanical and post-installed
            /// adhesive, each keyed by the enum member's int.
            /// </summary>
            [PropertyValues(118)]
            public DisplayedKeyValuePair<int>[] AnchorTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)AnchorTypes.Headed, AISCStrings.DROPDOWN_JOA_00000039),
                        new DisplayedKeyValuePair<int>((int)AnchorTypes.PostInstalledMechanical, AISCStrings.DROPDOWN_JOA_0000003A),
                        new DisplayedKeyValuePair<int>((int)AnchorTypes.PostInstalledAdhesive, AISCStrings.DROPDOWN_JOA_0000003B)
                    };
                }
            }
            [PropertyVisible(118)]
            public bool IsVisibleAnchorType { get { return mConnection.IsActive(118); } }

            [Property(119, "LABEL_SCR_00000053", typeof(AISCStrings), OrderIndex = 41, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public int AnchorHeadType
            {
                // Enum read back as its underlying int, the key used by AnchorHeadTypeList.
                get { return Convert.ToInt32(mConnection.AnchorHeadType); }
                set
                {
                    if ((int)mConnection.AnchorHeadType != value)
                    {
                        // Cast from the editor's int to AnchorHeadTypes; the four offered values
                        // come from the list below.
                        mConnection.AnchorHeadType = (AnchorHeadTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Four head shapes in the order plate, hexagonal, angle and standard; a fresh array on
            /// each read.
            /// </summary>
            [PropertyValues(119)]
            public DisplayedKeyValuePair<int>[] AnchorHeadTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)AnchorHeadTypes.Plate, AISCStrings.DROPDOWN_JOA_0000003C),
                        new DisplayedKeyValuePair<int>((int)AnchorHeadTypes.Hexagonal, AISCStrings.DROPDOWN_JOA_0000003D),
                        new DisplayedKeyValuePair<int>((int)AnchorHeadTypes.Angle, AISCStrings.DROPDOWN_JOA_0000003E),
                        new DisplayedKeyValuePair<int>((int)AnchorHeadTypes.Standard, AISCStrings.DROPDOWN_JOA_0000003F)
                    };
                }
            }
            [PropertyVisible(119)]
            public bool IsVisibleAnchorHeadType { get { return mConnection.IsActive(119); } }

            /// <summary>
            /// Grouped under the Html key BPAnchorsAllCodes with ids 118, 119 and 122.
            /// </summary>
            [Property(120, "LABEL_SCR_00000054", typeof(AISCStrings), OrderIndex = 42, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public bool AnchorLockNutProvided
            {
                get { return mConnection.AnchorLockNutProvided; }
                set
                {
                    if (mConnection.AnchorLockNutProvided != value)
                    {
                        mConnection.AnchorLockNutProvided = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(120)]
            public bool IsVisibleAnchorLockNutProvided { get { return mConnection.IsActive(120); } }

            /// <summary>
            /// Uses the Html key AnchorsParameters, unlike the BPAnchors keys around it; the anchor
            /// is a free string, so null or empty passes through unchanged.
            /// </summary>
            [Property(121, "LABEL_SCR_00000063", typeof(AISCStrings), OrderIndex = 43, Html = "AnchorsParameters", IsLeading = false)]
            public string Anchor
            {
                get { return mConnection.Anchor; }
                set
                {
                    // Value comparison of strings, so the same anchor name entered again triggers
                    // nothing.
                    if (mConnection.Anchor != value)
                    {
                        mConnection.Anchor = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(121)]
            public bool IsVisibleAnchor { get { return mConnection.IsActive(121); } }
            
            /// <summary>
            /// The embedment length carries "8 in", the largest length specification in this zone.
            /// </summary>
            [Property(122, "LABEL_SCR_00000056", typeof(AISCStrings), OrderIndex = 44, Html = "BPAnchorsAllCodes", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity AnchorsLength
            {
                // Returns the connection's Quantity as is.
                get { return mConnection.AnchorsLength; }
                set
                {
                    if (mConnection.AnchorsLength != value)
                    {
                        mConnection.AnchorsLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(122)]
            public bool IsVisibleAnchorsLength { get { return mConnection.IsActive(122); } }

            /// <summary>
            /// Uses the same label key LABEL_SCR_0000002D as SupportMaterial at id 107; the id 123
            /// and the Html key "Material" tell the two apart.
            /// </summary>
            [Property(123, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 45, Html = "Material", IsLeading = false)]
            public string AnchorMaterial
            {
                get { return mConnection.AnchorMaterial; }
                set
                {
                    // Only a different material name reaches the connection.
                    if (mConnection.AnchorMaterial != value)
                    {
                        mConnection.AnchorMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(123)]
            public bool IsVisibleAnchorMaterial { get { return mConnection.IsActive(123); } }

            /// <summary>
            /// A bool passed through; its effect on other fields' visibility, if any, comes from
            /// the connection's IsActive answers.
            /// </summary>
            [Property(124, "LABEL_SCR_00000057", typeof(AISCStrings), OrderIndex = 46, Html = "BPAnchorsCrackedConcrete", IsLeading = false)]
            public bool CrackedConcrete
            {
                get { return mConnection.CrackedConcrete; }
                set
                {
                    if (mConnection.CrackedConcrete != value)
                    {
                        mConnection.CrackedConcrete = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(124)]
            public bool IsVisibleCrackedConcrete { get { return mConnection.IsActive(124); } }

            /// <summary>
            /// Sits under the Html key BPAnchorBrittleSteelAllCodes, its own group rather than
            /// BPAnchorsAllCodes.
            /// </summary>
            [Property(125, "LABEL_SCR_00000058", typeof(AISCStrings), OrderIndex = 47, Html = "BPAnchorBrittleSteelAllCodes", IsLeading = false)]
            public bool AnchorBrittleSteel
            {
                get { return mConnection.AnchorBrittleSteel; }
                set
                {
                    if (mConnection.AnchorBrittleSteel != value)
                    {
                        mConnection.AnchorBrittleSteel = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(125)]
            public bool IsVisibleAnchorBrittleSteel { get { return mConnection.IsActive(125); } }

            /// <summary>
            /// Bool pass-through with the same guard as the other toggles.
            /// </summary>
            [Property(126, "LABEL_SCR_00000059", typeof(AISCStrings), OrderIndex = 48, Html = "BPAnchorsWeldedAllCodes", IsLeading = false)]
            public bool AnchorsWelded
            {
                get { return mConnection.AnchorsWelded; }
                set
                {
                    if (mConnection.AnchorsWelded != value)
                    {
                        mConnection.AnchorsWelded = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleAnchorsWelded { get { return mConnection.IsActive(126); } }
            
            /// <summary>
            /// Its label key comes from the JOA set while the surrounding labels use SCR keys.
            /// </summary>
            [Property(127, "LABEL_JOA_00000036", typeof(AISCStrings), OrderIndex = 49, Html = "BPAnchorContributionToFriction", IsLeading = false)]
            public bool AnchorContributionToFriction
            {
                get { return mConnection.AnchorContributionToFriction; }
                set
                {
                    // A repeated click with no change leaves the connection as it was.
                    if (mConnection.AnchorContributionToFriction != value)
                    {
                        mConnection.AnchorContributionToFriction = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleAnchorContributionToFriction { get { return mConnection.IsActive(127); } }

            /// <summary>
            /// The enum type is ACI318_11_AnchorTensionSeismicRequirements, read and written
            /// through the same int round trip as the other lists.
            /// </summary>
            [Property(128, "LABEL_SCR_0000025C", typeof(AISCStrings), OrderIndex = 50, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public int AnchorTensionSeismicRequirements
            {
                // Underlying int of the stored requirement, matching a key in the list below.
                get { return Convert.ToInt32(mConnection.AnchorTensionSeismicRequirements); }
                set
                {
                    if ((int)mConnection.AnchorTensionSeismicRequirements != value)
                    {
                        // The cast does not restrict the int; the editor's offered values come
                        // from AnchorTensionSeismicRequirementsList.
                        mConnection.AnchorTensionSeismicRequirements = (ACI318_11_AnchorTensionSeismicRequirements)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Five entries, starting with None; two ductile-steel-element entries with different
            /// enum members get separate caption keys.
            /// </summary>
            [PropertyValues(128)]
            public DisplayedKeyValuePair<int>[] AnchorTensionSeismicRequirementsList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorTensionSeismicRequirements.None, AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorTensionSeismicRequirements.DuctileSteel, AISCStrings.DROPDOWN_SCR_00000012),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorTensionSeismicRequirements.BrittleSteel, AISCStrings.DROPDOWN_SCR_00000013),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorTensionSeismicRequirements.DuctileSteelElementsNonDuctileConcretefer221, AISCStrings.DROPDOWN_SCR_00000014),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorTensionSeismicRequirements.DuctileSteelElementsNonDuctileConcretefer223, AISCStrings.DROPDOWN_SCR_00000015)
                    };
                }
            }
            [PropertyVisible(128)]
            public bool IsVisibleAnchorTensionSeismicRequirements { get { return mConnection.IsActive(128); } }

            /// <summary>
            /// The shear counterpart of id 128, under the same Html key
            /// TensileAndShearSeismicProvisions.
            /// </summary>
            [Property(129, "LABEL_SCR_0000025D", typeof(AISCStrings), OrderIndex = 51, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public int AnchorShearSeismicRequirements
            {
                get { return Convert.ToInt32(mConnection.AnchorShearSeismicRequirements); }
                set
                {
                    if ((int)mConnection.AnchorShearSeismicRequirements != value)
                    {
                        // Cast to ACI318_11_AnchorShearSeismicRequirements, a separate enum from
                        // the tension one.
                        mConnection.AnchorShearSeismicRequirements = (ACI318_11_AnchorShearSeismicRequirements)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Four entries, one fewer than the tension list, again starting with None and its
            /// shared caption key.
            /// </summary>
            [PropertyValues(129)]
            public DisplayedKeyValuePair<int>[] AnchorShearSeismicRequirementsList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorShearSeismicRequirements.None, AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorShearSeismicRequirements.DuctileSteel, AISCStrings.DROPDOWN_SCR_00000016),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorShearSeismicRequirements.BrittleSteel, AISCStrings.DROPDOWN_SCR_00000017),
                        new DisplayedKeyValuePair<int>((int)ACI318_11_AnchorShearSeismicRequirements.DuctileSteelElementsNonDuctileConcrete, AISCStrings.DROPDOWN_SCR_00000018)
                    };
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleAnchorShearSeismicRequirements { get { return mConnection.IsActive(129); } }

            /// <summary>
            /// The bar arrangement, exposed as an int key chosen from AnchorReinforcementTypeList.
            /// </summary>
            [Property(130, "LABEL_SCR_00000261", typeof(AISCStrings), OrderIndex = 52, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorReinforcementType
            {
                get { return Convert.ToInt32(mConnection.AnchorReinforcementType); }
                set
                {
                    if ((int)mConnection.AnchorReinforcementType != value)
                    {
                        // The bare name works here because a cast needs a type, and type lookup
                        // finds the enum rather than this class's int property of the same name.
                        mConnection.AnchorReinforcementType = (AnchorReinforcementType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Two entries: stirrups and ties.
            /// </summary>
            [PropertyValues(130)]
            public DisplayedKeyValuePair<int>[] AnchorReinforcementTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.AnchorReinforcementType.Stirrups, AISCStrings.DROPDOWN_SCR_0000001B),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.AnchorReinforcementType.Ties, AISCStrings.DROPDOWN_SCR_0000001C)
                    };
                }
            }
            /// <summary>
            /// Visibility of the arrangement comes from IsActive(130), independent of the value
            /// chosen.
            /// </summary>
            [PropertyVisible(130)]
            public bool IsVisibleAnchorReinforcementType { get { return mConnection.IsActive(130); } }

            /// <summary>
            /// A bool under the same Html key AnchorReinforcement as ids 130, 132 and 133.
            /// </summary>
            [Property(131, "LABEL_SCR_00000256", typeof(AISCStrings), OrderIndex = 53, Html = "AnchorReinforcement", IsLeading = false)]
            public bool AnchorTensionReinforcement
            {
                get { return mConnection.AnchorTensionReinforcement; }
                set
                {
                    if (mConnection.AnchorTensionReinforcement != value)
                    {
                        mConnection.AnchorTensionReinforcement = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(131)]
            public bool IsVisibleAnchorTensionReinforcement { get { return mConnection.IsActive(131); } }

            /// <summary>
            /// Despite the name, the value is a ReinforcementBarSize enum member, exposed as an int
            /// key.
            /// </summary>
            [Property(132, "LABEL_SCR_00000257", typeof(AISCStrings), OrderIndex = 54, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorTensionReinforcementDiameter
            {
                // Converts the stored bar size to its underlying int.
                get { return Convert.ToInt32(mConnection.AnchorTensionReinforcementDiameter); }
                set
                {
                    if ((int)mConnection.AnchorTensionReinforcementDiameter != value)
                    {
                        // The int from the editor is cast back to ReinforcementBarSize; the
                        // offered sizes come from the list below.
                        mConnection.AnchorTensionReinforcementDiameter = (ReinforcementBarSize)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Eleven bar sizes: No_4 through No_11, then No_14, No_18 and Size20.
            /// </summary>
            [PropertyValues(132)]
            public DisplayedKeyValuePair<int>[] AnchorTensionReinforcementDiameterList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_4, AISCStrings.DROPDOWN_SCR_00000005),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_5, AISCStrings.DROPDOWN_SCR_00000006),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_6, AISCStrings.DROPDOWN_SCR_00000007),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_7, AISCStrings.DROPDOWN_SCR_00000008),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_8, AISCStrings.DROPDOWN_SCR_00000009),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_9, AISCStrings.DROPDOWN_SCR_0000000A),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_10, AISCStrings.DROPDOWN_SCR_0000000B),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_11, AISCStrings.DROPDOWN_SCR_0000000C),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_14, AISCStrings.DROPDOWN_SCR_0000000D),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.No_18, AISCStrings.DROPDOWN_SCR_0000000E),
                        new DisplayedKeyValuePair<int>((int)ReinforcementBarSize.Size20, AISCStrings.DROPDOWN_SCR_0000000F)
                    };
                }
            }
            /// <summary>
            /// Visibility from IsActive(132), so the connection decides when a bar size applies.
            /// </summary>
            [PropertyVisible(132)]
            public bool IsVisibleAnchorTensionReinforcementDiameter { get { return mConnection.IsActive(132); } }

            /// <summary>
            /// The specification string "40 kp in-2" makes this a stress quantity, force per square
            /// inch, unlike the lengths elsewhere in the zone.
            /// </summary>
            [Property(133, "LABEL_SCR_0000025E", typeof(AISCStrings), OrderIndex = 55, Html = "AnchorReinforcement", IsLeading = false)]
            [QuantitySpecifications("40 kp in-2")]
            public Quantity AnchorTensionReinforcementGrade
            {
                // Returns the connection's Quantity directly.
                get { return mConnection.AnchorTensionReinforcementGrade; }
                set
                {
                    // Quantity inequality guards the write, so an unchanged grade causes no
                    // notification.
                    if (mConnection.AnchorTensionReinforcementGrade != value)
                    {
                        mConnection.AnchorTensionReinforcementGrade = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            #endregion

        }

        #endregion

    }
}
