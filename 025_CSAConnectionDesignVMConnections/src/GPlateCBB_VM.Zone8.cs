/*
 * Exposes the brace inputs of a GPlateCBB connection to a property editor as one nested zone of
 * GPlateCBB_VM. Every property reads and writes straight through to mConnection. Each setter
 * returns early on an unchanged value and otherwise calls NotifyPropertiesChanged. Each value has
 * a paired IsVisible flag that asks mConnection.IsActive with the same Fi index. Attributes tie
 * every member to that index, a CSAStrings label key and an OrderIndex from 0 to 12. Two
 * ArticleContent methods feed the editor section and material lists from the mArticleFactory
 * fields.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region ZONE8

        partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            #region ArticleCollection
            /// <summary>
            /// Supplies the pick list for LRBrace_Section. The attribute binds it to
            /// Fi.LRBrace_Section and a label key, and the factory builds the name and image pairs.
            /// </summary>
            [PropertyArticleItemsValues((int)(Fi.LRBrace_Section), "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the collection with no criteria. One entry passes one
                // criterion. Two or more pass only the first two, so extra entries are ignored. A
                // non-null empty array also falls to the last branch and reads Criteria[0], so
                // callers must pass null rather than an empty array.
                if (Criteria == null) { return mArticleFactoryLRBrace_Section.CreateCollection(); }
                else if (Criteria.Length == 1) { return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]); }
            }
            /// <summary>
            /// Uses the same three-way Criteria dispatch as the section list, over the material
            /// factory. For example, Criteria of length 3 uses only Criteria[0] and Criteria[1].
            /// </summary>
            [PropertyArticleItemsValues((int)(Fi.LRBrace_Material), "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBrace_Material.CreateCollection(); }
                else if (Criteria.Length == 1) { return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region BRACE SECTION
            /// <summary>
            /// OrderIndex puts this property first of the zone's thirteen. The seven properties at
            /// OrderIndex 0 to 6 carry IsLeading = true, and the six from 7 to 12 carry false.
            /// </summary>
            [Property((int)Fi.LRBrace_Section, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LRBrace_Section
            {
                get { return mConnection.LRBrace_Section; }
                // Strings compare by value, so re-entering the current text neither writes to the
                // connection nor raises NotifyPropertiesChanged.
                set { if (mConnection.LRBrace_Section == value) { return; } mConnection.LRBrace_Section = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Visibility is not stored here. Each read asks mConnection.IsActive with the same Fi
            /// index as the value property, so both attributes must name the same Fi member.
            /// </summary>
            [PropertyVisible((int)Fi.LRBrace_Section)]
            public Boolean IsVisibleLRBrace_Section { get { return mConnection.IsActive((int)Fi.LRBrace_Section); } }
            #endregion

            #region MATERIAL
            /// <summary>
            /// Both this property and LRBrace_MaterialArticleContent carry Fi.LRBrace_Material,
            /// which is the index their attributes share.
            /// </summary>
            [Property((int)Fi.LRBrace_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string LRBrace_Material
            {
                get { return mConnection.LRBrace_Material; }
                set { if (mConnection.LRBrace_Material == value) { return; } mConnection.LRBrace_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_Material)]
            public Boolean IsVisibleLRBrace_Material { get { return mConnection.IsActive((int)Fi.LRBrace_Material); } }
            #endregion

            #region LRBrace_SlopeAngle
            [Property((int)Fi.LRBrace_SlopeAngle, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LRBrace_SlopeAngle
            {
                get { return mConnection.LRBrace_SlopeAngle; }
                // The comparison is an exact double ==, so a value that differs even in the last
                // bit counts as a change and notifies.
                set { if (mConnection.LRBrace_SlopeAngle == value) { return; } mConnection.LRBrace_SlopeAngle = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_SlopeAngle)]
            public Boolean IsVisibleLRBrace_SlopeAngle { get { return mConnection.IsActive((int)Fi.LRBrace_SlopeAngle); } }
            #endregion

            #region LRBrace_Rotation
            [Property((int)(Fi.LRBrace_Rotation), "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LRBrace_Rotation
            {
                // The connection holds a BraceRotationAngle enum. Convert.ToInt32 yields its
                // underlying integer, so the editor works with the int keys of
                // LRBrace_RotationList.
                get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
                
                // The stored enum is compared as Int32, so picking the current entry does nothing.
                // A different int is cast straight into BraceRotationAngle; for example, 2 becomes
                // the member whose value is 2.
                set { if ((Int32)mConnection.LRBrace_Rotation == value) { return; } mConnection.LRBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Builds a new array of five pairs on every read, with keys 0 to 4, each with a
            /// CSAStrings dropdown text. The setter casts these keys into BraceRotationAngle, so
            /// they must match that enum's values.
            /// </summary>
            [PropertyValues((int)(Fi.LRBrace_Rotation))]
            public DisplayedKeyValuePair<Int32>[] LRBrace_RotationList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013), new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014) }; }
            }
            [PropertyVisible((int)Fi.LRBrace_Rotation)]
            public Boolean IsVisibleLRBrace_Rotation { get { return mConnection.IsActive((int)Fi.LRBrace_Rotation); } }
            #endregion

            #region LRBrace_OSL
            [Property((int)Fi.LRBrace_OSL, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public Boolean LRBrace_OSL
            {
                get { return mConnection.LRBrace_OSL; }
                // Boolean flags follow the same pattern: a real toggle writes once and notifies,
                // while setting the same state is ignored.
                set { if (mConnection.LRBrace_OSL == value) { return; } mConnection.LRBrace_OSL = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_OSL)]
            public Boolean IsVisibleLRBrace_OSL { get { return mConnection.IsActive((int)Fi.LRBrace_OSL); } }
            #endregion

            #region LRBrace_LSOG
            [Property((int)Fi.LRBrace_LSOG, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public Boolean LRBrace_LSOG
            {
                get { return mConnection.LRBrace_LSOG; }
                set { if (mConnection.LRBrace_LSOG == value) { return; } mConnection.LRBrace_LSOG = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_LSOG)]
            public Boolean IsVisibleLRBrace_LSOG { get { return mConnection.IsActive((int)Fi.LRBrace_LSOG); } }
            #endregion

            #region LRBrace_Invert
            [Property((int)Fi.LRBrace_Invert, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
            public Boolean LRBrace_Invert
            {
                get { return mConnection.LRBrace_Invert; }
                set { if (mConnection.LRBrace_Invert == value) { return; } mConnection.LRBrace_Invert = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_Invert)]
            public Boolean IsVisibleLRBrace_Invert { get { return mConnection.IsActive((int)Fi.LRBrace_Invert); } }
            #endregion

            #region LRBrace_dV
            /// <summary>
            /// From here on the values are Quantity objects, each with a QuantitySpecifications
            /// string ("0 kn" here). The early-return test relies on Quantity's == operator.
            /// </summary>
            [Property((int)Fi.LRBrace_dV, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity LRBrace_dV
            {
                get { return mConnection.LRBrace_dV; }
                set { if (mConnection.LRBrace_dV == value) { return; } mConnection.LRBrace_dV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_dV)]
            public Boolean IsVisibleLRBrace_dV { get { return mConnection.IsActive((int)Fi.LRBrace_dV); } }
            #endregion

            #region LRBrace_WP_x
            /// <summary>
            /// WP_x and WP_y share the Html key BraceDisplAS but have their own Fi index, so each
            /// has its own label and visibility.
            /// </summary>
            [Property((int)Fi.LRBrace_WP_x, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_x
            {
                get { return mConnection.LRBrace_WP_x; }
                set { if (mConnection.LRBrace_WP_x == value) { return; } mConnection.LRBrace_WP_x = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_WP_x)]
            public Boolean IsVisibleLRBrace_WP_x { get { return mConnection.IsActive((int)Fi.LRBrace_WP_x); } }
            #endregion

            #region LRBrace_WP_y
            /// <summary>
            /// Has the same shape as LRBrace_WP_x at the next OrderIndex, 9, with its own
            /// Fi.LRBrace_WP_y flag.
            /// </summary>
            [Property((int)Fi.LRBrace_WP_y, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_y
            {
                get { return mConnection.LRBrace_WP_y; }
                set { if (mConnection.LRBrace_WP_y == value) { return; } mConnection.LRBrace_WP_y = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_WP_y)]
            public Boolean IsVisibleLRBrace_WP_y { get { return mConnection.IsActive((int)Fi.LRBrace_WP_y); } }
            #endregion

            #region LRBrace_GussetPlate_Le
            /// <summary>
            /// The three gusset-plate lengths share the Html key GussetLAS. Their specifications
            /// differ: 25 mm here against 50 mm for LeS and LeI.
            /// </summary>
            [Property((int)Fi.LRBrace_GussetPlate_Le, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBrace_GussetPlate_Le
            {
                get { return mConnection.LRBrace_GussetPlate_Le; }
                set { if (mConnection.LRBrace_GussetPlate_Le == value) { return; } mConnection.LRBrace_GussetPlate_Le = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_GussetPlate_Le)]
            public Boolean IsVisibleLRBrace_GussetPlate_Le { get { return mConnection.IsActive((int)Fi.LRBrace_GussetPlate_Le); } }
            #endregion

            #region LRBrace_GussetPlate_LeS
            /// <summary>
            /// Sits at OrderIndex 11, between Le and LeI, and is visible only when IsActive reports
            /// Fi.LRBrace_GussetPlate_LeS.
            /// </summary>
            [Property((int)Fi.LRBrace_GussetPlate_LeS, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeS
            {
                get { return mConnection.LRBrace_GussetPlate_LeS; }
                set { if (mConnection.LRBrace_GussetPlate_LeS == value) { return; } mConnection.LRBrace_GussetPlate_LeS = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_GussetPlate_LeS)]
            public Boolean IsVisibleLRBrace_GussetPlate_LeS { get { return mConnection.IsActive((int)Fi.LRBrace_GussetPlate_LeS); } }
            #endregion

            #region LRBrace_GussetPlate_LeI
            /// <summary>
            /// This is the last property, at OrderIndex 12. A property added after it would take 13
            /// and needs its own IsVisible flag on the same Fi index.
            /// </summary>
            [Property((int)Fi.LRBrace_GussetPlate_LeI, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeI
            {
                get { return mConnection.LRBrace_GussetPlate_LeI; }
                set { if (mConnection.LRBrace_GussetPlate_LeI == value) { return; } mConnection.LRBrace_GussetPlate_LeI = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Fi.LRBrace_GussetPlate_LeI)]
            public Boolean IsVisibleLRBrace_GussetPlate_LeI { get { return mConnection.IsActive((int)Fi.LRBrace_GussetPlate_LeI); } }
            #endregion

        }
        #endregion
    }
}
