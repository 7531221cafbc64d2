/*
 * Presents two brace zones of the GPlateCBB connection as view-model zones for a property editor.
 * Zone 6 covers property IDs 46 to 55, zone 7 covers IDs 56 to 68, and zone 8 declares the same
 * data-source and factory fields as zone 7. Each editable property reads from the IGPlateCBB
 * model, writes back only when the value changes, and then calls NotifyPropertiesChanged. Each
 * property has an IsVisible twin that asks the model IsActive with the same numeric ID that its
 * attributes carry. Zone 7's constructor builds two article factories from the connection
 * database, and its ArticleContent methods use them to turn optional criteria into name-image
 * lists for the section and material pickers.
 */
using ASConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region ====================================     RegionZone 6     ====================================

        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region -----------    Methods    --------------

            #endregion

            #region ------------  Properties  ------------

            #region ListBrace_Rotation

            /// <summary>
            ///     46  Flip, rotation - Braces
            /// </summary>
            [PropertyValues(46)]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                // Builds a new array on every read, with five entries in a fixed order: Auto, then
                // Angle0, Angle90, Angle180 and Angle270.
                get
                {
                    // Each key is a BraceRotationAngle member cast to int. That is the same int
                    // form that zone 7's LLBrace_Rotation setter casts back to the enum. The shown
                    // text comes from ASStrings dropdown resources, not from the enum names.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Auto,
                            ASStrings.DROPDOWN_SER_00000091),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle0,
                            ASStrings.DROPDOWN_SER_00000088),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle90,
                            ASStrings.DROPDOWN_SER_0000008A),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle180,
                            ASStrings.DROPDOWN_SER_00000089),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle270,
                            ASStrings.DROPDOWN_SER_0000008B)
                    };
                }
            }

            /// <summary>
            /// 46  Flip, rotation - Braces
            /// </summary>
            [PropertyVisible(46)]
            public bool IsVisibleULBrace_Rotation => mConnection.IsActive(46);

            #endregion

            #region bool ULBrace_OSL

            /// <summary>
            ///   47  Member in Outstrand leg (OSL)
            /// </summary>
            [Property(47, nameof(ASStrings.LABEL_SER_00000169), typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation",
                IsLeading = true)]
            public bool ULBrace_OSL
            {
                // Nothing is cached in the view model, so every read goes to mConnection and
                // reflects any change made to the model elsewhere.
                get { return mConnection.ULBrace_OSL; }
                // The setter has three steps in order: compare, write, notify.
                set
                {
                    // An equal value returns early, so setting the current value again neither
                    // writes to the model nor raises a change notification.
                    if (mConnection.ULBrace_OSL == value)
                        return;
                    // The value is stored on the model as received; there is no check here beyond
                    // the equality test.
                    mConnection.ULBrace_OSL = value;
                    // Runs only after the model holds the new value, so anything that reacts to
                    // the notification and reads back sees the update. It is called with no
                    // property name.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  47 -  Member in Outstrand leg (OSL)
            /// </summary>
            [PropertyVisible(47)]
            public bool IsVisibleULBrace_OSL => mConnection.IsActive(47);

            #endregion

            #region bool ULBrace_LSOG

            /// <summary>
            ///   48 - LSOG setting - Braces
            /// </summary>
            [Property(48, nameof(ASStrings.LABEL_SER_0000016A), typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN",
                IsLeading = true)]
            public bool ULBrace_LSOG
            {
                // Read straight from the model, like every other property in these zones.
                get { return mConnection.ULBrace_LSOG; }
                set
                {
                    // The same early return as the other setters keeps a repeated toggle from
                    // producing a write or a notification.
                    if (mConnection.ULBrace_LSOG == value)
                        return;
                    mConnection.ULBrace_LSOG = value;
                    // Raised only after a real change: switching from false to true notifies,
                    // while setting true over true does not.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  48 -   LSOG setting - Braces
            /// </summary>
            [PropertyVisible(48)]
            public bool IsVisibleULBrace_LSOG => mConnection.IsActive(48);

            #endregion

            #region bool ULBrace_Invert

            /// <summary>
            ///  49 - Invert - Braces
            /// </summary>
            [Property(49, nameof(ASStrings.LABEL_SER_0000016B), typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
            public bool ULBrace_Invert
            {
                // A plain bool passthrough. Its Property attribute has no Html key, unlike its
                // neighbours OSL and LSOG.
                get { return mConnection.ULBrace_Invert; }
                set
                {
                    // An unchanged value leaves the method before the model is touched.
                    if (mConnection.ULBrace_Invert == value)
                        return;
                    mConnection.ULBrace_Invert = value;
                    // Fires after the write, so the model is already updated when listeners run.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  49 - Invert - Braces
            /// </summary>
            [PropertyVisible(49)]
            public bool IsVisibleULBrace_Invert => mConnection.IsActive(49);

            #endregion

            #region Quantity ULBrace_dV

            /// <summary>
            ///  50 -  Load - Braces
            /// </summary>
            [Property(50, nameof(ASStrings.LABEL_SER_0000016C), typeof(ASStrings), OrderIndex = 7, Html = "VerForceEN",
                IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Bentley.Structural.Units.Quantity ULBrace_dV
            {
                // The load is kept as a Quantity, so the unit travels with the value. The "0 kn"
                // string in QuantitySpecifications above is the specification for this field.
                get { return mConnection.ULBrace_dV; }
                set
                {
                    // Equality here relies on the == operator of
                    // Bentley.Structural.Units.Quantity.
                    if (mConnection.ULBrace_dV == value)
                        return;
                    mConnection.ULBrace_dV = value;
                    // Notification follows the model write, as in every setter of both zones.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// 50 -  Load - Braces
            /// </summary>
            [PropertyVisible(50)]
            public bool IsVisibleULBrace_dV => mConnection.IsActive(50);

            #endregion

            #region Quantity ULBrace_WP_x

            /// <summary>
            ///51 -  Work point displacement X - Braces
            /// </summary>
            [Property(51, nameof(ASStrings.LABEL_SER_0000016E), typeof(ASStrings), OrderIndex = 8, Html = "BraceDisplAS",
                IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_WP_x
            {
                // X and Y work-point displacement share the Html key BraceDisplAS and the "0 mm"
                // specification, and their OrderIndex values 8 and 9 follow each other.
                get { return mConnection.ULBrace_WP_x; }
                set
                {
                    // Same compare-then-write guard, so re-entering the same displacement has no
                    // effect.
                    if (mConnection.ULBrace_WP_x == value)
                        return;
                    mConnection.ULBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///51 -  Work point displacement X - Braces
            /// </summary>
            [PropertyVisible(51)]
            public bool IsVisibleULBrace_WP_x => mConnection.IsActive(51);

            #endregion

            #region Quantity ULBrace_WP_y

            /// <summary>
            ///   52 - Work point displacement Y - Braces
            /// </summary>
            [Property(52, nameof(ASStrings.LABEL_SER_0000016F), typeof(ASStrings), OrderIndex = 9, Html = "BraceDisplAS",
                IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_WP_y
            {
                // The Y counterpart of ULBrace_WP_x, with the same shape apart from the model
                // member and label.
                get { return mConnection.ULBrace_WP_y; }
                set
                {
                    // Leaves early when the model already holds this value.
                    if (mConnection.ULBrace_WP_y == value)
                        return;
                    mConnection.ULBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   52 - Work point displacement Y - Braces
            /// </summary>
            [PropertyVisible(52)]
            public bool IsVisibleULBrace_WP_y => mConnection.IsActive(52);

            #endregion

            #region Quantity ULBrace_GussetPlate_Le

            /// <summary>
            ///   53 - Brace - Gusset to Brace - G-L-E
            /// </summary>
            [Property(53, nameof(ASStrings.LABEL_SER_00000170), typeof(ASStrings), OrderIndex = 10, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
            {
                // First of three gusset length fields, IDs 53 to 55. They share the Html key
                // GussetLAS and differ in model member, label and specification: "25 mm" here, "50
                // mm" for the LeS and LeI variants.
                get { return mConnection.ULBrace_GussetPlate_Le; }
                set
                {
                    // An unchanged length returns before any write.
                    if (mConnection.ULBrace_GussetPlate_Le == value)
                        return;
                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   53 - Brace - Gusset to Brace - G-L-E
            /// </summary>
            [PropertyVisible(53)]
            public bool IsVisibleULBrace_GussetPlate_Le => mConnection.IsActive(53);

            #endregion

            #region Quantity ULBrace_GussetPlate_LeS

            /// <summary>
            ///   54 - Beam web plate or Splice plate to Brace - S-L-E
            /// </summary>
            [Property(54, nameof(ASStrings.LABEL_SER_00000171), typeof(ASStrings), OrderIndex = 11, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
            {
                // The LeS length, OrderIndex 11, with "50 mm" as its specification.
                get { return mConnection.ULBrace_GussetPlate_LeS; }
                set
                {
                    // Same equality guard as the other Quantity setters.
                    if (mConnection.ULBrace_GussetPlate_LeS == value)
                        return;
                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   54 - Beam web plate or Splice plate to Brace - S-L-E
            /// </summary>
            [PropertyVisible(54)]
            public bool IsVisibleULBrace_GussetPlate_LeS => mConnection.IsActive(54);

            #endregion

            #region Quantity ULBrace_GussetPlate_LeI

            /// <summary>
            ///   55 - Beam flange plate or Gusset web to Brace - I-L-E
            /// </summary>
            [Property(55, nameof(ASStrings.LABEL_SER_00000172), typeof(ASStrings), OrderIndex = 12, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
            {
                // The last field of zone 6 shown here; OrderIndex 12 is the highest index used.
                get { return mConnection.ULBrace_GussetPlate_LeI; }
                set
                {
                    // Skips the write and the notification when the value is unchanged.
                    if (mConnection.ULBrace_GussetPlate_LeI == value)
                        return;
                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   55 - Beam flange plate or Gusset web to Brace - I-L-E
            /// </summary>
            [PropertyVisible(55)]
            public bool IsVisibleULBrace_GussetPlate_LeI => mConnection.IsActive(55);

            #endregion

            #endregion
        }

        #endregion

        #region ====================================     RegionZone 7     ====================================

        /// <summary>
        /// The two PropertyGroup attributes give the ranges 0 to 7 and 8 to 12, the same numbers as
        /// the OrderIndex values below. Section through load fall in the first range; work point
        /// and gusset lengths fall in the second. From rotation onward zone 7 mirrors zone 6 with
        /// IDs 13 higher: ULBrace_OSL at 47 becomes LLBrace_OSL at 60 with the same OrderIndex 4.
        /// Section, material and slope angle are added here as IDs 56 to 58.
        /// </summary>
        [PropertyGroup(nameof(ASStrings.LABEL_SER_00000050), typeof(ASStrings), 0, 7)]
        [PropertyGroup(nameof(ASStrings.LABEL_SER_000001A2), typeof(ASStrings), 8, 12)]
        private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            #region ------------  Data Source ------------

            /// <summary>
            /// The model that every getter, setter, IsVisible check and IsAnyDataActive goes
            /// through.
            /// </summary>
            private readonly IGPlateCBB mConnection;  // Data Source from Model
            /// <summary>
            /// Read by the constructor when the factories are built, and again by both filter
            /// lambdas each time they test an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;   // Data Source from Database

            /// <summary>
            /// Database must be non-null, because mDatabase.Sections and mDatabase.Materials are
            /// read while the constructor runs. Connection is only stored here and is first used by
            /// a property or by IsAnyDataActive.
            /// </summary>
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both references are stored before the factories are created, because the factory
                // lines read mDatabase immediately.
                mConnection = Connection;
                // This must come before the factory lines. Setting it later would leave mDatabase
                // null when mDatabase.Sections is evaluated below.
                mDatabase = Database;

                #region  CreateArticleFactory
                // Builds the section factory for the brace picker. The filter looks each Item up
                // in mDatabase.Sections at the moment it is tested and keeps the item when its
                // Shape is C, I, BuiltupI, HSS_CIRC or HSS_RECT. A section of any other shape
                // never appears in the list.
                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item =>
                   mDatabase.Sections[Item].Shape == SectionShapes.C ||
    mDatabase.Sections[Item].Shape == SectionShapes.C ||
    mDatabase.Sections[Item].Shape == SectionShapes.I ||
    mDatabase.Sections[Item].Shape == SectionShapes.C ||
    mDatabase.Sections[Item].Shape == SectionShapes.I ||
    mDatabase.Sections[Item].Shape == SectionShapes.I ||
    mDatabase.Sections[Item].Shape == SectionShapes.BuiltupI ||
    mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
    mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
                );

                // The material filter passes an item only when its MaterialType is Steel, so the
                // material picker offers steel grades alone.
                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item =>
                    mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
                    );
                #endregion
            }

            #endregion

            #region -----------    Methods    --------------

            /// <summary>
            /// Reports whether any field of the zone is active. The loop stops at the first hit:
            /// with only ID 58 active, it tests 56, 57 and 58, returns true, and never asks about
            /// 59 to 68.
            /// </summary>
            public override bool IsAnyDataActive()
            {
               
                // These IDs must match the Property IDs declared in this zone, 56 to 68. A field
                // added to the zone with an id missing here will not make the zone count as active
                // on its own.
                foreach (int x in
new int[] {
56,
57,
58,
59,
60,
61,
62,
63,
64,
65,
66,
67,
68
})


                    if (mConnection.IsActive(x)) return true;

                // Reached only when none of the thirteen IDs is active, so the whole zone can be
                // treated as empty.
                return false;
            }
            #endregion

            #region -------------  CreateArticle ------------
            /// <summary>
            /// Assigned once in the constructor and reused by LLBrace_SectionArticleContent for
            /// every request, so the shape filter is set up a single time per zone.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
  mArticleFactoryLLBrace_Section;
            #endregion

            #region -------------  CreateArticle ------------
            /// <summary>
            /// The steel-only material factory, built in the constructor and used by
            /// LLBrace_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>
            mArticleFactoryLLBrace_Material;
            #endregion

            #region ------------  Properties  -----------

            /// Article         =====================================         Article
            #region ArticleContent

            /// <summary>
            ///     56  Section - Braces
            /// </summary>
            [PropertyArticleItemsValues(56, nameof(ASStrings.LABEL_SER_00000052), typeof(ASStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria means no filtering; the parameterless CreateCollection returns
                // the factory's list without criteria.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Section.CreateCollection();

                // One criterion goes to the single-argument overload. The test is Length < 2, so
                // an empty array also lands here and indexes Criteria[0], which throws
                // IndexOutOfRangeException. A caller with nothing to filter must therefore pass
                // null, not an empty array.
                if (Criteria.Length < 2)
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two to the factory. For example, { "a",
                // "b", "c" } calls CreateCollection("a", "b"), and "c" has no effect.
                return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            ///     57  Material - Braces
            /// </summary>
            [PropertyArticleItemsValues(57, nameof(ASStrings.LABEL_SER_00000053), typeof(ASStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
            {
                // Same three-way dispatch as the section method, applied to the material factory;
                // null gives the unfiltered steel list.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Material.CreateCollection();

                // A single criterion narrows the material list. As with sections, an empty array
                // reaches Criteria[0] and throws IndexOutOfRangeException.
                if (Criteria.Length < 2)
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);

                // Any criteria after the second are ignored.
                return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region string LLBrace_Section

            /// <summary>
            /// 56  Section - Braces
            /// </summary>
            [Property(56, nameof(ASStrings.LABEL_SER_00000076), typeof(ASStrings), OrderIndex = 0, Html = "BracesSection",
             IsLeading = true)]

            public string LLBrace_Section
            {
                // The section name is held as a string on the model. The setter does no lookup
                // against the section factory and stores whatever string it receives.
                get { return mConnection.LLBrace_Section; }
                set
                {
                    // String equality is by value, so retyping the same section name does not
                    // count as a change.
                    if (mConnection.LLBrace_Section == value)
                        return;
                    mConnection.LLBrace_Section = value;
                    // Notifies after the new section is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// 56  Section - Braces
            /// </summary>
            [PropertyVisible(56)]
            public bool IsVisibleLLBrace_Section => mConnection.IsActive(56);

            #endregion

            #region string LLBrace_Material

            /// <summary>
            /// 57  Material- Braces
            /// </summary>
            [Property(57, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS",
             IsLeading = true)]
            public string LLBrace_Material
            {
                // The material name as a string, read directly from the model.
                get { return mConnection.LLBrace_Material; }
                set
                {
                    // A value-equal material string causes no write and no notification.
                    if (mConnection.LLBrace_Material == value)
                        return;
                    mConnection.LLBrace_Material = value;
                    // Fires only after a different material has been stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// 57  Material - Braces
            /// </summary>
            [PropertyVisible(57)]
            public bool IsVisibleLLBrace_Material => mConnection.IsActive(57);

            #endregion

            #region double LLBrace_SlopeAngle

            /// <summary>
            ///   58 - Slope angle - Braces
            /// </summary>
            [Property(58, nameof(ASStrings.LABEL_SER_00000226), typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces",
                IsLeading = true)]
            public double LLBrace_SlopeAngle
            {
                // A plain double with no Quantity wrapper, so no unit is attached to the slope
                // angle.
                get { return mConnection.LLBrace_SlopeAngle; }
                set
                {
                    // This is an exact double comparison: 30.0 against 30.0000001 counts as a
                    // change and is written and notified.
                    if (mConnection.LLBrace_SlopeAngle == value)
                        return;
                    mConnection.LLBrace_SlopeAngle = value;
                    // Notifies once the new angle is on the model.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   58 - Slope angle - Braces
            /// </summary>
            [PropertyVisible(58)]
            public bool IsVisibleLLBrace_SlopeAngle => mConnection.IsActive(58);

            #endregion

            #region int LLBrace_Rotation

            /// <summary>
            ///   59 - Flip, rotation - Braces
            /// </summary>
            [Property(59, nameof(ASStrings.LABEL_SER_00000227), typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip",
                IsLeading = true)]
            public int LLBrace_Rotation
            {
                // Exposes the enum as an int for the editor. Convert.ToInt32 returns the member's
                // underlying number, the same number used as a key in LLBrace_RotationList.
                get { return System.Convert.ToInt32(mConnection.LLBrace_Rotation); }
                set
                {
                    // The comparison is done in int form, so an unchanged selection skips the cast
                    // back to the enum.
                    if ((int) mConnection.LLBrace_Rotation == value)
                        return;
                    // A C# cast from int to an enum does not check range, so the int is stored as
                    // given. Only the five keys of LLBrace_RotationList correspond to named
                    // members.
                    mConnection.LLBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle) value;
                    // Raised after the enum value is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   59 - Flip, rotation - Braces
            /// </summary>
            [PropertyValues(59)]
            public DisplayedKeyValuePair<int>[] LLBrace_RotationList
            {
                // The same five entries in the same order as ULBrace_RotationList in zone 6,
                // allocated again on each read.
                get
                {
                    // Every key is built by casting a member to int, which is why the int getter
                    // above and these keys line up.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Auto,
                            ASStrings.DROPDOWN_SER_00000091),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle0,
                            ASStrings.DROPDOWN_SER_00000088),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle90,
                            ASStrings.DROPDOWN_SER_0000008A),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle180,
                            ASStrings.DROPDOWN_SER_00000089),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.BraceRotationAngle.Angle270,
                            ASStrings.DROPDOWN_SER_0000008B)
                    };
                }
            }

            /// <summary>
            ///  59 - Flip, rotation - Braces
            /// </summary>
            [PropertyVisible(59)]
            public bool IsVisibleLLBrace_Rotation => mConnection.IsActive(59);

            #endregion

            #region bool LLBrace_OSL

            /// <summary>
            ///   60 - Member in Outstrand leg (OSL)
            /// </summary>
            [Property(60, nameof(ASStrings.LABEL_SER_00000169), typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation",
                IsLeading = true)]
            public bool LLBrace_OSL
            {
                // Member-in-OSL flag for this brace, a direct passthrough to the model.
                get { return mConnection.LLBrace_OSL; }
                set
                {
                    // An unchanged flag returns at once.
                    if (mConnection.LLBrace_OSL == value)
                        return;
                    mConnection.LLBrace_OSL = value;
                    // Notification follows the write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  60 -  Member in Outstrand leg (OSL)
            /// </summary>
            [PropertyVisible(60)]
            public bool IsVisibleLLBrace_OSL => mConnection.IsActive(60);

            #endregion

            #region bool LLBrace_LSOG

            /// <summary>
            ///   61 - LSOG setting - Braces
            /// </summary>
            [Property(61, nameof(ASStrings.LABEL_SER_0000016A), typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN",
                IsLeading = true)]
            public bool LLBrace_LSOG
            {
                // LSOG flag for this brace, with the same Html key BraceLSOGEN as its zone 6 twin.
                get { return mConnection.LLBrace_LSOG; }
                set
                {
                    // Setting the flag it already holds does nothing.
                    if (mConnection.LLBrace_LSOG == value)
                        return;
                    mConnection.LLBrace_LSOG = value;
                    // Only a real toggle reaches this call.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  61 -   LSOG setting - Braces
            /// </summary>
            [PropertyVisible(61)]
            public bool IsVisibleLLBrace_LSOG => mConnection.IsActive(61);

            #endregion

            #region bool LLBrace_Invert

            /// <summary>
            ///  62 - Invert - Braces
            /// </summary>
            [Property(62, nameof(ASStrings.LABEL_SER_0000016B), typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
            public bool LLBrace_Invert
            {
                // The invert flag; like ULBrace_Invert, its Property attribute has no Html key.
                get { return mConnection.LLBrace_Invert; }
                set
                {
                    // Returns early on equal values.
                    if (mConnection.LLBrace_Invert == value)
                        return;
                    mConnection.LLBrace_Invert = value;
                    // The model is updated before listeners are told.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  62 - Invert - Braces
            /// </summary>
            [PropertyVisible(62)]
            public bool IsVisibleLLBrace_Invert => mConnection.IsActive(62);

            #endregion

            #region Quantity LLBrace_dV

            /// <summary>
            ///  63 -  Load - Braces
            /// </summary>
            [Property(63, nameof(ASStrings.LABEL_SER_0000016C), typeof(ASStrings), OrderIndex = 7, Html = "VerForceEN",
                IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Bentley.Structural.Units.Quantity LLBrace_dV
            {
                // The load as a Quantity. Its "0 kn" specification matches zone 6's load field.
                get { return mConnection.LLBrace_dV; }
                set
                {
                    // Compared with Quantity's == operator before writing.
                    if (mConnection.LLBrace_dV == value)
                        return;
                    mConnection.LLBrace_dV = value;
                    // Notifies after the load is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///  63 -  Load - Braces
            /// </summary>
            [PropertyVisible(63)]
            public bool IsVisibleLLBrace_dV => mConnection.IsActive(63);

            #endregion

            #region Quantity LLBrace_WP_x

            /// <summary>
            ///64 -  Work point displacement X - Braces
            /// </summary>
            [Property(64, nameof(ASStrings.LABEL_SER_0000016E), typeof(ASStrings), OrderIndex = 8, Html = "BraceDisplAS",
                IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_WP_x
            {
                // X displacement of the work point, OrderIndex 8. It is the first field of the
                // second PropertyGroup range, 8 to 12.
                get { return mConnection.LLBrace_WP_x; }
                set
                {
                    // An unchanged displacement exits before the model is written.
                    if (mConnection.LLBrace_WP_x == value)
                        return;
                    mConnection.LLBrace_WP_x = value;
                    // Follows the model write, as in every setter of both zones.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///64 -  Work point displacement X - Braces
            /// </summary>
            [PropertyVisible(64)]
            public bool IsVisibleLLBrace_WP_x => mConnection.IsActive(64);

            #endregion

            #region Quantity LLBrace_WP_y

            /// <summary>
            ///   65 - Work point displacement Y - Braces
            /// </summary>
            [Property(65, nameof(ASStrings.LABEL_SER_0000016F), typeof(ASStrings), OrderIndex = 9, Html = "BraceDisplAS",
                IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_WP_y
            {
                // The Y counterpart, OrderIndex 9, with the same "0 mm" specification.
                get { return mConnection.LLBrace_WP_y; }
                set
                {
                    // Same equality guard as the X field.
                    if (mConnection.LLBrace_WP_y == value)
                        return;
                    mConnection.LLBrace_WP_y = value;
                    // Notification comes after the write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   65 - Work point displacement Y - Braces
            /// </summary>
            [PropertyVisible(65)]
            public bool IsVisibleLLBrace_WP_y => mConnection.IsActive(65);

            #endregion

            #region Quantity LLBrace_GussetPlate_Le

            /// <summary>
            ///   66 - Brace - Gusset to Brace - G-L-E
            /// </summary>
            [Property(66, nameof(ASStrings.LABEL_SER_00000170), typeof(ASStrings), OrderIndex = 10, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_Le
            {
                // The G-L-E length for this brace, specification "25 mm", first of IDs 66 to 68.
                get { return mConnection.LLBrace_GussetPlate_Le; }
                set
                {
                    // Equal lengths skip the write.
                    if (mConnection.LLBrace_GussetPlate_Le == value)
                        return;
                    mConnection.LLBrace_GussetPlate_Le = value;
                    // Listeners see the updated length.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   66 - Brace - Gusset to Brace - G-L-E
            /// </summary>
            [PropertyVisible(66)]
            public bool IsVisibleLLBrace_GussetPlate_Le => mConnection.IsActive(66);

            #endregion

            #region Quantity LLBrace_GussetPlate_LeS

            /// <summary>
            ///   67 - Beam web plate or Splice plate to Brace - S-L-E
            /// </summary>
            [Property(67, nameof(ASStrings.LABEL_SER_00000171), typeof(ASStrings), OrderIndex = 11, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeS
            {
                // The S-L-E length, specification "50 mm", OrderIndex 11.
                get { return mConnection.LLBrace_GussetPlate_LeS; }
                set
                {
                    // Returns early when the model already holds this value.
                    if (mConnection.LLBrace_GussetPlate_LeS == value)
                        return;
                    mConnection.LLBrace_GussetPlate_LeS = value;
                    // Raised only after a change.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   67 - Beam web plate or Splice plate to Brace - S-L-E
            /// </summary>
            [PropertyVisible(67)]
            public bool IsVisibleLLBrace_GussetPlate_LeS => mConnection.IsActive(67);

            #endregion

            #region Quantity LLBrace_GussetPlate_LeI

            /// <summary>
            ///   68 - Beam flange plate or Gusset web to Brace - I-L-E
            /// </summary>
            [Property(68, nameof(ASStrings.LABEL_SER_00000172), typeof(ASStrings), OrderIndex = 12, Html = "GussetLAS",
                IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeI
            {
                // The I-L-E length, OrderIndex 12, the last index in the group range 8 to 12 and
                // the last ID, 68, listed in IsAnyDataActive.
                get { return mConnection.LLBrace_GussetPlate_LeI; }
                set
                {
                    // Same compare-before-write as every other setter.
                    if (mConnection.LLBrace_GussetPlate_LeI == value)
                        return;
                    mConnection.LLBrace_GussetPlate_LeI = value;
                    // Notifies after the final field is updated.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            ///   68 -  Beam flange plate or Gusset web to Brace - I-L-E
            /// </summary>
            [PropertyVisible(68)]
            public bool IsVisibleLLBrace_GussetPlate_LeI => mConnection.IsActive(68);

            #endregion

            #endregion
        }

        #endregion

        #region ====================================     RegionZone 8     ====================================

        [PropertyGroup(nameof(ASStrings.LABEL_SER_00000050), typeof(ASStrings), 0, 7)]
        [PropertyGroup(nameof(ASStrings.LABEL_SER_000001A2), typeof(ASStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            #region ------------  Data Source ------------

            /// <summary>
            /// The same pair of data sources as in zone 7: the model for this zone.
            /// </summary>
            private readonly IGPlateCBB mConnection;  // Data Source from Model
            /// <summary>
            /// The connection database, the counterpart of zone 7's mDatabase.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;   // Data Source from Database

            #region -------------  CreateArticle ------------
            /// <summary>
            /// Section factory for the LR brace, the counterpart of zone 7's
            /// mArticleFactoryLLBrace_Section. It is not readonly, so it can be assigned after the
            /// field declaration.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
             mArticleFactoryLRBrace_Section;
            #endregion

            #region -------------  CreateArticle ------------
            /// <summary>
            /// Material factory for the LR brace, the counterpart of zone 7's
            /// mArticleFactoryLLBrace_Material.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>
            mArticleFactoryLRBrace_Material;
            #endregion
            #endregion
        }

        #endregion
    }
}
