/*
 * Two nested zone view models expose the fields of one brace branch each of an IGussetPlateTGB
 * connection to a property editor: Zone5 covers the UBranch members and Zone6 the ULBranch
 * members. Each zone keeps the connection and database passed to its constructor, and every
 * property reads and writes straight through to the connection, with no copy held in the zone.
 * Integer identifiers in the attributes tie each property to its IsVisible flag, to its article or
 * dropdown source, and to the connection's IsActive check. IsAnyDataActive scans a fixed list of
 * those identifiers so a zone can report whether any of its fields applies. Section and material
 * lists come from factories built once in the constructor, which filter the database by section
 * shape and by steel material type.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace ENConnectionDesignVM.Connections
 {
    public partial class GussetPlateTGB_VM : IConnectionViewModel
     {
        #region Nested Types : VM Zones

        private partial class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
         {
            #region Constructors

            /// <summary>
            /// Connection and database are stored before the factories are built because the filter
            /// lambdas capture this and read this.mDatabase every time they run, not a value taken
            /// here.
            /// </summary>
            public GussetPlateTGB_VM_Zone5(IGussetPlateTGB Connection, IConnectionDatabase Database) : base()
             {
                this.mConnection = Connection;
                this.mDatabase = Database;

                this.mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>
                    (this.mDatabase.Sections, (Item) => (this.mDatabase.Sections[Item].Shape == SectionShapes.I_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == SectionShapes.I_Unsymmetrical || this.mDatabase.Sections[Item].Shape == SectionShapes.C || this.mDatabase.Sections[Item].Shape == SectionShapes.RolledU || this.mDatabase.Sections[Item].Shape == SectionShapes.L || this.mDatabase.Sections[Item].Shape == SectionShapes.LU || this.mDatabase.Sections[Item].Shape == SectionShapes.TU || this.mDatabase.Sections[Item].Shape == SectionShapes.T || this.mDatabase.Sections[Item].Shape == SectionShapes.Z));

                // The material predicate is true only when the entry's MaterialType is Steel, so
                // no other material type passes this filter.
                this.mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                    (this.mDatabase.Materials, (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }
           
            #endregion

            #region Overrides

            /// <summary>
            /// Returns true at the first identifier for which the connection reports IsActive, and
            /// false only after all eleven, 59 through 69, are inactive; these match the Property
            /// identifiers below, so a property added with a new identifier must also be listed
            /// here for the zone to count it.
            /// </summary>
            public override bool IsAnyDataActive()
             {
                // A new array is built on each call; the order only decides which active
                // identifier ends the loop first.
                foreach (var Identifier in new int[] { 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69})
                 {
                    if (this.mConnection.IsActive(Identifier))
                     {
                        return true;
                     }
                 }
                return false;
             }

            #endregion

            #region FrameworkVM : Articles

            /// <summary>
            /// The shared identifier 59 pairs this article source with the UBranch_Section property
            /// declared below.
            /// </summary>
            [PropertyArticleItemsValues(59, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
             {
                // A null Criteria means no filtering criteria, so the whole filtered section
                // collection is returned.
                if (Criteria == null)
                 {
                    return this.mArticleFactoryUBranch_Section.CreateCollection();
                 }
                else if (Criteria.Length <= 1)
                 {
                    // A single criterion is forwarded to the one-argument overload of
                    // CreateCollection.
                    return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
                 }
                else
                 {
                    // With two or more entries only the first two are passed on, and any further
                    // entries are ignored.
                    return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                 }
             }

            #endregion
                

            #region FrameworkVM : Property Editor

            #region Connections

            //##Branch###

            [Property(59, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string UBranch_Section
             {
                // The getter reads the connection each time, so the editor always shows the
                // connection's current value.
                get { return this.mConnection.UBranch_Section; }
                set
                 {
                    // Returning early on an equal value skips the write and the change
                    // notification; string == compares by ordinal value, so a change of letter
                    // case counts as a new value.
                    if (this.mConnection.UBranch_Section == value) { return; }
                    this.mConnection.UBranch_Section = value;
                    // Notification follows the write, so getters reread by the editor already see
                    // the new value.
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Visibility is computed on every read from IsActive(59), so it follows the
            /// connection's current state rather than a stored flag.
            /// </summary>
            [PropertyVisible(59)]
            public bool IsVisibleUBranch_Section { get { return this.mConnection.IsActive(59); } }


            /// <summary>
            /// Identifier 60 links this material article source to UBranch_Material; the Criteria
            /// branches work as in the section method above.
            /// </summary>
            [PropertyArticleItemsValues(60, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
            {
                // Null Criteria returns the full steel-only collection.
                if (Criteria == null)
                {
                    return this.mArticleFactoryUBranch_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // One entry filters by that single criterion.
                    return this.mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only Criteria[0] and Criteria[1] are used when more entries are supplied.
                    return this.mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// OrderIndex 1 places the material directly after the section, which uses OrderIndex
            /// 0.
            /// </summary>
            [Property(60, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string UBranch_Material
             {
                // Reads the material name from the connection on each access.
                get { return this.mConnection.UBranch_Material; }
                set
                 {
                    // Same guard as the section setter: an ordinal-equal string leaves the
                    // connection untouched and raises no notification.
                    if (this.mConnection.UBranch_Material == value) { return; }
                    this.mConnection.UBranch_Material = value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Shown only while the connection reports identifier 60 as active.
            /// </summary>
            [PropertyVisible(60)]
            public bool IsVisibleUBranch_Material { get { return this.mConnection.IsActive(60); } }

            /// <summary>
            /// The slope angle is a plain double, unlike the gusset measurements below, which are
            /// Quantity values.
            /// </summary>
            [Property(61, "LABEL_JOA_0000000F", typeof(ENStrings), OrderIndex = 2, Html= "SlopeAngleBraces", IsLeading = true)]
            public double UBranch_SlopeAngle
             {
                get { return this.mConnection.UBranch_SlopeAngle; }
                set
                 {
                    // The double comparison is exact, so a value that differs only by rounding
                    // still counts as a change and triggers a notification.
                    if (this.mConnection.UBranch_SlopeAngle == value) { return; }
                    this.mConnection.UBranch_SlopeAngle = value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Visibility follows IsActive(61).
            /// </summary>
            [PropertyVisible(61)]
            public bool IsVisibleUBranch_SlopeAngle { get { return this.mConnection.IsActive(61); } }

            /// <summary>
            /// The editor sees the rotation as an int whose value is the underlying number of the
            /// BraceRotationAngle enum.
            /// </summary>
            [Property(62, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int UBranch_Rotation
             {
                // Convert.ToInt32 on the enum value yields its underlying integer, which matches
                // the keys offered in UBranch_RotationList.
                get { return Convert.ToInt32(this.mConnection.UBranch_Rotation); }
                set
                 {
                    // The stored enum is cast to int so the comparison uses the same integer form
                    // the editor passes in.
                    if ((int)this.mConnection.UBranch_Rotation == value) { return; }
                    // The cast back to BraceRotationAngle does no range check of its own; the
                    // dropdown below offers five keys.
                    this.mConnection.UBranch_Rotation = (BraceRotationAngle)value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Identifier 62 makes this list the source of choices for UBranch_Rotation.
            /// </summary>
            [PropertyValues(62)]
            public DisplayedKeyValuePair<int>[] UBranch_RotationList
             {
                // Five options are built on each read: Angle0, Angle_30_degree, Angle45,
                // Angle_60_degree and Angle90, each keyed by its enum integer and labelled with an
                // ENStrings text.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, ENStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle_30_degree, ENStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle45, ENStrings.DROPDOWN_SER_00000002), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle_60_degree, ENStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, ENStrings.DROPDOWN_SER_00000004) }; }
             }
            /// <summary>
            /// Visibility follows IsActive(62).
            /// </summary>
            [PropertyVisible(62)]
            public bool IsVisibleUBranch_Rotation { get { return this.mConnection.IsActive(62); } }


            /// <summary>
            /// OSL is a bool flag passed straight to the connection.
            /// </summary>
            [Property(63, "LABEL_JOA_00000011", typeof(ENStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool UBranch_OSL
             {
                get { return this.mConnection.UBranch_OSL; }
                set
                 {
                    // Equal values return early, so toggling to the same state raises no
                    // notification.
                    if (this.mConnection.UBranch_OSL == value) { return; }
                    this.mConnection.UBranch_OSL = value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Visibility follows IsActive(63).
            /// </summary>
            [PropertyVisible(63)]
            public bool IsVisibleUBranch_OSL { get { return this.mConnection.IsActive(63); } }


            /// <summary>
            /// LSOG is a second bool flag with the same read-through and guarded write pattern.
            /// </summary>
            [Property(64, "LABEL_JOA_00000012", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool UBranch_LSOG
             {
                get { return this.mConnection.UBranch_LSOG; }
                set
                 {
                    // The write and the notification happen only when the flag actually changes.
                    if (this.mConnection.UBranch_LSOG == value) { return; }
                    this.mConnection.UBranch_LSOG = value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Visibility follows IsActive(64).
            /// </summary>
            [PropertyVisible(64)]
            public bool IsVisibleUBranch_LSOG { get { return this.mConnection.IsActive(64); } }

            /// <summary>
            /// Unlike the other properties here, this attribute sets no Html value.
            /// </summary>
            [Property(65, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
            public bool UBranch_Invert
            {
                get { return this.mConnection.UBranch_Invert; }
                set
                {
                    // Same equality guard as the other bool flags.
                    if (this.mConnection.UBranch_Invert == value) { return; }
                    this.mConnection.UBranch_Invert = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(65), the last identifier of the branch member fields.
            /// </summary>
            [PropertyVisible(65)]
            public bool IsVisibleUBranch_Invert { get { return this.mConnection.IsActive(65); } }

            //###Gusset Plate Data###

            [Property(66, "LABEL_JOA_00000013", typeof(ENStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity UBranch_OffsetWP
             {
                // The gusset measurements are Quantity values read from the connection; the
                // missing this. prefix still refers to the same field.
                get { return mConnection.UBranch_OffsetWP; }
                set
                 {
                    // The comparison uses Quantity's equality operator before the value is
                    // written.
                    if (mConnection.UBranch_OffsetWP == value) { return; }
                    mConnection.UBranch_OffsetWP = value;
                    this.NotifyPropertiesChanged();
                 }
             }
            /// <summary>
            /// Visibility follows IsActive(66).
            /// </summary>
            [PropertyVisible(66)]
            public bool IsVisibleUBranch_OffsetWP { get { return this.mConnection.IsActive(66); } }

            /// <summary>
            /// OrderIndex 8 follows the offset at 7, continuing the gusset block.
            /// </summary>
            [Property(67, "LABEL_JOA_00000014", typeof(ENStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UBranch_GussetPlate_Le
            {
                // Reads the gusset length from the connection on each access.
                get { return mConnection.UBranch_GussetPlate_Le; }
                set
                {
                    // An equal Quantity returns early with no write and no notification.
                    if (mConnection.UBranch_GussetPlate_Le == value) { return; }
                    mConnection.UBranch_GussetPlate_Le = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(67).
            /// </summary>
            [PropertyVisible(67)]
            public bool IsVisibleUBranch_GussetPlate_Le { get { return this.mConnection.IsActive(67); } }

            /// <summary>
            /// Identifier 68 and OrderIndex 9 place this measurement after the gusset length.
            /// </summary>
            [Property(68, "LABEL_JOA_00000015", typeof(ENStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity UBranch_GussetPlate_LeS
            {
                get { return mConnection.UBranch_GussetPlate_LeS; }
                set
                {
                    // Guarded write, as in the other Quantity properties.
                    if (mConnection.UBranch_GussetPlate_LeS == value) { return; }
                    mConnection.UBranch_GussetPlate_LeS = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(68).
            /// </summary>
            [PropertyVisible(68)]
            public bool IsVisibleUBranch_GussetPlate_LeS { get { return this.mConnection.IsActive(68); } }


            /// <summary>
            /// Identifier 69 is the last one in Zone5's IsAnyDataActive list.
            /// </summary>
            [Property(69, "LABEL_JOA_00000016", typeof(ENStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity UBranch_GussetPlate_LeI
            {
                get { return mConnection.UBranch_GussetPlate_LeI; }
                set
                {
                    // Guarded write, as in the other Quantity properties.
                    if (mConnection.UBranch_GussetPlate_LeI == value) { return; }
                    mConnection.UBranch_GussetPlate_LeI = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(69).
            /// </summary>
            [PropertyVisible(69)]
            public bool IsVisibleUBranch_GussetPlate_LeI { get { return this.mConnection.IsActive(69); } }

            #endregion

            #endregion
         }


        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)]//Branch member
        [PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 10)]//Gusset

        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
         {
            #region Private Fields

            /// <summary>
            /// Both references are readonly and are set only in the constructor, so the zone stays
            /// bound to one connection and one database for its whole lifetime.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The factories are assigned only in the constructor and keep the filters built there.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Material;

            #endregion

            #region Constructors

            /// <summary>
            /// Stores the connection and database before building the factories, because the filter
            /// lambdas read this.mDatabase each time they run.
            /// </summary>
            public GussetPlateTGB_VM_Zone6(IGussetPlateTGB Connection, IConnectionDatabase Database) : base()
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // Same nine-shape section predicate as Zone5, applied to the second brace branch.
                this.mArticleFactoryULBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>
                    (this.mDatabase.Sections, (Item) => (this.mDatabase.Sections[Item].Shape == SectionShapes.I_SYMMETRICAL || this.mDatabase.Sections[Item].Shape == SectionShapes.I_Unsymmetrical || this.mDatabase.Sections[Item].Shape == SectionShapes.C || this.mDatabase.Sections[Item].Shape == SectionShapes.RolledU || this.mDatabase.Sections[Item].Shape == SectionShapes.L || this.mDatabase.Sections[Item].Shape == SectionShapes.LU || this.mDatabase.Sections[Item].Shape == SectionShapes.TU || this.mDatabase.Sections[Item].Shape == SectionShapes.T || this.mDatabase.Sections[Item].Shape == SectionShapes.Z));

                // Only Steel materials pass this predicate.
                this.mArticleFactoryULBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                    (this.mDatabase.Materials, (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            #endregion

            #region Overrides

            /// <summary>
            /// Reports activity for identifiers 70 through 80, returning at the first one the
            /// connection marks active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list runs to 80, while the properties declared in this zone use identifiers
                // 70 to 78.
                foreach (var Identifier in new int[] { 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80})
                {
                    if (this.mConnection.IsActive(Identifier))
                    {
                        return true;
                    }
                }
                return false;
            }

            #endregion

            #region FrameworkVM : Articles

            /// <summary>
            /// Identifier 70 pairs this section source with ULBranch_Section.
            /// </summary>
            [PropertyArticleItemsValues(70, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria returns the whole filtered collection.
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBranch_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single entry uses the one-criterion overload.
                    return this.mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Extra entries beyond the second are ignored.
                    return this.mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Identifier 71 pairs this material source with ULBranch_Material.
            /// </summary>
            [PropertyArticleItemsValues(71, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    // A null Criteria returns every steel material the factory yields.
                    return this.mArticleFactoryULBranch_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single entry is passed on as the only criterion.
                    return this.mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are used.
                    return this.mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #endregion

            #region FrameworkVM : Property Editor

            #region Connections

            //### Second Brace ###

            [Property(70, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBranch_Section
            {
                // Reads the section of the second branch from the connection on each access.
                get { return this.mConnection.ULBranch_Section; }
                set
                {
                    // An ordinal-equal string skips both the write and the notification.
                    if (this.mConnection.ULBranch_Section == value) { return; }
                    this.mConnection.ULBranch_Section = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(70).
            /// </summary>
            [PropertyVisible(70)]
            public bool IsVisibleULBranch_Section { get { return this.mConnection.IsActive(70); } }


            [Property(71, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string ULBranch_Material
            {
                // Reads the material name on each access.
                get { return this.mConnection.ULBranch_Material; }
                set
                {
                    // Same guard as the section setter.
                    if (this.mConnection.ULBranch_Material == value) { return; }
                    this.mConnection.ULBranch_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(71).
            /// </summary>
            [PropertyVisible(71)]
            public bool IsVisibleULBranch_Material { get { return this.mConnection.IsActive(71); } }

            [Property(72, "LABEL_JOA_0000000F", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBranch_SlopeAngle
            {
                // The slope angle is a double, compared exactly in the setter.
                get { return this.mConnection.ULBranch_SlopeAngle; }
                set
                {
                    // Any difference at all, including a rounding difference, counts as a change.
                    if (this.mConnection.ULBranch_SlopeAngle == value) { return; }
                    this.mConnection.ULBranch_SlopeAngle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(72).
            /// </summary>
            [PropertyVisible(72)]
            public bool IsVisibleULBranch_SlopeAngle { get { return this.mConnection.IsActive(72); } }

            [Property(73, "LABEL_JOA_00000010", typeof(ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBranch_Rotation
            {
                // The enum's underlying integer is what the editor sees and what
                // ULBranch_RotationList uses as keys.
                get { return Convert.ToInt32(this.mConnection.ULBranch_Rotation); }
                set
                {
                    // Compares in integer form so the value passed by the editor matches without a
                    // conversion.
                    if ((int)this.mConnection.ULBranch_Rotation == value) { return; }
                    // The cast back to BraceRotationAngle does no range check of its own.
                    this.mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Identifier 73 makes this list the dropdown source for ULBranch_Rotation.
            /// </summary>
            [PropertyValues(73)]
            public DisplayedKeyValuePair<int>[] ULBranch_RotationList
            {
                // The same five angles and labels as Zone5's list, rebuilt on every read.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, ENStrings.DROPDOWN_JOA_00000001), 
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle_30_degree, ENStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle45, ENStrings.DROPDOWN_SER_00000002), 
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle_60_degree, ENStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, ENStrings.DROPDOWN_SER_00000004) }; }
            }
            /// <summary>
            /// Visibility follows IsActive(73).
            /// </summary>
            [PropertyVisible(73)]
            public bool IsVisibleULBranch_Rotation { get { return this.mConnection.IsActive(73); } }


            [Property(74, "LABEL_JOA_00000011", typeof(ENStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool ULBranch_OSL
            {
                // Bool flag read straight from the connection.
                get { return this.mConnection.ULBranch_OSL; }
                set
                {
                    // An unchanged flag returns before the write.
                    if (this.mConnection.ULBranch_OSL == value) { return; }
                    this.mConnection.ULBranch_OSL = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(74).
            /// </summary>
            [PropertyVisible(74)]
            public bool IsVisibleULBranch_OSL { get { return this.mConnection.IsActive(74); } }


            [Property(75, "LABEL_JOA_00000012", typeof(ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool ULBranch_LSOG
            {
                // Second bool flag of this branch, with the same pattern.
                get { return this.mConnection.ULBranch_LSOG; }
                set
                {
                    // The write and notification happen only on an actual change.
                    if (this.mConnection.ULBranch_LSOG == value) { return; }
                    this.mConnection.ULBranch_LSOG = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(75).
            /// </summary>
            [PropertyVisible(75)]
            public bool IsVisibleULBranch_LSOG { get { return this.mConnection.IsActive(75); } }

            [Property(76, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 6, IsLeading = true)]
            public bool ULBranch_Invert
            {
                // This property sets no Html value in its attribute.
                get { return this.mConnection.ULBranch_Invert; }
                set
                {
                    // Same equality guard as the other flags.
                    if (this.mConnection.ULBranch_Invert == value) { return; }
                    this.mConnection.ULBranch_Invert = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(76).
            /// </summary>
            [PropertyVisible(76)]
            public bool IsVisibleULBranch_Invert { get { return this.mConnection.IsActive(76); } }

            //###Gusset Plate Data###

            [Property(77, "LABEL_JOA_00000013", typeof(ENStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_OffsetWP
            {
                // Gusset offset for the second branch, read as a Quantity from the connection.
                get { return mConnection.ULBranch_OffsetWP; }
                set
                {
                    // Quantity's equality operator decides whether the write and notification
                    // happen.
                    if (mConnection.ULBranch_OffsetWP == value) { return; }
                    mConnection.ULBranch_OffsetWP = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(77).
            /// </summary>
            [PropertyVisible(77)]
            public bool IsVisibleULBranch_OffsetWP { get { return this.mConnection.IsActive(77); } }

            /// <summary>
            /// OrderIndex 8 places this length last among this zone's gusset fields.
            /// </summary>
            [Property(78, "LABEL_JOA_00000014", typeof(ENStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_GussetPlate_Le
            {
                // Reads the gusset length on each access.
                get { return mConnection.ULBranch_GussetPlate_Le; }
                set
                {
                    // An equal value returns early.
                    if (mConnection.ULBranch_GussetPlate_Le == value) { return; }
                    mConnection.ULBranch_GussetPlate_Le = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows IsActive(78), the highest identifier bound to a property in this
            /// zone.
            /// </summary>
            [PropertyVisible(78)]
            public bool IsVisibleULBranch_GussetPlate_Le { get { return this.mConnection.IsActive(78); } }

            #endregion

            #endregion
        }

        #endregion
     }
 }
