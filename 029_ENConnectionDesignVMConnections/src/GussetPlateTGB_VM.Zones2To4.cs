/*
 * Exposes the fields of a gusset-plate connection to a property editor through nested zone view
 * models, each wrapping an IGussetPlateTGB connection and reading and writing its properties
 * directly on that connection. Every editable property carries a numeric index in its attribute. A
 * PropertyVisible property with the same index returns mConnection.IsActive(index), and each
 * zone's IsAnyDataActive scans its own list of indices. Setters return early on an unchanged
 * value; otherwise they write to the connection first and then call NotifyPropertiesChanged, so
 * listeners see the connection already updated. Section and material pick lists come from
 * ArticleCollectionFactory instances, built in each zone's constructor with a fixed filter over
 * the database collections.
 */
using System;
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;

using C = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// A view model class for the connection: GussetPlateTGB.
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Shows or hides the editor item tagged 42 by asking the connection whether index 42
            /// is currently active.
            /// </summary>
            [PropertyVisible(42)]
            public bool IsVisibleHasLBranch
            {
                get { return mConnection.IsActive(42); }
            }

            /// <summary>
            /// Index 43 ties this checkbox to IsVisibleHasLRBranch below. OrderIndex 5 gives its
            /// position among the zone's items.
            /// </summary>
            [PropertyAttribute(43, "LABEL_JOA_0000000C", typeof(C), OrderIndex = 5, Html = "TrussBranches", IsLeading = true)]
            public bool HasLRBranch
            {
                get { return mConnection.HasLRBranch; }
                // The equality check keeps a redundant assignment from reaching the connection and
                // avoids raising a change notification when nothing changed.
                set { if (mConnection.HasLRBranch == value) return; mConnection.HasLRBranch = value; base.NotifyPropertiesChanged(); }
            }


            /// <summary>
            /// Returns true only while the connection reports index 43 active, so HasLRBranch is
            /// hidden otherwise.
            /// </summary>
            [PropertyVisible(43)]
            public bool IsVisibleHasLRBranch
            {
                get { return mConnection.IsActive(43); }
            }
        }

        ////////////////////////////////////////////////////////////////////////////////////////
        //
        // Data Zone: GP10-Chord-Member
        //
        ////////////////////////////////////////////////////////////////////////////////////////

        [PropertyGroup("LABEL_SCR_00000087", typeof(C), 0, 3)]
        private class GussetPlateTGB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection every property in this zone reads and writes. The zone keeps no
            /// copies of its values, so the getters always reflect the connection's current state.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused by every call to the article content
            /// methods. Their filters cannot be changed after construction.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryChord_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryChord_Material;

            /// <summary>
            /// Both arguments are stored before the factories are created, because the filter
            /// lambdas capture mDatabase and read it whenever they run.
            /// </summary>
            public GussetPlateTGB_VM_Zone3(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Chord sections are restricted to BOX, HSS and HSS_CIRC shapes. The lambda looks
                // up each candidate key in mDatabase.Sections at the moment the factory applies
                // it.
                mArticleFactoryChord_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.BOX || mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC);
                // Only materials whose MaterialType is Steel pass into the chord material list.
                mArticleFactoryChord_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            }

            /// <summary>
            /// Reports whether any item in this zone is active, so the zone as a whole can be
            /// treated as active or not.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Indices 44 to 47 match the attribute indices of this zone's four properties. The
                // loop returns true at the first active one and false if none is active, so a
                // property added here needs its index added to this list as well.
                int[] TrackIndexList = new int[] { 44,45,46,47 };
                foreach (int Index in TrackIndexList)
                {
                    if (mConnection.IsActive(Index)) return true;
                }
                return false;
            }

            /// <summary>
            /// Index 44 binds this list to Chord_Section, which has the same index in its
            /// PropertyAttribute.
            /// </summary>
            [PropertyArticleItemsValues(44, "LABEL_SCR_0000008A", typeof(C))]

            public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array uses the parameterless overload.
                if (Criteria == null) return mArticleFactoryChord_Section.CreateCollection();
                // A single criterion goes to the one-argument overload. With two or more, only the
                // first two are passed, so {"a","b","c"} calls CreateCollection("a","b") and
                // ignores "c".
                if (Criteria.Length <= 1) return mArticleFactoryChord_Section.CreateCollection(Criteria[0]);
                else return mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Index 45 binds this list to Chord_Material. It follows the same criteria rules as
            /// the section list above.
            /// </summary>
            [PropertyArticleItemsValues(45, "LABEL_SCR_0000008B", typeof(C))]
            public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryChord_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryChord_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 to 3 across this zone's properties falls inside the 0 to 3 range given
            /// in the class's PropertyGroup attribute.
            /// </summary>
            [PropertyAttribute(44, "LABEL_SCR_00000048", typeof(C), OrderIndex = 0, Html = "ChordSection", IsLeading = true)]
            public string Chord_Section
            {
                get { return mConnection.Chord_Section; }
                // The value is stored as a string key and is not checked against the filtered
                // section list here.
                set { if (mConnection.Chord_Section == value) return; mConnection.Chord_Section = value; base.NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Visibility of the chord section item follows the connection's activity flag for
            /// index 44.
            /// </summary>
            [PropertyVisible(44)]
            public bool IsVisibleChord_Section
            {
                get { return mConnection.IsActive(44); }
            }

            [PropertyAttribute(45, "LABEL_SCR_00000049", typeof(C), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string Chord_Material
            {
                get { return mConnection.Chord_Material; }
                set { if (mConnection.Chord_Material == value) return; mConnection.Chord_Material = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(45)]
            public bool IsVisibleChord_Material
            {
                get { return mConnection.IsActive(45); }
            }

            /// <summary>
            /// The editor handles this enum-backed property as an int, and the choices come from
            /// the PropertyValues list with the same index, 46.
            /// </summary>
            [PropertyAttribute(46, "LABEL_JOA_0000000D", typeof(C), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition
            {
                // Converts the stored enum to its underlying integer so it matches the keys in
                // SupportingMemberFlangePositionList.
                get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
                // The int is cast straight to BuiltUpIFlangePosition. Choosing key 2, for example,
                // stores (BuiltUpIFlangePosition)2, and the getter then returns 2.
                set { if ((int)mConnection.SupportingMemberFlangePosition == value) return; mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value; base.NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Keys 1 and 2 are the only values offered. A new array is built on each read, with
            /// its display texts taken from the ENStrings resource class.
            /// </summary>
            [PropertyValues(46)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  { 
                       new DisplayedKeyValuePair<int>(1, C.DROPDOWN_SCR_0000004F), 
                       new DisplayedKeyValuePair<int>(2, C.DROPDOWN_SCR_00000050)
                   };
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// A plain boolean that is passed through to the connection. Its visibility depends on
            /// index 47.
            /// </summary>
            [PropertyAttribute(47, "LABEL_JOA_0000000E", typeof(C), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
            public bool ChordSectionRotated
            {
                get { return mConnection.ChordSectionRotated; }
                set { if (mConnection.ChordSectionRotated == value) return; mConnection.ChordSectionRotated = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(47)]
            public bool IsVisibleChordSectionRotated
            {
                get { return mConnection.IsActive(47); }
            }

        }


        ////////////////////////////////////////////////////////////////////////////////////////
        //
        // Data Zone: GP20-Upright-Brac
        //
        ////////////////////////////////////////////////////////////////////////////////////////

        [PropertyGroup("LABEL_SCR_00000087", typeof(C), 0, 6)]
        [PropertyGroup("LABEL_SCR_000001C0", typeof(C), 7, 10)]
        private class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database play the same roles as in the chord zone: every property
            /// delegates to mConnection, and the factories read from mDatabase.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The factories are created in the constructor with fixed filters and reused by the
            /// two article content methods.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Material;

            /// <summary>
            /// The fields are assigned before the factories are built, since the filter lambdas
            /// capture mDatabase.
            /// </summary>
            public GussetPlateTGB_VM_Zone4(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Accepts nine shape values, including Undefined, so this branch's section list is
                // wider than the chord list, which allows only BOX, HSS and HSS_CIRC.
                mArticleFactoryURBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Plates || mDatabase.Sections[Item].Shape == SectionShapes.WT_ShapesFromI || mDatabase.Sections[Item].Shape == SectionShapes.WT_ShapesFromM || mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.WT_ShapesFromS || mDatabase.Sections[Item].Shape == SectionShapes.BOX || mDatabase.Sections[Item].Shape == SectionShapes.Undefined);
                // The material filter is the same steel-only rule used for the chord.
                mArticleFactoryURBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            }

            public override bool IsAnyDataActive()
            {
                // Eleven indices, 48 to 58, one for each property in this zone. The zone is active
                // as soon as the connection reports any one of them active.
                int[] TrackIndexList = new int[] { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58 };
                foreach (int Index in TrackIndexList)
                {
                    if (mConnection.IsActive(Index)) return true;
                }
                return false;
            }

            /// <summary>
            /// Index 48 binds this list to URBranch_Section. A null criteria array uses the
            /// parameterless overload, and with more than one criterion only the first two are
            /// used.
            /// </summary>
            [PropertyArticleItemsValues(48, "LABEL_SCR_0000008A", typeof(C))]

            public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Index 49 binds this list to URBranch_Material, with the same handling of criteria.
            /// </summary>
            [PropertyArticleItemsValues(49, "LABEL_SCR_0000008B", typeof(C))]
            public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex 0 to 6 covers the items in the first PropertyGroup range on this class,
            /// and OrderIndex 7 to 10 covers the second.
            /// </summary>
            [PropertyAttribute(48, "LABEL_SCR_00000048", typeof(C), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBranch_Section
            {
                get { return mConnection.URBranch_Section; }
                set { if (mConnection.URBranch_Section == value) return; mConnection.URBranch_Section = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(48)]
            public bool IsVisibleURBranch_Section
            {
                get { return mConnection.IsActive(48); }
            }

            [PropertyAttribute(49, "LABEL_SCR_00000049", typeof(C), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string URBranch_Material
            {
                get { return mConnection.URBranch_Material; }
                set { if (mConnection.URBranch_Material == value) return; mConnection.URBranch_Material = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(49)]
            public bool IsVisibleURBranch_Material
            {
                get { return mConnection.IsActive(49); }
            }

            /// <summary>
            /// The angle is a plain double passed through unchanged; no range is enforced in this
            /// view model.
            /// </summary>
            [PropertyAttribute(50, "LABEL_JOA_0000000F", typeof(C), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBranch_SlopeAngle
            {
                get { return mConnection.URBranch_SlopeAngle; }
                set { if (mConnection.URBranch_SlopeAngle == value) return; mConnection.URBranch_SlopeAngle = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(50)]
            public bool IsVisibleURBranch_SlopeAngle
            {
                get { return mConnection.IsActive(50); }
            }


            /// <summary>
            /// The editor handles this enum-backed property as an int, with its choices taken from
            /// URBranch_RotationList.
            /// </summary>
            [PropertyAttribute(51, "LABEL_JOA_00000010", typeof(C), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int URBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.URBranch_Rotation); }
                // Keys 0 to 4 are cast to BraceRotationAngle. Choosing 3, for example, stores
                // (BraceRotationAngle)3, and Convert.ToInt32 in the getter gives back 3.
                set { if ((int)mConnection.URBranch_Rotation == value) return; mConnection.URBranch_Rotation = (BraceRotationAngle)value; base.NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Offers five keys, 0 to 4, in display order. The array is rebuilt on every read.
            /// </summary>
            [PropertyValues(51)]
            public DisplayedKeyValuePair<int>[] URBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  { 
                       new DisplayedKeyValuePair<int>(0, C.DROPDOWN_JOA_00000001), 
                       new DisplayedKeyValuePair<int>(1, C.DROPDOWN_SER_00000001), 
                       new DisplayedKeyValuePair<int>(2, C.DROPDOWN_SER_00000002), 
                       new DisplayedKeyValuePair<int>(3, C.DROPDOWN_SER_00000003), 
                       new DisplayedKeyValuePair<int>(4, C.DROPDOWN_SER_00000004)
                   };
                }
            }
            [PropertyVisible(51)]
            public bool IsVisibleURBranch_Rotation
            {
                get { return mConnection.IsActive(51); }
            }

            /// <summary>
            /// A boolean passed through to the connection and shown only while index 52 is active.
            /// </summary>
            [PropertyAttribute(52, "LABEL_JOA_00000011", typeof(C), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool URBranch_OSL
            {
                get { return mConnection.URBranch_OSL; }
                set { if (mConnection.URBranch_OSL == value) return; mConnection.URBranch_OSL = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(52)]
            public bool IsVisibleURBranch_OSL
            {
                get { return mConnection.IsActive(52); }
            }

            /// <summary>
            /// A boolean passed through to the connection and shown only while index 53 is active.
            /// </summary>
            [PropertyAttribute(53, "LABEL_JOA_00000012", typeof(C), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool URBranch_LSOG
            {
                get { return mConnection.URBranch_LSOG; }
                set { if (mConnection.URBranch_LSOG == value) return; mConnection.URBranch_LSOG = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(53)]
            public bool IsVisibleURBranch_LSOG
            {
                get { return mConnection.IsActive(53); }
            }

            /// <summary>
            /// This is the only property in the zone without an Html value in its attribute.
            /// </summary>
            [PropertyAttribute(54, "LABEL_SCR_0000019F", typeof(C), OrderIndex = 6, IsLeading = true)]
            public bool URBranch_Invert
            {
                get { return mConnection.URBranch_Invert; }
                set { if (mConnection.URBranch_Invert == value) return; mConnection.URBranch_Invert = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(54)]
            public bool IsVisibleURBranch_Invert
            {
                get { return mConnection.IsActive(54); }
            }

            /// <summary>
            /// The first of four Quantity items with OrderIndex 7 to 10, which places them in the
            /// second group. Unlike the items above, these set IsLeading to false.
            /// </summary>
            [PropertyAttribute(55, "LABEL_JOA_00000013", typeof(C), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_OffsetWP
            {
                get { return mConnection.URBranch_OffsetWP; }
                set { if (mConnection.URBranch_OffsetWP == value) return; mConnection.URBranch_OffsetWP = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(55)]
            public bool IsVisibleURBranch_OffsetWP
            {
                get { return mConnection.IsActive(55); }
            }

            /// <summary>
            /// Its QuantitySpecifications attribute is "20 mm", unlike the "50 mm" on the two items
            /// that follow.
            /// </summary>
            [PropertyAttribute(56, "LABEL_JOA_00000014", typeof(C), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_GussetPlate_Le
            {
                get { return mConnection.URBranch_GussetPlate_Le; }
                set { if (mConnection.URBranch_GussetPlate_Le == value) return; mConnection.URBranch_GussetPlate_Le = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(56)]
            public bool IsVisibleURBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(56); }
            }

            /// <summary>
            /// Same pattern as URBranch_GussetPlate_Le, but with a "50 mm" quantity specification.
            /// </summary>
            [PropertyAttribute(57, "LABEL_JOA_00000015", typeof(C), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBranch_GussetPlate_LeS
            {
                get { return mConnection.URBranch_GussetPlate_LeS; }
                set { if (mConnection.URBranch_GussetPlate_LeS == value) return; mConnection.URBranch_GussetPlate_LeS = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(57)]
            public bool IsVisibleURBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(57); }
            }

            /// <summary>
            /// The last property in the zone, index 58, which closes the 48 to 58 range checked by
            /// IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(58, "LABEL_JOA_00000016", typeof(C), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBranch_GussetPlate_LeI
            {
                get { return mConnection.URBranch_GussetPlate_LeI; }
                set { if (mConnection.URBranch_GussetPlate_LeI == value) return; mConnection.URBranch_GussetPlate_LeI = value; base.NotifyPropertiesChanged(); }
            }

            [PropertyVisible(58)]
            public bool IsVisibleURBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(58); }
            }

        }


        ////////////////////////////////////////////////////////////////////////////////////////
        //
        // Data Zone: GP30-Upleft-Brac
        //
        ////////////////////////////////////////////////////////////////////////////////////////

        [PropertyGroup("LABEL_SCR_00000087", typeof(C), 0, 6)]
        [PropertyGroup("LABEL_SCR_000001C0", typeof(C), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Declared with the same connection and database fields as the zone above, and with
            /// the same two PropertyGroup ranges.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// These are factory fields for this zone's section and material lists, of the same
            /// types as in the zone above.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Material;
        }
    }
}
