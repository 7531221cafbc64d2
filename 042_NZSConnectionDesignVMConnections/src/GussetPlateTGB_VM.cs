/*
 * Presents a gusset plate connection to a property editor as nested zone view models, each
 * covering one group of input fields. Each zone stores the IGussetPlateTGB and IConnectionDatabase
 * given to its constructor. Every property getter reads straight from the connection, and every
 * setter writes to it and then calls NotifyPropertiesChanged, doing neither when the value is
 * unchanged. A numeric data ID ties each editable property to its PropertyVisible flag, dropdown
 * list or article picker, and both visibility and IsAnyDataActive come from mConnection.IsActive
 * on those IDs. Zone 2 handles the chord on IDs 13 to 16, Zone 3 the UR branch on 17 to 27, and
 * Zone 4 the U branch on 28 to 38.
 */
using System;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using General.Core;
using System.Windows;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace NZSConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{				
		#region Region Zone VM

		// Zone 2
        private partial class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
        {
        	/// <summary>
        	/// Both references are stored before the factories are built, because the filter
        	/// lambdas read mDatabase. The lambdas capture this instance, so they use whatever
        	/// mDatabase holds when they are invoked.
        	/// </summary>
        	public GussetPlateTGB_VM_Zone2(IGussetPlateTGB Connection, IConnectionDatabase Database)
        	{
        		mConnection = Connection;
        		mDatabase = Database;
        		
        		// Chord sections are limited to hollow rectangular and round shapes. The filter
        		// receives an item key and looks the section up in mDatabase.Sections to test its
        		// Shape.
        		mArticleFactoryChord_Section = new ArticleCollectionFactory<Section, SectionFilter>
				(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT);
				// Only materials whose MaterialType is Steel are offered for the chord.
				mArticleFactoryChord_Material = new ArticleCollectionFactory<Material, MaterialFilter>
				(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        	}
        	
	        #region Overriden Methods
        	
	        /// <summary>
	        /// The zone counts as active when any of its data IDs 13 to 16 is active. These IDs
	        /// must match the numbers in the Property and PropertyVisible attributes below, or a
	        /// visible field could sit in a zone reported as inactive.
	        /// </summary>
	        public override bool IsAnyDataActive()
	        {
	            // The first active id ends the search, so the order of the IDs does not change the
	            // result.
	            foreach (int data in new int[]{13, 14, 15, 16})
	            {
	                if (mConnection.IsActive(data)) return true;
	            }
	            return false;
	        }
	
			#endregion

	        #region Chord

	        #region Chord_Section

	        /// <summary>
	        /// Supplies the article picker for data ID 13. A null Criteria asks the factory for its
	        /// collection with no criteria. A one-element array narrows by its first entry, and a
	        /// longer array passes only its first two entries, so a third entry has no effect.
	        /// </summary>
	        [PropertyArticleItemsValues(13, "LABEL_CAR_00000039", typeof(NZSStrings))]
	        public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
	        {
	            if (Criteria == null) return mArticleFactoryChord_Section.CreateCollection();
	            if (Criteria.Length <= 1) return mArticleFactoryChord_Section.CreateCollection(Criteria[0]);
	            return mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]);
	        }

	        /// <summary>
	        /// ID 13 is the number shared with the article picker above and with
	        /// IsVisibleChord_Section, so it must change in all three places together.
	        /// </summary>
	        [Property(13, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "ChordSection", IsLeading = true)]
	        public string Chord_Section
	        {
	            get
	            {
	                return mConnection.Chord_Section;
	            }
	            set
	            {
	                // Returning on an equal string means that reselecting the same section writes
	                // nothing and raises no change notification.
	                if (mConnection.Chord_Section == value)
	                {
	                    return;
	                }
	                // The connection is updated before NotifyPropertiesChanged, so listeners that
	                // read properties again in response see the new section.
	                mConnection.Chord_Section = value;

	                NotifyPropertiesChanged();
	            }
	        }

	        /// <summary>
	        /// Visibility is not cached here; each read asks the connection through IsActive(13).
	        /// </summary>
	        [PropertyVisible(13)]
	        public bool IsVisibleChord_Section
	        {
	            get
	            {
	                return mConnection.IsActive(13);
	            }
	        }
	        #endregion

	        #region Chord_Material

	        /// <summary>
	        /// Uses the same criteria routing as the chord section picker, but over the steel-only
	        /// material factory and with ID 14.
	        /// </summary>
	        [PropertyArticleItemsValues(14, "LABEL_CAR_0000003A", typeof(NZSStrings))]
	        public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
	        {
	            if (Criteria == null) return mArticleFactoryChord_Material.CreateCollection();
	            if (Criteria.Length <= 1) return mArticleFactoryChord_Material.CreateCollection(Criteria[0]);
	            return mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]);
	        }

	        [Property(14, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
	        public string Chord_Material
	        {
	            get
	            {
	                return mConnection.Chord_Material;
	            }
	            set
	            {
	                // Uses the same guard as Chord_Section: an unchanged material name causes no
	                // write and no notification.
	                if (mConnection.Chord_Material == value)
	                {
	                    return;
	                }
	                mConnection.Chord_Material = value;

	                NotifyPropertiesChanged();
	            }
	        }

	        [PropertyVisible(14)]
	        public bool IsVisibleChord_Material
	        {
	            get
	            {
	                return mConnection.IsActive(14);
	            }
	        }
	        #endregion

	        #region Properties
	        /// <summary>
	        /// The editor works with the flange position as an Int32, while the connection stores a
	        /// BuiltUpIFlangePosition. Convert.ToInt32 in the getter returns the enum's underlying
	        /// number, so the member with value 2 reads as 2.
	        /// </summary>
	        [Property(15, "LABEL_SER_00000084", typeof(NZSStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public Int32 SupportingMemberFlangePosition
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.SupportingMemberFlangePosition);
                }
                set
                {
                    // Casting the stored enum to int keeps this comparison in the same number
                    // space as the value coming from the dropdown.
                    if ((int)this.mConnection.SupportingMemberFlangePosition == value)
                    {
                        return;
                    }
                    // A C# cast from int to an enum does not check that the number is a defined
                    // member, so the keys in SupportingMemberFlangePositionList are what bound the
                    // values written here.
                    this.mConnection.SupportingMemberFlangePosition = ((BuiltUpIFlangePosition)value);
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(15)]
            public DisplayedKeyValuePair<Int32>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // A new array is built on every read. Keys 1 and 2 reach the connection
                    // through the setter's cast, so choosing the second entry stores
                    // (BuiltUpIFlangePosition)2, and the keys must stay equal to the matching enum
                    // values.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, NZSStrings.DROPDOWN_CAR_00000006),
                        new DisplayedKeyValuePair<Int32>(2, NZSStrings.DROPDOWN_CAR_00000007)
                    };
                }
            }

            [PropertyVisible(15)]
            public Boolean IsVisibleSupportingMemberFlangePosition
            {
                get
                {
                    return this.mConnection.IsActive(15);
                }
            }

            /// <summary>
            /// A plain flag passed through to the connection, using the same skip-on-equal and
            /// notify pattern as the other setters.
            /// </summary>
            [Property(16, "LABEL_SER_00000085", typeof(NZSStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
			public Boolean ChordSectionRotated
			{
				get
				{
					return this.mConnection.ChordSectionRotated;
				}
				set
				{
					if (this.mConnection.ChordSectionRotated == value)
					{
						return;
					}
					this.mConnection.ChordSectionRotated = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(16)]
			public Boolean IsVisibleChordSectionRotated
			{
				get
				{
					return this.mConnection.IsActive(16);
				}
			}
			#endregion
			#endregion
        
        }
        
        // Zone 3
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone3 : RegionZoneViewModel
        {
        	/// <summary>
        	/// Assigned only in the constructor, and read by every property, visibility check and
        	/// filter in this zone.
        	/// </summary>
        	private readonly IGussetPlateTGB mConnection;
        	private readonly IConnectionDatabase mDatabase;
        	
        	/// <summary>
        	/// The fields are set first because the section and material filters created next read
        	/// mDatabase when they run.
        	/// </summary>
        	public GussetPlateTGB_VM_Zone3(IGussetPlateTGB Connection, IConnectionDatabase Database)
        	{
        		mConnection = Connection;
        		mDatabase = Database;
        		
        		// Brace sections may be square flat, square rod, channel, B-shape, hollow round or
        		// rectangular, round flat or round bar. The filter receives an item key and tests
        		// the Shape at that key in mDatabase.Sections.
        		mArticleFactoryURBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>
				(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.SquareFlat ||
				 mDatabase.Sections[Item].Shape == SectionShapes.SquareRod ||
				 mDatabase.Sections[Item].Shape == SectionShapes.C ||
				 mDatabase.Sections[Item].Shape == SectionShapes.BShape ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
				 mDatabase.Sections[Item].Shape == SectionShapes.RoundFlat ||
				 mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT);
				
				// Brace materials are restricted to steel, in the same way as the chord.
				mArticleFactoryURBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>
				(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        	}
        	
        	#region Overriden Methods
        	
	        public override bool IsAnyDataActive()
	        {
	            // Data IDs 17 to 27 cover every brace field in this zone. An id added to the zone
	            // must also be added here, or the zone can report itself inactive while that field
	            // is active.
	            foreach (int data in new int[]{17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27})
	            {
	                if (mConnection.IsActive(data)) return true;
	            }
	            // This line is reached only when all eleven IDs report inactive, so a zone whose
	            // fields are all hidden returns false.
	            return false;
	        }
	
			#endregion

	        #region URBranch

	        #region URBranch_Section

	        /// <summary>
	        /// Built once in the constructor and reused on every call to
	        /// URBranch_SectionArticleContent.
	        /// </summary>
	        ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Section;

	        /// <summary>
	        /// Null Criteria gives the factory's default collection, a single entry filters by
	        /// Criteria[0], and two or more entries use only Criteria[0] and Criteria[1].
	        /// </summary>
	        [PropertyArticleItemsValues(17, "LABEL_CAR_00000039", typeof(NZSStrings))]
	        public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
	        {
	            if (Criteria == null) return mArticleFactoryURBranch_Section.CreateCollection();
	            if (Criteria.Length <= 1) return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
	            return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
	        }

	        /// <summary>
	        /// Shares its label key with the chord section field but uses ID 17, which links it to
	        /// the picker above and to IsVisibleURBranch_Section.
	        /// </summary>
	        [Property(17, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
	        public string URBranch_Section
	        {
	            get
	            {
	                return mConnection.URBranch_Section;
	            }
	            set
	            {
	                if (mConnection.URBranch_Section == value)
	                {
	                    return;
	                }
	                mConnection.URBranch_Section = value;

	                NotifyPropertiesChanged();
	            }
	        }

	        [PropertyVisible(17)]
	        public bool IsVisibleURBranch_Section
	        {
	            get
	            {
	                return mConnection.IsActive(17);
	            }
	        }
	        #endregion

	        #region URBranch_Material

	        /// <summary>
	        /// Steel-only material factory, created in the constructor, that feeds the ID 18
	        /// picker.
	        /// </summary>
	        ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Material;

	        [PropertyArticleItemsValues(18, "LABEL_CAR_0000003A", typeof(NZSStrings))]
	        public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
	        {
	            if (Criteria == null) return mArticleFactoryURBranch_Material.CreateCollection();
	            if (Criteria.Length <= 1) return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
	            return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
	        }

	        [Property(18, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
	        public string URBranch_Material
	        {
	            get
	            {
	                return mConnection.URBranch_Material;
	            }
	            set
	            {
	                if (mConnection.URBranch_Material == value)
	                {
	                    return;
	                }
	                mConnection.URBranch_Material = value;

	                NotifyPropertiesChanged();
	            }
	        }

	        [PropertyVisible(18)]
	        public bool IsVisibleURBranch_Material
	        {
	            get
	            {
	                return mConnection.IsActive(18);
	            }
	        }
	        #endregion

	        #region Properties
	        
	        /// <summary>
	        /// The slope angle is a Double compared with ==, so only an exactly equal value skips
	        /// the write and the notification.
	        /// </summary>
	        [Property(19, "LABEL_JOA_00000001", typeof(NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public Double URBranch_SlopeAngle
			{
				get
				{
					return this.mConnection.URBranch_SlopeAngle;
				}
				set
				{
					if (this.mConnection.URBranch_SlopeAngle == value)
					{
						return;
					}
					this.mConnection.URBranch_SlopeAngle = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(19)]
			public Boolean IsVisibleURBranch_SlopeAngle
			{
				get
				{
					return this.mConnection.IsActive(19);
				}
			}
            /// <summary>
            /// Rotation is stored as a BraceRotationAngle and exposed as an Int32 for the dropdown.
            /// It uses the same Convert.ToInt32 and cast round trip as the chord flange position.
            /// </summary>
            [Property(20, "LABEL_JOA_00000002", typeof(NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public Int32 URBranch_Rotation
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.URBranch_Rotation);
                }
                set
                {
                    if ((int)this.mConnection.URBranch_Rotation == value)
                    {
                        return;
                    }
                    // The cast accepts any int, so the five keys in URBranch_RotationList bound
                    // what the editor can write. For example, selecting key 3 stores
                    // (BraceRotationAngle)3.
                    this.mConnection.URBranch_Rotation = ((BraceRotationAngle)value);
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(20)]
            public DisplayedKeyValuePair<Int32>[] URBranch_RotationList
            {
                get
                {
                    // Keys 0 to 4 are rebuilt on every read and map one to one onto
                    // BraceRotationAngle values through the setter's cast.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<Int32>(1, NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<Int32>(2, NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<Int32>(3, NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<Int32>(4, NZSStrings.DROPDOWN_SER_00000013)
                    };
                }
            }

            [PropertyVisible(20)]
            public Boolean IsVisibleURBranch_Rotation
            {
                get
                {
                    return this.mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// OSL, LSOG and Invert are booleans passed straight to the connection, and each uses
            /// its own ID, 21 to 23, for its visibility check.
            /// </summary>
            [Property(21, "LABEL_SER_00000086", typeof(NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
			public Boolean URBranch_OSL
			{
				get
				{
					return this.mConnection.URBranch_OSL;
				}
				set
				{
					if (this.mConnection.URBranch_OSL == value)
					{
						return;
					}
					this.mConnection.URBranch_OSL = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(21)]
			public Boolean IsVisibleURBranch_OSL
			{
				get
				{
					return this.mConnection.IsActive(21);
				}
			}

			[Property(22, "LABEL_SER_00000087", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public Boolean URBranch_LSOG
			{
				get
				{
					return this.mConnection.URBranch_LSOG;
				}
				set
				{
					if (this.mConnection.URBranch_LSOG == value)
					{
						return;
					}
					this.mConnection.URBranch_LSOG = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(22)]
			public Boolean IsVisibleURBranch_LSOG
			{
				get
				{
					return this.mConnection.IsActive(22);
				}
			}

			[Property(23, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
			public Boolean URBranch_Invert
			{
				get
				{
					return this.mConnection.URBranch_Invert;
				}
				set
				{
					if (this.mConnection.URBranch_Invert == value)
					{
						return;
					}
					this.mConnection.URBranch_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(23)]
			public Boolean IsVisibleURBranch_Invert
			{
				get
				{
					return this.mConnection.IsActive(23);
				}
			}

            /// <summary>
            /// OrderIndex 7 to 10 on this field and the next three match the 7, 10 pair in the
            /// class's second PropertyGroup attribute, and 0 to 6 above match the first pair. These
            /// four are also the only fields in this zone with IsLeading set to false.
            /// </summary>
            [Property(24, "LABEL_SER_00000088", typeof(NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_OffsetWP
            {
                get
                {
                    return this.mConnection.URBranch_OffsetWP;
                }
                set
                {
					// Quantity values are compared with ==, and an equal value skips both the
					// write and the notification.
					if (this.mConnection.URBranch_OffsetWP == value)
					{
						return;
					}
					this.mConnection.URBranch_OffsetWP = value;
					this.NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(24)]
			public Boolean IsVisibleURBranch_OffsetWP
			{
				get
				{
					return this.mConnection.IsActive(24);
				}
			}

            [Property(25, "LABEL_SER_00000089", typeof(NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_GussetPlate_Le
            {
                get
                {
                    return this.mConnection.URBranch_GussetPlate_Le;
                }
                set
                {
					// Uses the same guard-then-write-then-notify order as the work point offset,
					// so a listener never sees a notification before the gusset length is stored.
					if (this.mConnection.URBranch_GussetPlate_Le == value)
					{
						return;
					}
					this.mConnection.URBranch_GussetPlate_Le = value;
					this.NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(25)]
			public Boolean IsVisibleURBranch_GussetPlate_Le
			{
				get
				{
					return this.mConnection.IsActive(25);
				}
			}

            [Property(26, "LABEL_SER_0000008A", typeof(NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBranch_GussetPlate_LeS
            {
                get
                {
                    return this.mConnection.URBranch_GussetPlate_LeS;
                }
                set
                {
					if (this.mConnection.URBranch_GussetPlate_LeS == value)
					{
						return;
					}
					this.mConnection.URBranch_GussetPlate_LeS = value;
					this.NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(26)]
			public Boolean IsVisibleURBranch_GussetPlate_LeS
			{
				get
				{
					return this.mConnection.IsActive(26);
				}
			}

            [Property(27, "LABEL_SER_0000008B", typeof(NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity URBranch_GussetPlate_LeI
            {
                get
                {
                    return this.mConnection.URBranch_GussetPlate_LeI;
                }
                set
                {
					if (this.mConnection.URBranch_GussetPlate_LeI == value)
					{
						return;
					}
					this.mConnection.URBranch_GussetPlate_LeI = value;
					this.NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(27)]
			public Boolean IsVisibleURBranch_GussetPlate_LeI
			{
				get
				{
					return this.mConnection.IsActive(27);
				}
			}
			#endregion
			#endregion
			
        }
        
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
        	/// <summary>
        	/// Assigned once in the constructor, and read by IsAnyDataActive and by the section
        	/// filter below.
        	/// </summary>
        	private readonly IGussetPlateTGB mConnection;
        	private readonly IConnectionDatabase mDatabase;
        	
        	/// <summary>
        	/// Built the same way as Zone 3: the references are stored first, then the factories
        	/// whose filters read mDatabase when they run.
        	/// </summary>
        	public GussetPlateTGB_VM_Zone4(IGussetPlateTGB Connection, IConnectionDatabase Database)
        	{
        		mConnection = Connection;
        		mDatabase = Database;
        		
        		// The U branch accepts the same set of section shapes as the UR branch in Zone 3.
        		mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>
				(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.SquareFlat ||
				 mDatabase.Sections[Item].Shape == SectionShapes.SquareRod ||
				 mDatabase.Sections[Item].Shape == SectionShapes.C ||
				 mDatabase.Sections[Item].Shape == SectionShapes.BShape ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
				 mDatabase.Sections[Item].Shape == SectionShapes.RoundFlat ||
				 mDatabase.Sections[Item].Shape == SectionShapes.ROUND_BAR ||
				 mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT);
				
				// Steel-only material factory for the U branch, held in
				// mArticleFactoryUBranch_Material, which is declared further down.
				mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>
				(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        	}
        	
        	#region Overriden Methods
        	
	        public override bool IsAnyDataActive()
	        {
	            // Data IDs 28 to 38 mirror the Zone 3 block, shifted by 11 for the second brace.
	            foreach (int data in new int[]{28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38})
	            {
	                if (mConnection.IsActive(data)) return true;
	            }
	            // Returned only after every ID from 28 to 38 has reported inactive.
	            return false;
	        }
	
			#endregion

	        #region UBranch

	        #region UBranch_Section

	        /// <summary>
	        /// Set in the constructor and reused by UBranch_SectionArticleContent.
	        /// </summary>
	        ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Section;

	        /// <summary>
	        /// ID 28 plays the same role for the U branch that ID 17 plays for the UR branch.
	        /// </summary>
	        [PropertyArticleItemsValues(28, "LABEL_CAR_00000039", typeof(NZSStrings))]
	        public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
	        {
	            // Uses the same routing as the other pickers: a null array, a single entry, or the
	            // first two entries of a longer array.
	            if (Criteria == null) return mArticleFactoryUBranch_Section.CreateCollection();
	            if (Criteria.Length <= 1) return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
	            return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
	        }

			#endregion

	        /// <summary>
	        /// Holds the steel material factory that the constructor builds for the U branch.
	        /// </summary>
	        ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Material;

			#endregion
			
        }
		#endregion
	}
}
