/*
 * Lets a property editor read and change one IGPlateCBB connection through several nested zone
 * view models. Each zone holds references to the same connection and database and forwards every
 * getter and setter to the connection. Each property carries an integer ID, and an IsVisible
 * getter with the same ID asks the connection whether that ID is active. A zone's IsAnyDataActive
 * is true as soon as any of its listed IDs is active. Setters write only when the value changes
 * and then raise a notification so dependent values are read again. Section and material pick
 * lists come from article factories that the constructors build with filter predicates over the
 * database lists.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using GBConnectionDesign.LanguageStrings;
using General.ControlsBuilder;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 1
        private partial class GPlateCBB_VM_Zone1 : RegionZoneViewModel
        {
            #region "Constructors and Destructors"
            /// <summary>
            /// Only references are stored, so every getter below reads the live connection state
            /// and every setter writes straight into it.
            /// </summary>
            public GPlateCBB_VM_Zone1(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs must stay equal to the Property IDs declared below, 10 through 16. If
                // an id is added below but not here, the zone can be hidden while that property is
                // active.
                int[] Ids = new int[] {10,11,12,13,14,15,16                    
                };
                // Stops at the first active ID. With ID 10 active, the loop returns true after one
                // IsActive call; it reaches the false at the end only when all seven IDs are
                // inactive.
                foreach (int Id in Ids)
                {
                    if (mConnection.IsActive(Id))
                        return true;
                }
                return false;
            }

            #region HasRightBeam
            /// <summary>
            /// ID 10 links this property to IsVisibleHasRightBeam through PropertyVisible(10). The
            /// OrderIndex values run from 0 to 6 across this zone, one per property.
            /// </summary>
            [Property(10, "LABEL_RCL_00000138", typeof(GBStrings), OrderIndex = 0, Html = "Members", IsLeading = true)]
            public bool HasRightBeam
            {
                get
                {
                    return mConnection.HasRightBeam;
                }

                set
                {
                    // Returning early on an unchanged value avoids both a write to the connection
                    // and a notification round that would make every bound property be read again.
                    if (mConnection.HasRightBeam == value)
                        return;
                    mConnection.HasRightBeam = value;
                    // The notification covers several properties, not just this one. Changing
                    // which members are present can switch other IDs' IsActive state, so their
                    // visibility must be re-read.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The PropertyVisible(10) attribute links this getter to property 10 by ID. The getter
            /// asks the connection each time instead of keeping its own flag, so visibility follows
            /// whatever the connection reports for ID 10.
            /// </summary>
            [PropertyVisible(10)]
            public bool IsVisibleHasRightBeam
            {
                get { return mConnection.IsActive(10); }
            }
            #endregion
            #region HasLeftBeam
            /// <summary>
            /// Same pattern as HasRightBeam, with ID 11. The notification after the write matters
            /// for the same reason given there.
            /// </summary>
            [Property(11, "LABEL_RCL_00000137", typeof(GBStrings), OrderIndex = 1, Html = "Members", IsLeading = true)]
            public bool HasLeftBeam
            {
                get
                {
                    return mConnection.HasLeftBeam;
                }

                set
                {
                    if (mConnection.HasLeftBeam == value)
                        return;
                    mConnection.HasLeftBeam = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(11)]
            public bool IsVisibleHasLeftBeam
            {
                get { return mConnection.IsActive(11); }
            }
            #endregion
            #region HasURBrace
            /// <summary>
            /// IDs 12 to 15 are the four brace flags. They follow the two beam flags with
            /// OrderIndex 2 to 5 and use the same guard-then-notify setter.
            /// </summary>
            [Property(12, "LABEL_RCL_000001E4", typeof(GBStrings), OrderIndex = 2, Html = "Members", IsLeading = true)]
            public bool HasURBrace
            {
                get
                {
                    return mConnection.HasURBrace;
                }

                set
                {
                    if (mConnection.HasURBrace == value)
                        return;
                    mConnection.HasURBrace = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(12)]
            public bool IsVisibleHasURBrace
            {
                get { return mConnection.IsActive(12); }
            }
            #endregion
            #region HasULBrace
            [Property(13, "LABEL_RCL_000001E5", typeof(GBStrings), OrderIndex = 3, Html = "Members", IsLeading = true)]
            public bool HasULBrace
            {
                get
                {
                    return mConnection.HasULBrace;
                }

                set
                {
                    if (mConnection.HasULBrace == value)
                        return;
                    mConnection.HasULBrace = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(13)]
            public bool IsVisibleHasULBrace
            {
                get { return mConnection.IsActive(13); }
            }
            #endregion
            #region HasLLBrace
            [Property(14, "LABEL_RCL_000001E6", typeof(GBStrings), OrderIndex = 4, Html = "Members", IsLeading = true)]
            public bool HasLLBrace
            {
                get
                {
                    return mConnection.HasLLBrace;
                }

                set
                {
                    if (mConnection.HasLLBrace == value)
                        return;
                    mConnection.HasLLBrace = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(14)]
            public bool IsVisibleHasLLBrace
            {
                get { return mConnection.IsActive(14); }
            }
            #endregion
            #region HasLRBrace
            [Property(15, "LABEL_RCL_000001E7", typeof(GBStrings), OrderIndex = 5, Html = "Members", IsLeading = true)]
            public bool HasLRBrace
            {
                get
                {
                    return mConnection.HasLRBrace;
                }

                set
                {
                    if (mConnection.HasLRBrace == value)
                        return;
                    mConnection.HasLRBrace = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleHasLRBrace
            {
                get { return mConnection.IsActive(15); }
            }
            #endregion
            #region AlignBeams
            /// <summary>
            /// AlignBeams differs from the six member flags in its Html value and in IsLeading
            /// being false, but ID 16 is still part of this zone's IsAnyDataActive list.
            /// </summary>
            [Property(16, "LABEL_RCL_000001E8", typeof(GBStrings), OrderIndex = 6, Html = "AlignBeams", IsLeading = false)]
            public bool AlignBeams
            {
                get
                {
                    return mConnection.AlignBeams;
                }

                set
                {
                    if (mConnection.AlignBeams == value)
                        return;
                    mConnection.AlignBeams = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// If ID 16 is inactive while IDs 10 to 15 are also inactive, this zone's
            /// IsAnyDataActive returns false.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleAlignBeams
            {
                get { return mConnection.IsActive(16); }
            }
            #endregion

        }
        #endregion

        #region Zone 2
        /// <summary>
        /// The numbers 0 and 4 line up with OrderIndex 0 to 4 of the five properties in this zone,
        /// so all five fall under one label.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)]
        private class GPlateCBB_VM_Zone2 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Assigned once in the constructor and never reassigned. Every property and the
            /// factory predicates therefore work against the same connection and database for the
            /// zone's lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region "Constructors and Destructors"
            /// <summary>
            /// mDatabase must be assigned before the factories are built, because the factory
            /// source lists are read from it right away and the predicates read it later.
            /// </summary>
            public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryColumn_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.I_Bend);
                // Only materials whose MaterialType equals 0 are offered. The beam material
                // factories in Zones 3 and 4 use the same test.
                mArticleFactoryColumn_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == 0);
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs 17 to 21 in this zone. The zone counts as
                // active as long as any one of them is active.
                int[] Ids = new int[] {17,18,19,20,21                    
                };
                // Short-circuits on the first active ID. For example, with only 21 active,
                // IsActive is called five times and the result is true.
                foreach (int Id in Ids)
                {
                    if (mConnection.IsActive(Id))
                        return true;
                }
                return false;
            }

            #region "Column_Profile"

            /// <summary>
            /// Built once in the constructor and reused on every call of
            /// Column_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumn_Section;

            /// <summary>
            /// Supplies the item list for property 17, Column_Section, through the shared ID. The
            /// returned pairs come from the section factory's filtered list.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {

                // A null criteria array means no filter values, so the whole filtered collection
                // is created.
                if (Criteria == null)
                    return mArticleFactoryColumn_Section.CreateCollection();

                // With one criterion, only the first entry is passed on. For example, an array
                // holding x results in CreateCollection(x).
                if (Criteria.Length <= 1)
                    return mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);

                // Two or more criteria pass only the first two entries, so any further entries are
                // ignored.
                return mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);

            }
            #endregion

            #region "Column_Material"

            /// <summary>
            /// Feeds the material list for property 18. Like the section factory, it is created
            /// once in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;

#endregion

            /// <summary>
            /// Handles null, one-element and longer criteria arrays the same way as
            /// Column_SectionArticleContent, but uses the material factory for property 18.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {

                if (Criteria == null)
                    return mArticleFactoryColumn_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);

            }
            #region Column_Section
            /// <summary>
            /// The setter does not check the string against the section list; it only compares it
            /// with the current value before storing it.
            /// </summary>
            [Property(17, "LABEL_RCL_000001E9", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string Column_Section
            {
                get
                {
                    return mConnection.Column_Section;
                }

                set
                {
                    if (mConnection.Column_Section == value)
                        return;
                    mConnection.Column_Section = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleColumn_Section
            {
                get { return mConnection.IsActive(17); }
            }
            #endregion
            #region Column_Material
            [Property(18, "LABEL_RCL_000001EA", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string Column_Material
            {
                get
                {
                    return mConnection.Column_Material;
                }

                set
                {
                    if (mConnection.Column_Material == value)
                        return;
                    mConnection.Column_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleColumn_Material
            {
                get { return mConnection.IsActive(18); }
            }
            #endregion

            #region ColumnOrientation
            /// <summary>
            /// The SupportOrientation value is exposed as an int so it can match the int keys of
            /// ColumnOrientationList.
            /// </summary>
            [Property(19, "LABEL_RCL_00000184", typeof(GBStrings), OrderIndex = 2, Html = "WebPos", IsLeading = true)]
            public int ColumnOrientation
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is the same
                    // value the list below builds with an int cast.
                    return Convert.ToInt32(mConnection.ColumnOrientation);
                }
                set
                {
                    // Comparing as ints lets an unchanged selection return early without casting
                    // back to the enum.
                    if ((int)mConnection.ColumnOrientation == value)
                        return;
                    // A C# enum cast accepts any int, so the value stored is exactly the key the
                    // editor passes in.
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two choices for property 19, Web and Flanges, keyed by their enum values. A
            /// new array is built on every read.
            /// </summary>
            [PropertyValues(19)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)SupportOrientation.Web, GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>((int)SupportOrientation.Flanges, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleColumnOrientation
            {
                get { return mConnection.IsActive(19); }
            }
            #endregion
            #region SupportingMemberFlangePosition
            /// <summary>
            /// Uses the BuiltUpIFlangePosition enum with the same int round trip as
            /// ColumnOrientation: read through Convert.ToInt32, compared as an int, and cast back
            /// on write.
            /// </summary>
            [Property(20, "LABEL_RCL_000001EB", typeof(GBStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
                }

                set
                {
                    if ((int)mConnection.SupportingMemberFlangePosition == value)
                        return;
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These keys must equal the values the getter produces through Convert.ToInt32 so that
            /// the current selection matches one of the two items.
            /// </summary>
            [PropertyValues(20)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // The keys are the BottomFlange and TopFlange enum values as ints. The beam flange
                    // lists repeat this pair, so all positions share one set of choices.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.BottomFlange, GBStrings.DROPDOWN_RCL_00000087),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.TopFlange, GBStrings.DROPDOWN_RCL_00000088)
                    };
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get { return mConnection.IsActive(20); }
            }
            #endregion   
            #region IsColumnEnd
            /// <summary>
            /// A plain bool flag with ID 21, the last ID in this zone's IsAnyDataActive list.
            /// </summary>
            [Property(21, "LABEL_RCL_00000056", typeof(GBStrings), OrderIndex = 4, Html = "columnEnd", IsLeading = true)]
            public bool IsColumnEnd
            {
                get
                {
                    return mConnection.IsColumnEnd;
                }

                set
                {
                    if (mConnection.IsColumnEnd == value)
                        return;
                    mConnection.IsColumnEnd = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleIsColumnEnd
            {
                get { return mConnection.IsActive(21); }
            }
            #endregion
        }
        #endregion

        #region Zone 3        
        /// <summary>
        /// Two groups split this zone's seven properties by OrderIndex. Range 0 to 2 covers the
        /// section, material and flange position, and range 3 to 6 covers the four cope quantities.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 2)]
        [PropertyGroup("LABEL_RCL_000000F9", typeof(GBStrings), 3, 6)]
        private class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Set once in the constructor. The factory predicates read mDatabase when they run.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region "Constructors and Destructors"
            /// <summary>
            /// Stores the database before building the right-beam factories, in the same order and
            /// for the same reason as Zone 2.
            /// </summary>
            public GPlateCBB_VM_Zone3(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Beam sections accept only shape I, unlike the column factory, which also allows
                // I_Bend.
                mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                // Uses the same MaterialType 0 test as the column material factory.
                mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == 0);
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs 22 to 28, which are the right-beam
                // section, material, flange position and the four cope sizes.
                int[] Ids = new int[] {22,23,24,25,26,27,28                    
                };
                // The first active ID ends the search. If all of IDs 22 to 28 are inactive, the
                // zone reports false.
                foreach (int Id in Ids)
                {
                    if (mConnection.IsActive(Id))
                        return true;
                }
                return false;
            }
            #region "BeamProfile"

            /// <summary>
            /// Created once per zone instance and shared by every call of
            /// RightBeam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeam_Section;

            /// <summary>
            /// Serves the item list of property 22 with the same criteria handling as the column
            /// methods. Null gives the full filtered list, one element passes the first entry, and
            /// more pass the first two.
            /// </summary>
            [PropertyArticleItemsValues(22, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {

                if (Criteria == null)
                    return mArticleFactoryRightBeam_Section.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);

            }
            #endregion

            #region "BeamMaterial"

            /// <summary>
            /// Backs RightBeam_MaterialArticleContent for property 23.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;

#endregion

            /// <summary>
            /// Material list for property 23. Criteria are handled exactly as in the section method
            /// above.
            /// </summary>
            [PropertyArticleItemsValues(23, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {

                if (Criteria == null)
                    return mArticleFactoryRightBeam_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);

            }

            #region RightBeam_Section
            /// <summary>
            /// OrderIndex 0 to 2 on the section, material and flange position place them in the
            /// first group declared on this zone.
            /// </summary>
            [Property(22, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string RightBeam_Section
            {
                get
                {
                    return mConnection.RightBeam_Section;
                }

                set
                {
                    if (mConnection.RightBeam_Section == value)
                        return;
                    mConnection.RightBeam_Section = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleRightBeam_Section
            {
                get { return mConnection.IsActive(22); }
            }
            #endregion 
            #region RightBeam_Material
            /// <summary>
            /// The string is stored as passed after an equality check, with no lookup against the
            /// material list.
            /// </summary>
            [Property(23, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string RightBeam_Material
            {
                get
                {
                    return mConnection.RightBeam_Material;
                }

                set
                {
                    if (mConnection.RightBeam_Material == value)
                        return;
                    mConnection.RightBeam_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleRightBeam_Material
            {
                get { return mConnection.IsActive(23); }
            }
            #endregion

            #region RightBeamFlangePosition
            /// <summary>
            /// Same BuiltUpIFlangePosition round trip as SupportingMemberFlangePosition: read
            /// through Convert.ToInt32, compared as an int, and cast back to the enum on write.
            /// </summary>
            [Property(24, "LABEL_RCL_00000159", typeof(GBStrings), OrderIndex = 2, Html = "BeamFlangePosition", IsLeading = true)]
            public int RightBeamFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamFlangePosition);
                }

                set
                {
                    if ((int)mConnection.RightBeamFlangePosition == value)
                        return;
                    mConnection.RightBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same two keys as SupportingMemberFlangePositionList. The array is rebuilt on every
            /// read.
            /// </summary>
            [PropertyValues(24)]
            public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.BottomFlange, GBStrings.DROPDOWN_RCL_00000087),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.TopFlange, GBStrings.DROPDOWN_RCL_00000088)
                    };
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleRightBeamFlangePosition
            {
                get { return mConnection.IsActive(24); }
            }
            #endregion

            #region RightBeam_Coped_dc1
            /// <summary>
            /// The four cope quantities, IDs 25 to 28, carry the format "0.00 mm" and fall into the
            /// second group through OrderIndex 3 to 6.
            /// </summary>
            [Property(25, "LABEL_RCL_000001EC", typeof(GBStrings), OrderIndex = 3, Html = "Coped", IsLeading = false), QuantitySpecifications("0.00 mm")]
            public Quantity RightBeam_Coped_dc1
            {
                get
                {
                    return mConnection.RightBeam_Coped_dc1;
                }

                set
                {
                    // The Quantity is compared with == before writing, so only a change reaches
                    // the connection and triggers the notification.
                    if (mConnection.RightBeam_Coped_dc1 == value)
                        return;
                    mConnection.RightBeam_Coped_dc1 = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each cope size is visible only while the connection reports its own ID as active, so
            /// the four can appear independently of each other.
            /// </summary>
            [PropertyVisible(25)]
            public bool IsVisibleRightBeam_Coped_dc1
            {
                get { return mConnection.IsActive(25); }
            }
            #endregion
            #region RightBeam_Coped_ct
            /// <summary>
            /// Same pattern as RightBeam_Coped_dc1, with ID 26 and OrderIndex 4. The dc2 and cb
            /// properties below continue with IDs 27 and 28.
            /// </summary>
            [Property(26, "LABEL_RCL_000001ED", typeof(GBStrings), OrderIndex = 4, Html = "Coped", IsLeading = false), QuantitySpecifications("0.00 mm")]
            public Quantity RightBeam_Coped_ct
            {
                get
                {
                    return mConnection.RightBeam_Coped_ct;
                }

                set
                {
                    if (mConnection.RightBeam_Coped_ct == value)
                        return;
                    mConnection.RightBeam_Coped_ct = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleRightBeam_Coped_ct
            {
                get { return mConnection.IsActive(26); }
            }
            #endregion
            #region RightBeam_Coped_dc2
            [Property(27, "LABEL_RCL_000001EE", typeof(GBStrings), OrderIndex = 5, Html = "Coped", IsLeading = false), QuantitySpecifications("0.00 mm")]
            public Quantity RightBeam_Coped_dc2
            {
                get
                {
                    return mConnection.RightBeam_Coped_dc2;
                }

                set
                {
                    if (mConnection.RightBeam_Coped_dc2 == value)
                        return;
                    mConnection.RightBeam_Coped_dc2 = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleRightBeam_Coped_dc2
            {
                get { return mConnection.IsActive(27); }
            }
            #endregion
            #region RightBeam_Coped_cb
            [Property(28, "LABEL_RCL_000001EF", typeof(GBStrings), OrderIndex = 6, Html = "Coped", IsLeading = false), QuantitySpecifications("0.00 mm")]
            public Quantity RightBeam_Coped_cb
            {
                get
                {
                    return mConnection.RightBeam_Coped_cb;
                }

                set
                {
                    if (mConnection.RightBeam_Coped_cb == value)
                        return;
                    mConnection.RightBeam_Coped_cb = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleRightBeam_Coped_cb
            {
                get { return mConnection.IsActive(28); }
            }
            #endregion


        }
        #endregion

        #region Zone 4        
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 2)]
        [PropertyGroup("LABEL_RCL_000000F9", typeof(GBStrings), 3, 6)]
        private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Zone 4 keeps its own references, separate from Zone 3's, assigned once in its
            /// constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region "Constructors and Destructors"
            /// <summary>
            /// Mirrors Zone 3 for the left beam. The database must be set before the factories are
            /// built because they read it.
            /// </summary>
            public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                // Same MaterialType 0 filter as the other material factories in this class.
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == 0);
            }
            #endregion

            public override bool IsAnyDataActive()
            {
                // These IDs 29 to 35 cover the left-beam properties of this zone, in the same
                // order as Zone 3's 22 to 28.
                int[] Ids = new int[] {29,30,31,32,33,34,35                    
                };
                // Returns true on the first active ID among 29 to 35, or false after checking all
                // seven.
                foreach (int Id in Ids)
                {
                    if (mConnection.IsActive(Id))
                        return true;
                }
                return false;
            }
            #region "BeamProfile"

            /// <summary>
            /// Created once in the constructor and used by LeftBeam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;

            /// <summary>
            /// List for property 29. With criteria a, b and c, the factory receives a and b, and c
            /// is dropped.
            /// </summary>
            [PropertyArticleItemsValues(29, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {

                if (Criteria == null)
                    return mArticleFactoryLeftBeam_Section.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);

            }
            #endregion

            #region "BeamMaterial"

            /// <summary>
            /// Left beam material factory, built in the constructor with the MaterialType 0 filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;


            #endregion
        }
        #endregion


    }

}
