/*
 * Exposes the connection's beam material, skew and slope angles, flange position, connector type,
 * mini-haunch and haunch settings as property-editor rows for two region zones, with the second
 * zone holding the left-beam versions. Every row reads straight from the IBEPlateBCF connection in
 * mConnection and writes back only when the new value differs, then calls NotifyPropertiesChanged
 * so the editor re-reads. Each editable row is tied by its numeric ID to an IsVisible row that
 * asks the connection IsActive(id), and enum-backed rows also get a PropertyValues list that fills
 * their dropdown. Zone4 additionally builds article factories over the connection database whose
 * filters limit the section and material pickers, served through delegates keyed to the same IDs.
 */
using System;
using SteelFrameConnectionElements;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;

namespace ENConnectionDesignVM.Connections
{
    public partial class BEPlateBCF_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class BEPlateBCF_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// ID 42 is the link between this row and IsVisibleBeamPlateMaterial through
            /// PropertyVisible(42), so both numbers must change together or the row loses its
            /// visibility rule.
            /// </summary>
            [Property(42, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 2, Html = "MaterialEN", IsLeading = true)]
            public string BeamPlateMaterial
            {
                get { return this.mConnection.BeamPlateMaterial; }
                set
                {
                    // String == compares content, so assigning an equal string from any source
                    // counts as no change and skips both the write and the notification; null
                    // equals null here too.
                    if (this.mConnection.BeamPlateMaterial == value) return;

                    this.mConnection.BeamPlateMaterial = value;
                    // The notification comes after the write so that any row re-reading the
                    // connection, including the IsVisible rows that query IsActive, sees the
                    // updated state.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is asked of the connection on every read rather than cached, so it
            /// follows whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(42)]
            public bool IsVisibleBeamPlateMaterial { get { return this.mConnection.IsActive(42); } }

            [Property(43, "LABEL_SCR_000000DD", typeof(ENStrings), OrderIndex = 3, Html = "SkewAngle", IsLeading = true)]
            public double SkewAngle
            {
                get { return this.mConnection.SkewAngle; }
                set
                {
                    // Double == is an exact comparison: a value differing only by rounding counts
                    // as a change, and NaN never equals itself, so assigning NaN always writes and
                    // notifies.
                    if (this.mConnection.SkewAngle == value) return;

                    this.mConnection.SkewAngle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(43)]
            public bool IsVisibleSkewAngle { get { return this.mConnection.IsActive(43); } }

            [Property(44, "LABEL_SCR_000000A1", typeof(ENStrings), OrderIndex = 4, Html = "SlopeAngle", IsLeading = true)]
            public double SlopeAngle
            {
                get { return this.mConnection.SlopeAngle; }
                set
                {
                    if (this.mConnection.SlopeAngle == value) return;

                    this.mConnection.SlopeAngle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(44)]
            public bool IsVisibleSlopeAngle { get { return this.mConnection.IsActive(44); } }

            /// <summary>
            /// IsLeading is false here and on the other mini-haunch rows (47, 48, 49), which also
            /// share the Html value "MiniHaunch", while the plain beam rows and the haunch rows set
            /// it to true.
            /// </summary>
            [Property(45, "LABEL_SCR_000000A5", typeof(ENStrings), OrderIndex = 5, Html = "MiniHaunch", IsLeading = false)]
            public bool IncludeMiniHaunch
            {
                get { return this.mConnection.IncludeMiniHaunch; }
                set
                {
                    if (this.mConnection.IncludeMiniHaunch == value) return;

                    this.mConnection.IncludeMiniHaunch = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(45)]
            public bool IsVisibleIncludeMiniHaunch { get { return this.mConnection.IsActive(45); } }

            [Property(46, "LABEL_SCR_000001EB", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
            public int BeamFlangePosition
            {
                // The editor works in ints, so the enum is exposed as its underlying number;
                // Convert.ToInt32 on an enum returns that number.
                get { return Convert.ToInt32(this.mConnection.BeamFlangePosition); }
                set
                {
                    // The comparison is done on the int form before any cast, so picking the
                    // already stored option returns without touching the connection.
                    if ((int)this.mConnection.BeamFlangePosition == value) return;

                    // A C# cast from int to enum does not check the value, so whatever int arrives
                    // is stored; the dropdown itself only offers the two values listed below.
                    this.mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(46)]
            public General.Core.DisplayedKeyValuePair<int>[] BeamFlangePositionList
            {
                get
                {
                    // A new array is built on every read; its order sets the dropdown order,
                    // FlangeOutwards first and FlangeInwards second, each paired with its
                    // localized text.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.FlangeOutwards, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004F),
                        new General.Core.DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.FlangeInwards, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000050)
                    };
                }
            }
            [PropertyVisible(46)]
            public bool IsVisibleBeamFlangePosition { get { return this.mConnection.IsActive(46); } }

            /// <summary>
            /// LABEL_SCR_00000048 is reused by several section rows (47, 50, 55, 61, 64), so the
            /// label text alone does not tell them apart; the ID and Html value do.
            /// </summary>
            [Property(47, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "MiniHaunch", IsLeading = false)]
            public string MiniHaunchSection
            {
                get { return this.mConnection.MiniHaunchSection; }
                set
                {
                    if (this.mConnection.MiniHaunchSection == value) return;

                    this.mConnection.MiniHaunchSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(47)]
            public bool IsVisibleMiniHaunchSection { get { return this.mConnection.IsActive(47); } }

            /// <summary>
            /// Whether the early return fires is decided by Quantity's == operator, since both
            /// sides are Quantity values read from and written to the connection.
            /// </summary>
            [Property(48, "LABEL_SCR_000000A6", typeof(ENStrings), OrderIndex = 8, Html = "MiniHaunch", IsLeading = false)]
            [QuantitySpecifications("80 mm")]
            public Quantity MiniHaunchInitialDepth
            {
                get { return this.mConnection.MiniHaunchInitialDepth; }
                set
                {
                    if (this.mConnection.MiniHaunchInitialDepth == value) return;

                    this.mConnection.MiniHaunchInitialDepth = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(48)]
            public bool IsVisibleMiniHaunchInitialDepth { get { return this.mConnection.IsActive(48); } }

            /// <summary>
            /// Same read, compare, write and notify pattern as the initial depth row, for ID 49.
            /// </summary>
            [Property(49, "LABEL_SCR_000000A7", typeof(ENStrings), OrderIndex = 9, Html = "MiniHaunch", IsLeading = false)]
            [QuantitySpecifications("300 mm")]
            public Quantity MiniHaunchLength
            {
                get { return this.mConnection.MiniHaunchLength; }
                set
                {
                    if (this.mConnection.MiniHaunchLength == value) return;

                    this.mConnection.MiniHaunchLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(49)]
            public bool IsVisibleMiniHaunchLength { get { return this.mConnection.IsActive(49); } }

            /// <summary>
            /// Rows 50 to 53 form the haunch set, sharing Html "BeamHaunchAllCodes" and IsLeading
            /// true, and run on OrderIndex 10 to 13 after the mini-haunch rows.
            /// </summary>
            [Property(50, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 10, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public string HaunchSection
            {
                get { return this.mConnection.HaunchSection; }
                set
                {
                    if (this.mConnection.HaunchSection == value) return;

                    this.mConnection.HaunchSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(50)]
            public bool IsVisibleHaunchSection { get { return this.mConnection.IsActive(50); } }

            [Property(51, "LABEL_SCR_000000A6", typeof(ENStrings), OrderIndex = 11, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("80 mm")]
            public Quantity HaunchInitialDepth
            {
                get { return this.mConnection.HaunchInitialDepth; }
                set
                {
                    if (this.mConnection.HaunchInitialDepth == value) return;

                    this.mConnection.HaunchInitialDepth = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(51)]
            public bool IsVisibleHaunchInitialDepth { get { return this.mConnection.IsActive(51); } }

            /// <summary>
            /// Final depth is the only depth row with the "0 mm" specification; the initial depth
            /// rows use "80 mm" and the length rows "300 mm".
            /// </summary>
            [Property(52, "LABEL_SCR_000000A8", typeof(ENStrings), OrderIndex = 12, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("0 mm")]
            public Quantity HaunchFinalDepth
            {
                get { return this.mConnection.HaunchFinalDepth; }
                set
                {
                    if (this.mConnection.HaunchFinalDepth == value) return;

                    this.mConnection.HaunchFinalDepth = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(52)]
            public bool IsVisibleHaunchFinalDepth { get { return this.mConnection.IsActive(52); } }

            /// <summary>
            /// Last haunch row of this zone, ID 53, paired with IsVisibleHaunchLength below.
            /// </summary>
            [Property(53, "LABEL_SCR_000000A7", typeof(ENStrings), OrderIndex = 13, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("300 mm")]
            public Quantity HaunchLength
            {
                get { return this.mConnection.HaunchLength; }
                set
                {
                    if (this.mConnection.HaunchLength == value) return;

                    this.mConnection.HaunchLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(53)]
            public bool IsVisibleHaunchLength { get { return this.mConnection.IsActive(53); } }
        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_000000CD", typeof(ENStrings), 7, 9)]
        [PropertyGroup("LABEL_SCR_000000CE", typeof(ENStrings), 10, 13)]
        private partial class BEPlateBCF_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both references are readonly and set once in the constructor; every property and
            /// factory filter in this zone reads through them.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IBEPlateBCF mConnection;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            #region Article Collection Factories

            /// <summary>
            /// One factory per picker, built once in the constructor and reused by the article
            /// delegates below, so the filters are fixed for the life of the zone.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftMiniHaunchSection;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftHaunchSection;

            #endregion

            /// <summary>
            /// The database must be stored before the factories are made, because each factory is
            /// handed mDatabase.Sections or mDatabase.Materials and its filter lambda reads the
            /// mDatabase field again; a null Database therefore throws a NullReferenceException at
            /// the first factory.
            /// </summary>
            public BEPlateBCF_VM_Zone4(ENConnectionDesign.Connections.IBEPlateBCF Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // Each filter receives an item key and looks the entry up in the database when it
                // runs; the beam section picker keeps only BuiltUpISection shapes and the material
                // picker only Steel materials.
                this.mArticleFactoryLeftBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.BuiltUpISection);
                this.mArticleFactoryLeftBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // Mini-haunch and haunch pickers use identical filters accepting either
                // BuiltUpISection or Rolled shapes, yet each has its own factory instance.
                this.mArticleFactoryLeftMiniHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.BuiltUpISection || mDatabase.Sections[Item].Shape == SectionShapes.Rolled);
                this.mArticleFactoryLeftHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.BuiltUpISection || mDatabase.Sections[Item].Shape == SectionShapes.Rolled);
            }

            /// <summary>
            /// Checks IDs 54 to 67 in order and returns true at the first one the connection
            /// reports active, without checking the rest; it returns false only when none of the
            /// fourteen is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] tPropertyIDs = new int[] { 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67 };

                foreach (int tPropertyID in tPropertyIDs) if (this.mConnection.IsActive(tPropertyID)) return true;

                return false;
            }

            #region Article Collection Factory delegates

            /// <summary>
            /// The attribute ID 55 binds this delegate to the LeftBeamSection row. A null Criteria
            /// yields the unfiltered collection, a one-element array passes its single entry, and
            /// two or more entries pass only the first two, ignoring any extra.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(55, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LeftBeamSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftBeamSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return this.mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves the material picker for ID 56 with the Steel-only factory, using the same
            /// null, one and two-or-more criteria handling.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(56, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftBeamMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return this.mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(61, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LeftMiniHaunchSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftMiniHaunchSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return this.mArticleFactoryLeftMiniHaunchSection.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftMiniHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves ID 64, the left haunch section row; the label is the same LABEL_SCR_0000008A
            /// as the beam section picker.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(64, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LeftHaunchSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLeftHaunchSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return this.mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0]);
                else
                    return this.mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
            
            /// <summary>
            /// OrderIndex 0 puts this first in the zone; the PropertyGroup pairs on the class (0 to
            /// 6, 7 to 9, 10 to 13) match the OrderIndex ranges of the beam, mini-haunch and haunch
            /// rows.
            /// </summary>
            [Property(54, "LABEL_SCR_000000DC", typeof(ENStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
            public int LeftBeamType
            {
                get { return Convert.ToInt32(this.mConnection.LeftBeamType); }
                set
                {
                    // As with the flange position, the compare runs on ints and the cast back to
                    // MemberSectionType accepts any int.
                    if ((int)this.mConnection.LeftBeamType == value) return;

                    this.mConnection.LeftBeamType = (MemberSectionType)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(54)]
            public General.Core.DisplayedKeyValuePair<int>[] LeftBeamTypeList
            {
                get
                {
                    // Only IRolled and IWelded are offered, in that order, each with its localized
                    // dropdown text.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>((int)MemberSectionType.IRolled, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000003A),
                        new General.Core.DisplayedKeyValuePair<int>((int)MemberSectionType.IWelded, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000003B) 
                    };
                }
            }
            [PropertyVisible(54)]
            public bool IsVisibleLeftBeamType { get { return this.mConnection.IsActive(54); } }

            /// <summary>
            /// The section chosen here is offered through LeftBeamSectionArticleContent, which
            /// shares ID 55 and lists only BuiltUpISection entries.
            /// </summary>
            [Property(55, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 1, Html = "SectionEN", IsLeading = true)]
            public string LeftBeamSection
            {
                get { return this.mConnection.LeftBeamSection; }
                set
                {
                    if (this.mConnection.LeftBeamSection == value) return;

                    this.mConnection.LeftBeamSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public bool IsVisibleLeftBeamSection { get { return this.mConnection.IsActive(55); } }

            /// <summary>
            /// Offered through LeftBeamMaterialArticleContent under the same ID 56.
            /// </summary>
            [Property(56, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 2, Html = "MaterialEN", IsLeading = true)]
            public string LeftBeamMaterial
            {
                get { return this.mConnection.LeftBeamMaterial; }
                set
                {
                    if (this.mConnection.LeftBeamMaterial == value) return;

                    this.mConnection.LeftBeamMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(56)]
            public bool IsVisibleLeftBeamMaterial { get { return this.mConnection.IsActive(56); } }

            /// <summary>
            /// Exact double comparison as for SkewAngle; only a different bit pattern triggers the
            /// write.
            /// </summary>
            [Property(57, "LABEL_SCR_000000DD", typeof(ENStrings), OrderIndex = 3, Html = "SkewAngle", IsLeading = true)]
            public double LeftBeamSkewAngle
            {
                get { return this.mConnection.LeftBeamSkewAngle; }
                set
                {
                    if (this.mConnection.LeftBeamSkewAngle == value) return;

                    this.mConnection.LeftBeamSkewAngle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(57)]
            public bool IsVisibleLeftBeamSkewAngle { get { return this.mConnection.IsActive(57); } }

            /// <summary>
            /// Follows the same exact-comparison pattern as LeftBeamSkewAngle, for ID 58.
            /// </summary>
            [Property(58, "LABEL_SCR_000000A1", typeof(ENStrings), OrderIndex = 4, Html = "SlopeAngle", IsLeading = true)]
            public double LeftBeamSlopeAngle
            {
                get { return this.mConnection.LeftBeamSlopeAngle; }
                set
                {
                    if (this.mConnection.LeftBeamSlopeAngle == value) return;

                    this.mConnection.LeftBeamSlopeAngle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(58)]
            public bool IsVisibleLeftBeamSlopeAngle { get { return this.mConnection.IsActive(58); } }

            /// <summary>
            /// Toggling this only writes the flag and notifies; whether the mini-haunch rows 61 to
            /// 63 show is left to IsActive on the connection.
            /// </summary>
            [Property(59, "LABEL_SCR_000000A5", typeof(ENStrings), OrderIndex = 5, Html = "MiniHaunch", IsLeading = false)]
            public bool IncludeLeftMiniHaunch
            {
                get { return this.mConnection.IncludeLeftMiniHaunch; }
                set
                {
                    if (this.mConnection.IncludeLeftMiniHaunch == value) return;

                    this.mConnection.IncludeLeftMiniHaunch = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleIncludeLeftMiniHaunch { get { return this.mConnection.IsActive(59); } }

            /// <summary>
            /// No Html value is set for this row, unlike most others in the zone; IsLeading is
            /// false.
            /// </summary>
            [Property(60, "LABEL_SCR_000000DE", typeof(ENStrings), OrderIndex = 6, IsLeading = false)]
            public int LeftBeamConnectorType
            {
                get { return Convert.ToInt32(this.mConnection.LeftBeamConnectorType); }
                set
                {
                    // Stored as MomentConnectorTypes after the int comparison; no range check
                    // happens on the cast.
                    if ((int)this.mConnection.LeftBeamConnectorType == value) return;

                    this.mConnection.LeftBeamConnectorType = (MomentConnectorTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(60)]
            public General.Core.DisplayedKeyValuePair<int>[] LeftBeamConnectorTypeList
            {
                get
                {
                    // Two connector choices, BottomFlangeCleat then BottomFlangePlate, rebuilt on
                    // every read.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>((int)MomentConnectorTypes.BottomFlangeCleat, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004D),
                        new General.Core.DisplayedKeyValuePair<int>((int)MomentConnectorTypes.BottomFlangePlate, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000004E)
                    };
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleLeftBeamConnectorType { get { return this.mConnection.IsActive(60); } }

            /// <summary>
            /// Picker entries come from LeftMiniHaunchSectionArticleContent under ID 61.
            /// </summary>
            [Property(61, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "MiniHaunch", IsLeading = false)]
            public string LeftMiniHaunchSection
            {
                get { return this.mConnection.LeftMiniHaunchSection; }
                set
                {
                    if (this.mConnection.LeftMiniHaunchSection == value) return;

                    this.mConnection.LeftMiniHaunchSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleLeftMiniHaunchSection { get { return this.mConnection.IsActive(61); } }

            /// <summary>
            /// Uses the same "80 mm" specification as the Zone3 mini-haunch initial depth.
            /// </summary>
            [Property(62, "LABEL_SCR_000000A6", typeof(ENStrings), OrderIndex = 8, Html = "MiniHaunch", IsLeading = false)]
            [QuantitySpecifications("80 mm")]
            public Quantity LeftMiniHaunchInitialDepth
            {
                get { return this.mConnection.LeftMiniHaunchInitialDepth; }
                set
                {
                    if (this.mConnection.LeftMiniHaunchInitialDepth == value) return;

                    this.mConnection.LeftMiniHaunchInitialDepth = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(62)]
            public bool IsVisibleLeftMiniHaunchInitialDepth { get { return this.mConnection.IsActive(62); } }

            /// <summary>
            /// Uses the "300 mm" specification, matching the other length rows.
            /// </summary>
            [Property(63, "LABEL_SCR_000000A7", typeof(ENStrings), OrderIndex = 9, Html = "MiniHaunch", IsLeading = false)]
            [QuantitySpecifications("300 mm")]
            public Quantity LeftMiniHaunchLength
            {
                get { return this.mConnection.LeftMiniHaunchLength; }
                set
                {
                    if (this.mConnection.LeftMiniHaunchLength == value) return;

                    this.mConnection.LeftMiniHaunchLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleLeftMiniHaunchLength { get { return this.mConnection.IsActive(63); } }

            /// <summary>
            /// Picker entries come from LeftHaunchSectionArticleContent under ID 64.
            /// </summary>
            [Property(64, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 10, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public string LeftHaunchSection
            {
                get { return this.mConnection.LeftHaunchSection; }
                set
                {
                    if (this.mConnection.LeftHaunchSection == value) return;

                    this.mConnection.LeftHaunchSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleLeftHaunchSection { get { return this.mConnection.IsActive(64); } }

            /// <summary>
            /// ID 65 is the highest ID with a row in this zone, while IsAnyDataActive also checks
            /// 66 and 67.
            /// </summary>
            [Property(65, "LABEL_SCR_000000A6", typeof(ENStrings), OrderIndex = 11, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("80 mm")]
            public Quantity LeftHaunchInitialDepth
            {
                get { return this.mConnection.LeftHaunchInitialDepth; }
                set
                {
                    if (this.mConnection.LeftHaunchInitialDepth == value) return;

                    this.mConnection.LeftHaunchInitialDepth = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for ID 65 is read live from the connection like every other IsVisible
            /// row.
            /// </summary>
            [PropertyVisible(65)]
            public bool IsVisibleLeftHaunchInitialDepth { get { return this.mConnection.IsActive(65); } }
        }
    }
}
