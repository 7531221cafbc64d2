/*
 * Exposes the left beam's inputs to the property editor as items 35 to 41: section name, material
 * name, flange position and four cope dimensions. The constructor builds two article factories
 * over the connection database, one limited to I-shaped sections and one to steel materials. The
 * ArticleContent methods hand the editor filtered lists from those factories for items 35 and 36.
 * Value properties pass reads and writes through to the connection, skipping unchanged values and
 * notifying after a change. The IsVisible properties and IsAnyDataActive all call the connection's
 * IsActive with an item ID.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// The two groups cover OrderIndex 0 to 2 (section, material, flange position) and 3 to 6
        /// (the four cope values), matching the OrderIndex set on each property below.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        [PropertyGroup("LABEL_SCR_00000097", typeof(AISCStrings), 3, 6)]
        private class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Private Fields

            /// <summary>
            /// Every property reads and writes through this connection, which is set once in the
            /// constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// These factories produce the choice lists for section and material, and each keeps a
            /// filter over one of the database's collections.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;

            #endregion

            #region Construction

            public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // mDatabase is assigned on the line before because mDatabase.Sections is read here
                // as an argument. The filter delegate looks the item up by name each time it runs
                // and keeps only sections whose Shape is I.
                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item)
                    {
                        return (mDatabase.Sections[Item].Shape == SectionShapes.I);
                    });
                // Material choices are restricted the same way, keeping only items whose
                // MaterialType is Steel.
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (string Item)
                    {
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    });
            }

            #endregion

            /// <summary>
            /// The zone counts as having data if any of items 35 to 41 is active. Those are exactly
            /// the IDs of the properties in this zone. An id added here without a matching
            /// property, or the reverse, makes this check disagree with what the editor shows.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only item 37 is active, the loop checks 35 and 36, finds 37 on the
                // third pass and returns true without looking at 38 to 41.
                int[] itemsId = { 35, 36, 37, 38, 39, 40, 41};
                foreach (int i in itemsId)
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }

            #region Interface

            /// <summary>
            /// Supplies the choice list for item 35, the same ID as LeftBeam_Section, so the editor
            /// offers only the I-shaped sections from the factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(35, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for its whole filtered collection.
                if (Criteria == null)
                    return mArticleFactoryLeftBeam_Section.CreateCollection();
                // A single criterion passes only Criteria[0]. Two or more pass Criteria[0] and
                // Criteria[1], and any further entries are ignored.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);

            }

            [PropertyArticleItemsValuesAttribute(36, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
            {
                // This uses the same branching as the section list: null returns every steel
                // material, and one or two entries narrow the list through the factory.
                if (Criteria == null)
                    return mArticleFactoryLeftBeam_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section is stored as its name string. String == is a case-sensitive comparison,
            /// so a name that differs only in case counts as a change.
            /// </summary>
            [PropertyAttribute(35, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "StandardBeamSections", IsLeading = true)]
            public String LeftBeam_Section
            {
                get
                {
                    return mConnection.LeftBeam_Section;
                }
                set
                {
                    if (mConnection.LeftBeam_Section == value)
                        return;
                    mConnection.LeftBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleLeftBeam_Section
            {
                get { return mConnection.IsActive(35); }
            }

            /// <summary>
            /// The material is also held by name, and the names offered come from
            /// LeftBeam_MaterialArticleContent under the same ID 36.
            /// </summary>
            [PropertyAttribute(36, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String LeftBeam_Material
            {
                get
                {
                    return mConnection.LeftBeam_Material;
                }
                set
                {
                    if (mConnection.LeftBeam_Material == value)
                        return;
                    mConnection.LeftBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleLeftBeam_Material
            {
                get { return mConnection.IsActive(36); }
            }

            [PropertyAttribute(37, "LABEL_SCR_0000029E", typeof(AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public Int32 LeftBeamFlangePosition
            {
                // The editor works in ints. The getter converts the BuiltUpIFlangePosition enum to
                // its numeric value, and the setter compares numerically and then casts the int
                // back to the enum.
                get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
                set
                {
                    if ((int)mConnection.LeftBeamFlangePosition == value)
                        return;
                    mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers exactly two choices, TopFlange and BottomFlange. They are keyed by their enum
            /// values, so a picked key round-trips through the LeftBeamFlangePosition setter's
            /// cast.
            /// </summary>
            [PropertyValues(37)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                                                                new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.TopFlange, AISCStrings.DROPDOWN_JOA_00000076),
                                                                new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.BottomFlange, AISCStrings.DROPDOWN_JOA_00000077),
                };
                }
            }
            [PropertyVisible(37)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                get { return mConnection.IsActive(37); }
            }

            /// <summary>
            /// The left beam's cope fields reuse the right beam's labels and OrderIndex 3 to 6.
            /// They differ only in IDs 38 to 41.
            /// </summary>
            [PropertyAttribute(38, "LABEL_SCR_000001A4", typeof(AISCStrings), OrderIndex = 3,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_dc1
            {
                get
                {
                    return mConnection.LeftBeam_Coped_dc1;
                }
                set
                {
                    // An unchanged value returns early, so entering the same cope value again
                    // raises no notification.
                    if (mConnection.LeftBeam_Coped_dc1 == value)
                        return;
                    mConnection.LeftBeam_Coped_dc1 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(38)]
            public bool IsVisibleLeftBeam_Coped_dc1
            {
                get { return mConnection.IsActive(38); }
            }

            /// <summary>
            /// Item 39 reads and writes LeftBeam_Coped_ct with the same guarded pattern as item 38.
            /// </summary>
            [PropertyAttribute(39, "LABEL_SCR_000001A5", typeof(AISCStrings), OrderIndex = 4,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_ct
            {
                get
                {
                    return mConnection.LeftBeam_Coped_ct;
                }
                set
                {
                    if (mConnection.LeftBeam_Coped_ct == value)
                        return;
                    mConnection.LeftBeam_Coped_ct = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(39)]
            public bool IsVisibleLeftBeam_Coped_ct
            {
                get { return mConnection.IsActive(39); }
            }

            [PropertyAttribute(40, "LABEL_SCR_000001A6", typeof(AISCStrings), OrderIndex = 5,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_dc2
            {
                get
                {
                    return mConnection.LeftBeam_Coped_dc2;
                }
                set
                {
                    if (mConnection.LeftBeam_Coped_dc2 == value)
                        return;
                    mConnection.LeftBeam_Coped_dc2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(40)]
            public bool IsVisibleLeftBeam_Coped_dc2
            {
                get { return mConnection.IsActive(40); }
            }

            /// <summary>
            /// Item 41 ends this zone's ID range of 35 to 41, which IsAnyDataActive checks. A new
            /// property here would need its ID added to that array as well.
            /// </summary>
            [PropertyAttribute(41, "LABEL_SCR_000001A7", typeof(AISCStrings), OrderIndex = 6,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity LeftBeam_Coped_cb
            {
                get
                {
                    return mConnection.LeftBeam_Coped_cb;
                }
                set
                {
                    if (mConnection.LeftBeam_Coped_cb == value)
                        return;
                    mConnection.LeftBeam_Coped_cb = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(41)]
            public bool IsVisibleLeftBeam_Coped_cb
            {
                get { return mConnection.IsActive(41); }
            }
            #endregion
        }
    }

}
