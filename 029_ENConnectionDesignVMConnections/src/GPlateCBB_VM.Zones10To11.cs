/*
 * Exposes part of a steel connection model to a property editor through two nested zone view
 * models. Each public property reads from and writes to the shared IGPlateCBB connection, and its
 * attributes tie it to a numeric property ID, a label, an order, and a help page. For every ID, a
 * paired IsVisible property asks the connection whether that ID is active, and list or
 * article-content members supply the choices the editor offers. Setters write only when the value
 * differs, then raise a change notification. Zone11 builds its database-backed pick lists once in
 * its constructor, and its PropertyGroup attributes carry ascending, non-overlapping number pairs
 * from 0 to 32.
 */
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using LanguageStrings = ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Content

            /// <summary>
            /// Property ID 138 ties this value to its dropdown list and visibility flag below,
            /// which carry the same number; changing one ID without the others breaks that link.
            /// </summary>
            [Property(138, "LABEL_SCR_000001A8", typeof(LanguageStrings.ENStrings), OrderIndex = 30, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                // The model value is converted to int so that it matches the int keys of the
                // dropdown list, for example a stored 3 selects the entry with key 3.
                get => Convert.ToInt32(mConnection.RightColumnOuterBottomBoltRow);
                set
                {
                    // Returning early when nothing changed avoids a model write and a notification
                    // each time the editor pushes back the value it already shows.
                    if (mConnection.RightColumnOuterBottomBoltRow == value) return;
                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys run from 1 to 6, with no 0 entry; the array is rebuilt on every read, so
            /// callers get a fresh copy each time.
            /// </summary>
            [PropertyValues(138)]
            public DisplayedKeyValuePair<int>[] RightColumnOuterBottomBoltRowList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000046),
                    new DisplayedKeyValuePair<int>(2, LanguageStrings.ENStrings.DROPDOWN_SCR_00000047),
                    new DisplayedKeyValuePair<int>(3, LanguageStrings.ENStrings.DROPDOWN_SCR_00000048),
                    new DisplayedKeyValuePair<int>(4, LanguageStrings.ENStrings.DROPDOWN_SCR_00000049),
                    new DisplayedKeyValuePair<int>(5, LanguageStrings.ENStrings.DROPDOWN_SCR_0000004A),
                    new DisplayedKeyValuePair<int>(6, LanguageStrings.ENStrings.DROPDOWN_SCR_0000004B)
                };
            }

            /// <summary>
            /// Visibility is read live from the connection on each access, so it follows whatever
            /// state the model has after the latest setter call.
            /// </summary>
            [PropertyVisible(138)]
            public Boolean IsVisibleRightColumnOuterBottomBoltRow
            {
                get => mConnection.IsActive(138);
            }

            /// <summary>
            /// The quantity specification string is passed to the editor together with property
            /// 139; getter and setter pass the Quantity through to the model without conversion.
            /// </summary>
            [Property(139, "LABEL_SCR_000001A9", typeof(LanguageStrings.ENStrings), OrderIndex = 31, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBoltSpaV
            {
                get => mConnection.RightColumnOuterBottomBoltSpaV;
                set
                {
                    // Quantity values are compared with ==, so an equal quantity produces no write
                    // and no notification.
                    if (mConnection.RightColumnOuterBottomBoltSpaV == value) return;
                    mConnection.RightColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(139)]
            public Boolean IsVisibleRightColumnOuterBottomBoltSpaV
            {
                get => mConnection.IsActive(139);
            }

            /// <summary>
            /// Property 140 closes this zone's block of IDs, 138 to 140, with OrderIndex 30 to 32.
            /// </summary>
            [Property(140, "LABEL_SCR_000000C7", typeof(LanguageStrings.ENStrings), OrderIndex = 32, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                get => mConnection.RightColumnOuterBottomBeamFlangeDistance;
                set
                {
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(140)]
            public Boolean IsVisibleRightColumnOuterBottomBeamFlangeDistance
            {
                get => mConnection.IsActive(140);
            }
            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000097", typeof(LanguageStrings.ENStrings), 0, 4)]
        [PropertyGroup("LABEL_SCR_000001C1", typeof(LanguageStrings.ENStrings), 5, 12)]
        [PropertyGroup("LABEL_SCR_000000D0", typeof(LanguageStrings.ENStrings), 13, 20)]
        [PropertyGroup("LABEL_SCR_000000D1", typeof(LanguageStrings.ENStrings), 21, 23)]
        [PropertyGroup("LABEL_SCR_000000D2", typeof(LanguageStrings.ENStrings), 24, 26)]
        [PropertyGroup("LABEL_SCR_000000D3", typeof(LanguageStrings.ENStrings), 27, 29)]
        [PropertyGroup("LABEL_SCR_000000D4", typeof(LanguageStrings.ENStrings), 30, 32)]
        private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            #region Attributes
            /// <summary>
            /// Connection model shared by every property in this zone; all reads, writes and
            /// IsActive checks go through it.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database kept so that the material filter lambda built in the constructor can look
            /// up items after construction.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// Factory for endplate material choices, restricted to steel by the filter set in the
            /// constructor and served by LeftColumnEndplateMaterialArticleContent.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryLeftColumnEndplateMaterial;
            /// <summary>
            /// Each weld location has its own factory instance even though all three are built the
            /// same way, so each article-content method works on its own object.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLeftColumnBeamTopFlangeWeld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLeftColumnBeamBottomFlangeWeld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLeftColumnWebShearWeld;
            /// <summary>
            /// Factory for bolt choices, built over the database bolt collection and served by
            /// LeftColumnBoltArticleContent.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>
                mArticleFactoryLeftColumnBolt;
            #endregion

            #region Constructors

            /// <summary>
            /// The connection and database must be supplied before any property or content method
            /// is used, because the factories are built here from the database collections.
            /// </summary>
            public GPlateCBB_VM_Zone11(IGPlateCBB Connection,
            ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives an item key, looks it up again in mDatabase.Materials, and
                // keeps it only if its MaterialType is Steel.
                mArticleFactoryLeftColumnEndplateMaterial =
                    new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material,
                    ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item =>
                    { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; }));
                // Weld and bolt factories are given null in place of a filter lambda, unlike the
                // material factory.
                mArticleFactoryLeftColumnBeamTopFlangeWeld =
                    new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld,
                    ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLeftColumnBeamBottomFlangeWeld =
                    new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld,
                    ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLeftColumnWebShearWeld =
                    new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld,
                    ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLeftColumnBolt =
                    new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt,
                    ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
            }

            #endregion

            #region RegionZoneViewModel

            /// <summary>
            /// Returns true as soon as one ID from the list is active, so the zone counts as having
            /// data if any of its properties is in use.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // The list holds the 33 consecutive IDs from 141 to 173; it is rebuilt on every
                // call.
                Int32[] NoteActiveID = new Int32[] {
                    141, 142, 143, 144, 145, 146, 147, 148, 149, 150,
                    151, 152, 153, 154, 155, 156, 157, 158, 159, 160,
                    161, 162, 163, 164, 165, 166, 167, 168, 169, 170,
                    171, 172, 173};
                // Example: if only ID 150 is active, IDs 141 to 149 return false, and the loop
                // returns true at 150 without checking the rest.
                foreach (Int32 ColID in NoteActiveID)
                    if (mConnection.IsActive(ColID))
                        return true;
                // Reached only when none of the 33 IDs is active.
                return false;
            }

            #endregion
            #region Left Column

            /// <summary>
            /// Bound to property 142 by its ID, this supplies the choices for
            /// LeftColumnEndplateMaterial from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(142, "LABEL_SCR_0000008B", typeof(LanguageStrings.ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[]
            LeftColumnEndplateMaterialArticleContent(
            String[] Criteria)
            {
                // Null criteria ask the factory for its collection without a criterion.
                if (Criteria == null)
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                // One element is passed alone; with two or more, only the first two are passed, so
                // any further element has no effect. Callers pass null or at least one element.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to property 147 (top flange weld); it uses the same null, one-criterion and
            /// two-criterion branching as the material method, against its own weld factory.
            /// </summary>
            [PropertyArticleItemsValues(147, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[]
            LeftColumnBeamTopFlangeWeldArticleContent(
            String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to property 150 (bottom flange weld); it shares its label key with the methods
            /// for 147 and 152.
            /// </summary>
            [PropertyArticleItemsValues(150, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[]
            LeftColumnBeamBottomFlangeWeldArticleContent(
            String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to property 152 (web shear weld) and backed by the third weld factory.
            /// </summary>
            [PropertyArticleItemsValues(152, "LABEL_SCR_00000091", typeof(LanguageStrings.ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[]
            LeftColumnWebShearWeldArticleContent(
            String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to property 154, so LeftColumnBolt offers choices from the bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(154, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[]
            LeftColumnBoltArticleContent(
            String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLeftColumnBolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The editor works with int keys, while the model stores an ExtendedPlateConfiguration
            /// value; the getter and setter convert between the two.
            /// </summary>
            [Property(141, "LABEL_SCR_000000A9", typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "BoltedEndPlateEN", IsLeading = false)]
            public int LeftColumnBEPlateType
            {
                // Convert.ToInt32 on the enum gives its underlying number, so a stored value of 2
                // comes back as key 2 and selects the matching list entry.
                get => Convert.ToInt32(mConnection.LeftColumnBEPlateType);
                set
                {
                    // The int is cast to the enum before comparing, so the early return compares
                    // like with like; for example, choosing key 1 when the model holds 1 changes
                    // nothing.
                    if (mConnection.LeftColumnBEPlateType == (SteelFrameConnectionElements.ExtendedPlateConfiguration)value) return;
                    mConnection.LeftColumnBEPlateType = (SteelFrameConnectionElements.ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers keys 0 to 3; the setter casts whatever int arrives, so these keys set the
            /// range of values the editor sends.
            /// </summary>
            [PropertyValues(141)]
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003C),
                    new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006B),
                    new DisplayedKeyValuePair<int>(2, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006C),
                    new DisplayedKeyValuePair<int>(3, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003E)
                };
            }

            /// <summary>
            /// Shown only while the connection reports ID 141 as active, which is also one of the
            /// IDs that IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(141)]
            public Boolean IsVisibleLeftColumnBEPlateType
            {
                get => mConnection.IsActive(141);
            }

            /// <summary>
            /// Stored as a string in the model; its choices come from
            /// LeftColumnEndplateMaterialArticleContent through the shared ID 142.
            /// </summary>
            [Property(142, "LABEL_SCR_000000AB", typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public String LeftColumnEndplateMaterial
            {
                // Strings are compared by value with ==, so setting the same text again does not
                // trigger a notification.
                get => mConnection.LeftColumnEndplateMaterial;
                set
                {
                    if (mConnection.LeftColumnEndplateMaterial == value) return;
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public Boolean IsVisibleLeftColumnEndplateMaterial
            {
                get => mConnection.IsActive(142);
            }

            /// <summary>
            /// IDs 143 to 145 follow the same quantity pattern: a pass-through to the model plus an
            /// IsActive check for visibility.
            /// </summary>
            [Property(143, "LABEL_SCR_000000AA", typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnTp
            {
                get => mConnection.LeftColumnTp;
                set
                {
                    if (mConnection.LeftColumnTp == value) return;
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public Boolean IsVisibleLeftColumnTp
            {
                get => mConnection.IsActive(143);
            }

            /// <summary>
            /// This value and the next one, 145, write separate model fields even though both carry
            /// the same specification string.
            /// </summary>
            [Property(144, "LABEL_SCR_000000AC", typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnFlushExtensionDistance
            {
                get => mConnection.LeftColumnFlushExtensionDistance;
                set
                {
                    if (mConnection.LeftColumnFlushExtensionDistance == value) return;
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public Boolean IsVisibleLeftColumnFlushExtensionDistance
            {
                get => mConnection.IsActive(144);
            }

            [Property(145, "LABEL_SCR_000001ED", typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnBottomFlushExtensionDistance
            {
                get => mConnection.LeftColumnBottomFlushExtensionDistance;
                set
                {
                    if (mConnection.LeftColumnBottomFlushExtensionDistance == value) return;
                    mConnection.LeftColumnBottomFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public Boolean IsVisibleLeftColumnBottomFlushExtensionDistance
            {
                get => mConnection.IsActive(145);
            }

            /// <summary>
            /// Like the plate type, the weld type is an int in the editor and a WeldTypeDraw enum
            /// in the model.
            /// </summary>
            [Property(146, "LABEL_SCR_000000AD", typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                get => Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType);
                set
                {
                    // Casting before the comparison keeps the early return correct; for example,
                    // key 2 compares equal to a stored (WeldTypeDraw)2.
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value) return;
                    mConnection.LeftColumnBeamTopFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 to 2; the list for property 149 below uses the same keys and labels.
            /// </summary>
            [PropertyValues(146)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
                    new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
                    new DisplayedKeyValuePair<int>(2, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F)
                };
            }

            [PropertyVisible(146)]
            public Boolean IsVisibleLeftColumnBeamTopFlangeWeldType
            {
                get => mConnection.IsActive(146);
            }

            /// <summary>
            /// The weld designation text comes from LeftColumnBeamTopFlangeWeldArticleContent
            /// through ID 147.
            /// </summary>
            [Property(147, "LABEL_SCR_000000AE", typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public String LeftColumnBeamTopFlangeWeld
            {
                get => mConnection.LeftColumnBeamTopFlangeWeld;
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeld == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(147)]
            public Boolean IsVisibleLeftColumnBeamTopFlangeWeld
            {
                get => mConnection.IsActive(147);
            }

            /// <summary>
            /// The weld size is kept apart from the designation and stored in its own model field.
            /// </summary>
            [Property(148, "LABEL_SCR_000000AF", typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get => mConnection.LeftColumnBeamTopFlangeWeldSize;
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(148)]
            public Boolean IsVisibleLeftColumnBeamTopFlangeWeldSize
            {
                get => mConnection.IsActive(148);
            }

            /// <summary>
            /// Mirrors properties 146 to 148 for the bottom flange, using IDs 149 to 151 and
            /// OrderIndex 8 to 10.
            /// </summary>
            [Property(149, "LABEL_SCR_000000B0", typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                get => Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                set
                {
                    // Same cast-then-compare step as for the top flange weld type, applied to the
                    // bottom flange field.
                    if (mConnection.LeftColumnBeamBottomFlangeWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(149)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
                    new DisplayedKeyValuePair<int>(1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
                    new DisplayedKeyValuePair<int>(2, LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F)
                };
            }

            [PropertyVisible(149)]
            public Boolean IsVisibleLeftColumnBeamBottomFlangeWeldType
            {
                get => mConnection.IsActive(149);
            }

            /// <summary>
            /// Choices come from LeftColumnBeamBottomFlangeWeldArticleContent through ID 150.
            /// </summary>
            [Property(150, "LABEL_SCR_000000B1", typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public String LeftColumnBeamBottomFlangeWeld
            {
                get => mConnection.LeftColumnBeamBottomFlangeWeld;
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public Boolean IsVisibleLeftColumnBeamBottomFlangeWeld
            {
                get => mConnection.IsActive(150);
            }

            /// <summary>
            /// The bottom flange weld size shares its specification string with the top flange weld
            /// size, but each writes its own model field.
            /// </summary>
            [Property(151, "LABEL_SCR_000000B2", typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get => mConnection.LeftColumnBeamBottomFlangeWeldSize;
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public Boolean IsVisibleLeftColumnBeamBottomFlangeWeldSize
            {
                get => mConnection.IsActive(151);
            }

            /// <summary>
            /// The web shear weld has a designation (152) and a size (153) but no type dropdown,
            /// unlike the two flange welds.
            /// </summary>
            [Property(152, "LABEL_SCR_000000B3", typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public String LeftColumnWebShearWeld
            {
                get => mConnection.LeftColumnWebShearWeld;
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value) return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(152)]
            public Boolean IsVisibleLeftColumnWebShearWeld
            {
                get => mConnection.IsActive(152);
            }

            /// <summary>
            /// Written only when it changes, like every other quantity here; visibility follows ID
            /// 153.
            /// </summary>
            [Property(153, "LABEL_SCR_000000B4", typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LeftColumnWebShearWeldSize
            {
                get => mConnection.LeftColumnWebShearWeldSize;
                set
                {
                    if (mConnection.LeftColumnWebShearWeldSize == value) return;
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public Boolean IsVisibleLeftColumnWebShearWeldSize
            {
                get => mConnection.IsActive(153);
            }

            /// <summary>
            /// OrderIndex 13 falls in the third PropertyGroup range (13 to 20), unlike the shown
            /// properties before it, which use 0 to 12; its choices come from
            /// LeftColumnBoltArticleContent.
            /// </summary>
            [Property(154, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "BoltsEN", IsLeading = false)]
            public String LeftColumnBolt
            {
                get => mConnection.LeftColumnBolt;
                set
                {
                    if (mConnection.LeftColumnBolt == value) return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 154 is the highest ID with a property in Zone11, while IsAnyDataActive checks IDs
            /// up to 173.
            /// </summary>
            [PropertyVisible(154)]
            public Boolean IsVisibleLeftColumnBolt
            {
                get => mConnection.IsActive(154);
            }
            #endregion
        }
    }
}
