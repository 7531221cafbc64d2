/*
 * Binds one zone of a moment end plate connection's settings to a property editor by forwarding
 * every value to and from an IMEPlateBCF connection object. Attribute IDs 57 to 72 tie each
 * property to its dropdown list (PropertyValues) and its visibility flag (PropertyVisible), while
 * the ArticleContent methods fill pickers with materials, welds and bolts from the connection
 * database. Every setter writes straight through to the connection and calls
 * NotifyPropertiesChanged only when the value really changes. Visibility and the zone's activity
 * both come from mConnection.IsActive, so the connection alone decides what the editor shows. The
 * constructor must run before any picker is filled, because it creates the article factories those
 * methods use.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using AISCLanguageStrings = AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using AISCStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class MEPlateBCF_VM : IConnectionViewModel
    {
        #region Zone5

        private partial class MEPlateBCF_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds a separate article factory for each
            /// picker. The ArticleContent methods call these factories without null checks, so the
            /// factories must exist before the editor asks for any list.
            /// </summary>
            public MEPlateBCF_VM_Zone5(AISCConnectionDesign.Connections.IMEPlateBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate looks up each candidate key in mDatabase.Materials and keeps it
                // only if its MaterialType is Steel. Non-steel materials therefore never reach the
                // endplate material picker.
                mArticleFactoryEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                (mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // The weld factories get no filter, so each one offers the whole Welds table; each
                // picker still has its own factory instance over that same table.
                mArticleFactoryBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryHaunchFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryHaunchToBeamWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryColumnWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            public override bool IsAnyDataActive()
            {
                // The IDs 57 to 104 cover every property this zone can show, including ones past
                // the last property here, so the zone counts as active if the connection enables
                // any one of them; an id dropped from this list would no longer keep the zone
                // alive on its own.
                foreach (int i in new int[] { 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104 })
                    if (mConnection.IsActive(i))
                        return true;
                // Reached only when IsActive returned false for all 48 IDs, so the zone reports
                // that it has nothing to show.
                return false;
            }


            /// <summary>
            /// Supplies the picker items for property 60, the EndplateMaterial string, drawing on
            /// the steel-only factory built in the constructor.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(60, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] EndplateMaterialArticleContent(string[] Criteria)
            {
                // Chooses the factory overload by criteria count. Null gives the unfiltered
                // collection, one element passes Criteria[0], and two or more pass only the first
                // two. For example, {"A","B","C"} becomes CreateCollection("A","B") and "C" is
                // ignored.
                if (Criteria == null) return mArticleFactoryEndplateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Fills the picker for property 65, BeamTopFlangeWeld, using the same null, one or two
            /// criteria dispatch as the material list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(65, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] BeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBeamTopFlangeWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Fills the picker for property 68, BeamBottomFlangeWeld. It uses its own weld
            /// factory, so a change here does not affect the top flange list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(68, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] BeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBeamBottomFlangeWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Fills the picker for property 70, WebShearWeld, with the same criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(70, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] WebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryWebShearWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Tied to property 73, which no property in this zone declares; it is among the IDs
            /// IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(73, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] HaunchFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryHaunchFlangeWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies weld items for property 75, dispatching the criteria in the same way as the
            /// other pickers.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(75, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] HaunchToBeamWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryHaunchToBeamWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies bolt items for property 77 from the Bolts table. Its label key differs from
            /// the weld pickers'.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(77, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] BoltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryBolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies weld items for property 89 from its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(89, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ColumnWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryColumnWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryColumnWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryColumnWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Shows the connection's ExtendedPlateConfiguration enum to the editor as an int. The
            /// getter casts the enum to int and the setter casts the int back.
            /// </summary>
            [Property(57, "LABEL_SCR_000001C8", typeof(AISCStrings), OrderIndex = 0, Html = "MomentEndPlateExtensionAISC", IsLeading = false)]
            public int BEPlateType
            {
                get { return (int)mConnection.BEPlateType; }
                set
                {
                    // The early return skips NotifyPropertiesChanged when the editor writes back
                    // the current value, so the editor is not refreshed for nothing.
                    if (mConnection.BEPlateType == (ExtendedPlateConfiguration)value) return;

                    // A C# enum cast does not check its range, so any int is stored as is. Only
                    // keys taken from BEPlateTypeList are known configurations.
                    mConnection.BEPlateType = (ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(57)]
            public DisplayedKeyValuePair<int>[] BEPlateTypeList
            {
                get
                {
                    // The entries are listed with keys 0, 3, 1, 2. The editor passes the key, not
                    // the position, to the setter, so this order changes only how the dropdown is
                    // arranged. Picking the second entry sets BEPlateType to 3.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000061),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000064),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000062),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_000000A0)
                    };
                }
            }
            /// <summary>
            /// Asks the connection whether ID 57 is active. This is the same check IsAnyDataActive
            /// runs across the whole ID range.
            /// </summary>
            [PropertyVisible(57)]
            public bool IsVisibleBEPlateType
            {
                get { return mConnection.IsActive(57); }
            }

            /// <summary>
            /// Int view of the MEPBoltConfiguration enum. It follows the same cast, compare, write
            /// and notify pattern as BEPlateType.
            /// </summary>
            [Property(58, "LABEL_SCR_000001EB", typeof(AISCStrings), OrderIndex = 1, Html = "Extended_end_plate", IsLeading = false)]
            public int FourBoltsEndPlate
            {
                get { return (int)mConnection.FourBoltsEndPlate; }
                set
                {
                    if (mConnection.FourBoltsEndPlate == (MEPBoltConfiguration)value) return;

                    mConnection.FourBoltsEndPlate = (MEPBoltConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(58)]
            public DisplayedKeyValuePair<int>[] FourBoltsEndPlateList
            {
                get
                {
                    // Only keys 0 and 1 are offered, so the setter normally sees just these two
                    // values.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000008B),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008C)
                    };
                }
            }
            [PropertyVisible(58)]
            public bool IsVisibleFourBoltsEndPlate
            {
                get { return mConnection.IsActive(58); }
            }

            /// <summary>
            /// The plate thickness is a Quantity passed through unchanged. The setter's equality
            /// check uses the Quantity == operator, so the notification depends on how Quantity
            /// defines equality.
            /// </summary>
            [Property(59, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity Tp
            {
                get { return mConnection.Tp; }
                set
                {
                    if (mConnection.Tp == value) return;

                    mConnection.Tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleTp
            {
                get { return mConnection.IsActive(59); }
            }

            /// <summary>
            /// The material name is picked from EndplateMaterialArticleContent, which is bound to
            /// the same ID 60. String == compares by value, so picking the same name again triggers
            /// no notification.
            /// </summary>
            [Property(60, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string EndplateMaterial
            {
                get { return mConnection.EndplateMaterial; }
                set
                {
                    if (mConnection.EndplateMaterial == value) return;

                    mConnection.EndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleEndplateMaterial
            {
                get { return mConnection.IsActive(60); }
            }

            /// <summary>
            /// Int view of the HoleTypes enum, offered as four keys, 0 to 3. It shares its Html key
            /// with the slot direction property below.
            /// </summary>
            [Property(61, "LABEL_SCR_0000008A", typeof(AISCStrings), OrderIndex = 4, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltsBoltHT
            {
                get { return (int)mConnection.EndPlateBoltsBoltHT; }
                set
                {
                    if (mConnection.EndPlateBoltsBoltHT == (HoleTypes)value) return;

                    mConnection.EndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(61)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleEndPlateBoltsBoltHT
            {
                get { return mConnection.IsActive(61); }
            }

            /// <summary>
            /// Int view of the SlotDirection enum, offered as keys 0 and 1. It is cast without a
            /// range check, like the other enum properties.
            /// </summary>
            [Property(62, "LABEL_SCR_000000D1", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltsBoltVertSlot
            {
                get { return (int)mConnection.EndPlateBoltsBoltVertSlot; }
                set
                {
                    if (mConnection.EndPlateBoltsBoltVertSlot == (SlotDirection)value) return;

                    mConnection.EndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(62)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000089),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008A)
                    };
                }
            }
            [PropertyVisible(62)]
            public bool IsVisibleEndPlateBoltsBoltVertSlot
            {
                get { return mConnection.IsActive(62); }
            }

            /// <summary>
            /// A Quantity passed through to the connection, with the same compare-before-write rule
            /// as Tp.
            /// </summary>
            [Property(63, "LABEL_SCR_000001C9", typeof(AISCStrings), OrderIndex = 6, Html = "FlushExtensionDistance", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity FlushExtensionDistance
            {
                get { return mConnection.FlushExtensionDistance; }
                set
                {
                    if (mConnection.FlushExtensionDistance == value) return;

                    mConnection.FlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleFlushExtensionDistance
            {
                get { return mConnection.IsActive(63); }
            }

            /// <summary>
            /// Int view of the WeldTypeDraw enum for the beam top flange. The bottom flange and
            /// haunch flange weld type lists reuse these same two keys and labels.
            /// </summary>
            [Property(64, "LABEL_SCR_000001CA", typeof(AISCStrings), OrderIndex = 7, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int BeamTopFlangeWeldType
            {
                get { return (int)mConnection.BeamTopFlangeWeldType; }
                set
                {
                    if (mConnection.BeamTopFlangeWeldType == (WeldTypeDraw)value) return;

                    mConnection.BeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(64)]
            public DisplayedKeyValuePair<int>[] BeamTopFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleBeamTopFlangeWeldType
            {
                get { return mConnection.IsActive(64); }
            }

            /// <summary>
            /// The weld name stored here is picked from BeamTopFlangeWeldArticleContent, which is
            /// bound to the same ID 65.
            /// </summary>
            [Property(65, "LABEL_SCR_000001CB", typeof(AISCStrings), OrderIndex = 8, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public string BeamTopFlangeWeld
            {
                get { return mConnection.BeamTopFlangeWeld; }
                set
                {
                    if (mConnection.BeamTopFlangeWeld == value) return;

                    mConnection.BeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public bool IsVisibleBeamTopFlangeWeld
            {
                get { return mConnection.IsActive(65); }
            }

            /// <summary>
            /// A plain int stored with no cast, list or range check, so the editor shows it as a
            /// free number field.
            /// </summary>
            [Property(66, "LABEL_SCR_000001CC", typeof(AISCStrings), OrderIndex = 9, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int BeamTopFlangeWeldD
            {
                get { return mConnection.BeamTopFlangeWeldD; }
                set
                {
                    if (mConnection.BeamTopFlangeWeldD == value) return;

                    mConnection.BeamTopFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(66)]
            public bool IsVisibleBeamTopFlangeWeldD
            {
                get { return mConnection.IsActive(66); }
            }

            /// <summary>
            /// Bottom flange counterpart of BeamTopFlangeWeldType. It casts to WeldTypeDraw and
            /// notifies only on change.
            /// </summary>
            [Property(67, "LABEL_SCR_000001CD", typeof(AISCStrings), OrderIndex = 10, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int BeamBottomFlangeWeldType
            {
                get { return (int)mConnection.BeamBottomFlangeWeldType; }
                set
                {
                    if (mConnection.BeamBottomFlangeWeldType == (WeldTypeDraw)value) return;

                    mConnection.BeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(67)]
            public DisplayedKeyValuePair<int>[] BeamBottomFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(67)]
            public bool IsVisibleBeamBottomFlangeWeldType
            {
                get { return mConnection.IsActive(67); }
            }

            /// <summary>
            /// Weld name picked from BeamBottomFlangeWeldArticleContent through the shared ID 68.
            /// </summary>
            [Property(68, "LABEL_SCR_000001CE", typeof(AISCStrings), OrderIndex = 11, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public string BeamBottomFlangeWeld
            {
                get { return mConnection.BeamBottomFlangeWeld; }
                set
                {
                    if (mConnection.BeamBottomFlangeWeld == value) return;

                    mConnection.BeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(68)]
            public bool IsVisibleBeamBottomFlangeWeld
            {
                get { return mConnection.IsActive(68); }
            }

            /// <summary>
            /// Free int for the bottom flange weld, written through without any validation.
            /// </summary>
            [Property(69, "LABEL_SCR_000001CF", typeof(AISCStrings), OrderIndex = 12, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int BeamBottomFlangeWeldD
            {
                get { return mConnection.BeamBottomFlangeWeldD; }
                set
                {
                    if (mConnection.BeamBottomFlangeWeldD == value) return;

                    mConnection.BeamBottomFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(69)]
            public bool IsVisibleBeamBottomFlangeWeldD
            {
                get { return mConnection.IsActive(69); }
            }

            /// <summary>
            /// Weld name picked from WebShearWeldArticleContent through the shared ID 70.
            /// </summary>
            [Property(70, "LABEL_SCR_000001D0", typeof(AISCStrings), OrderIndex = 13, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public string WebShearWeld
            {
                get { return mConnection.WebShearWeld; }
                set
                {
                    if (mConnection.WebShearWeld == value) return;

                    mConnection.WebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(70)]
            public bool IsVisibleWebShearWeld
            {
                get { return mConnection.IsActive(70); }
            }

            /// <summary>
            /// Free int for the web shear weld, passed straight to the connection like the other D
            /// properties.
            /// </summary>
            [Property(71, "LABEL_SCR_000001D1", typeof(AISCStrings), OrderIndex = 14, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int WebShearWeldD
            {
                get { return mConnection.WebShearWeldD; }
                set
                {
                    if (mConnection.WebShearWeldD == value) return;

                    mConnection.WebShearWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(71)]
            public bool IsVisibleWebShearWeldD
            {
                get { return mConnection.IsActive(71); }
            }

            /// <summary>
            /// Int view of WeldTypeDraw for the haunch flange. As with every enum property here,
            /// its visibility depends only on IsActive for its own ID.
            /// </summary>
            [Property(72, "LABEL_SCR_000001D2", typeof(AISCStrings), OrderIndex = 15, Html = "MomentEndPlateWeldingAISC", IsLeading = false)]
            public int HaunchFlangeWeldType
            {
                get { return (int)mConnection.HaunchFlangeWeldType; }
                set
                {
                    if (mConnection.HaunchFlangeWeldType == (WeldTypeDraw)value) return;

                    mConnection.HaunchFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(72)]
            public DisplayedKeyValuePair<int>[] HaunchFlangeWeldTypeList
            {
                get
                {
                    // The same two weld type keys and labels as the beam flange lists, so key 0 or
                    // 1 means the same WeldTypeDraw value in all three places.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            /// <summary>
            /// Hidden unless the connection marks ID 72 active.
            /// </summary>
            [PropertyVisible(72)]
            public bool IsVisibleHaunchFlangeWeldType
            {
                get { return mConnection.IsActive(72); }
            }
        }
        #endregion
    }
}
