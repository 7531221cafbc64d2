/*
 * Exposes the upper-left brace settings of one connection zone, specification IDs 421 to 439, as
 * properties that an attribute-driven property editor can bind to, and adds catalogue providers
 * for later IDs. None of the values are kept in this class: every getter and setter goes through
 * the shared mConnection object. Each setter returns early when the incoming value equals the
 * stored one; otherwise it stores the value and then calls NotifyPropertiesChanged. A value, its
 * IsVisible flag, its option list and its catalogue method are linked only by the specification ID
 * in their attributes. Visibility is asked of mConnection.IsActive with that ID on every read.
 */
namespace ISConnectionDesignVM.Connections {
    using Bentley.Structural.Units;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ISConnectionDesign.LanguageStrings;
    using SteelFrameConnectionElements;
    using System;

    public partial class GPlateCBB_VM : IConnectionViewModel {

        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel {

            // SpecificationID 421 ULBraceDesign.s: Quantity
            [Property(421, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_s 
			{
                // There is no backing field here; the getter returns whatever the connection holds
                // at the moment it is read.
                get { return mConnection.ULBrace_s; }
                set {
                    // Entering the current value again does nothing: there is no write to the
                    // connection and no notification, so identical input triggers no editor
                    // refresh.
                    if (mConnection.ULBrace_s == value) return; 
                    // The value goes into the connection before any listener hears of it, so it is
                    // stored even if later code throws.
                    mConnection.ULBrace_s = value;

                    // This runs after the store, so anything that reads the properties back in
                    // response already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
			
			/// <summary>
			/// Linked to the value property only through the ID 421 in the attribute; the member
			/// name merely mirrors it.
			/// </summary>
			[PropertyVisible(421)]
			public bool IsVisibleULBrace_s
			{
			  // Computed on each read and never cached, so it reflects the connection's state
			  // after the most recent setter has run.
			  get {return mConnection.IsActive(421);}
			}

            // SpecificationID 422 ULBraceDesign.BracesetbackOnEndPlate: Quantity
            [Property(422, "LABEL_SER_000001BD", typeof(ISStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
 			{
                // Forwards to a connection member whose name differs from the specification name
                // in the comment above; the ID 422 in the attribute is what ties the row together.
                get { return mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback; }
                set {
                    // Same guard as for 421: the connection is written, and the editor notified,
                    // only when the value differs.
                    if (mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return; 
                    mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value;

                    NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Reads IsActive(422) on every access, so the row can appear or disappear after
			/// another setting changes the connection.
			/// </summary>
			[PropertyVisible(422)]
			public bool IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback
			{
			  get {return mConnection.IsActive(422);}
			}

            // SpecificationID 423 ULBraceDesign.WithAngles: Boolean 
            [Property(423, "LABEL_SER_000001BE", typeof(ISStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
            public bool ULBrace_WithAngles 
			{
                // A plain bool round-trip; the editor shows it as whatever control it uses for
                // bool properties carrying ID 423.
                get { return mConnection.ULBrace_WithAngles; }
                set {
                    // For a flag, only a real toggle passes the guard; setting true on a flag that
                    // is already true is ignored.
                    if (mConnection.ULBrace_WithAngles == value) return; 
                    mConnection.ULBrace_WithAngles = value;

                    // Notifies after a toggle so that rows whose IsActive result depends on this
                    // flag can be re-read.
                    NotifyPropertiesChanged();
                }
            }
			
			/// <summary>
			/// Whether the flag itself is offered is decided by the connection through
			/// IsActive(423), not by this class.
			/// </summary>
			[PropertyVisible(423)]
			public bool IsVisibleULBrace_WithAngles
			{
			  get {return mConnection.IsActive(423);}
			}

            // SpecificationID 424 ULBraceDesign.WithPlates: Boolean 
            [Property(424, "LABEL_SER_000001BF", typeof(ISStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool ULBrace_WithPlates 
			{
                // Backed directly by the connection's flag, like ULBrace_WithAngles, but under its
                // own ID 424.
                get { return mConnection.ULBrace_WithPlates; }
                set {
                    // Compares the incoming bool with the stored one; unequal values go on to the
                    // store and the notification.
                    if (mConnection.ULBrace_WithPlates == value) return; 
                    mConnection.ULBrace_WithPlates = value;

                    NotifyPropertiesChanged();
                }
            }
			
			/// <summary>
			/// Visibility for ID 424 is queried fresh each time, with no state kept in this class.
			/// </summary>
			[PropertyVisible(424)]
			public bool IsVisibleULBrace_WithPlates
			{
			  get {return mConnection.IsActive(424);}
			}

            // SpecificationID 425 ULBraceDesign.DC.Welded: EnumeratorType(ConnectionTypes)
            [Property(425, "LABEL_SER_00000025", typeof(ISStrings), OrderIndex = 4, Html = "BoltedWelded", IsLeading = false)]
            public int ULBrace_DC_Welded	    
            {
                // The enum is exposed as an int because the dropdown keys in ULBrace_DC_WeldedList
                // are ints; Convert.ToInt32 yields the enum's underlying number.
                get {return Convert.ToInt32(mConnection.ULBrace_DC_Welded);}
                set {
                    // Compares in int form, so the incoming key can be checked before it is cast
                    // back to the enum.
                    if (Convert.ToInt32(mConnection.ULBrace_DC_Welded) == value) return; 
                    // Worked through: the stored value converts to 1 and the user picks key 2, so
                    // the guard sees 1 != 2, stores (ConnectionTypes)2 and notifies. Picking 1
                    // again returns at the guard.
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the fixed choices for ID 425. The getter builds a new array on each read,
            /// so no two callers share one instance.
            /// </summary>
            [PropertyValues(425)]
            public DisplayedKeyValuePair<Int32>[] ULBrace_DC_WeldedList
            {
                // Offers exactly two keys, 1 and 2, and these are the raw numbers the setter casts
                // to ConnectionTypes; no 0 entry is listed.
                get { return new[]{
                         new DisplayedKeyValuePair<Int32>( 1, ISStrings.DROPDOWN_SER_00000052),
                         new DisplayedKeyValuePair<Int32>( 2, ISStrings.DROPDOWN_SER_00000053) 
						};
                }
            }

			/// <summary>
			/// Like the other visibility members, this only forwards ID 425 to the connection.
			/// </summary>
			[PropertyVisible(425)]
			public bool IsVisibleULBrace_DC_Welded
			{
			  get {return mConnection.IsActive(425);}
			}

            // SpecificationID 426 ULBraceDesign.DC.EndConnectionType: EnumeratorType(HollowSectionEndConnectionType)
            [Property(426, "LABEL_SER_000001C0", typeof(ISStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType	    
            {
                // Converts the stored HollowSectionEndConnectionType to its underlying int for the
                // dropdown.
                get {return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);}
                set {
                    if (Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType) == value) return; 
                    // Casts the chosen int straight to HollowSectionEndConnectionType once the int
                    // comparison shows a change.
                    mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Seven choices for ID 426, returned as a fresh array on every read.
            /// </summary>
            [PropertyValues(426)]
            public DisplayedKeyValuePair<Int32>[] ULBrace_DC_EndConnectionTypeList
            {
                // Keys come from EndConnectionType members cast to int rather than from literals,
                // so they follow that enum's numbering. The labels are resource strings matched to
                // each member.
                get { return new[]{
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.NoEndConnection, ISStrings.DROPDOWN_SER_00000070),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndPlate, ISStrings.DROPDOWN_SER_00000081),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000082),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndTee, ISStrings.DROPDOWN_SER_00000071),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndTeeEndPlate, ISStrings.DROPDOWN_SER_00000083),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndTeeCoverPlate, ISStrings.DROPDOWN_SER_00000084),
                         new DisplayedKeyValuePair<Int32>( (int)EndConnectionType.EndTeeEndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000085) 
						};
                }
            }

			/// <summary>
			/// Visibility of the end connection type row follows IsActive(426).
			/// </summary>
			[PropertyVisible(426)]
			public bool IsVisibleULBrace_DC_EndConnectionType
			{
			  get {return mConnection.IsActive(426);}
			}

            // SpecificationID 427 ULBraceDesign.DC.EndTeeConnectorType: EnumeratorType(EndTeeConnectorType)
            [Property(427, "LABEL_SER_000001C1", typeof(ISStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType	    
            {
                // Uses the same int conversion as the other enum-backed rows, here for
                // EndTeeConnectorType.
                get {return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType);}
                set {
                    if (Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType) == value) return; 
                    // Stores the cast value only after the guard finds that the int differs.
                    mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two fixed choices for ID 427, keyed by the literal ints 0 and 1.
            /// </summary>
            [PropertyValues(427)]
            public DisplayedKeyValuePair<Int32>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                // Unlike the list for 425, this one starts at 0, so key 0 is a real selection
                // here.
                get { return new[]{
                         new DisplayedKeyValuePair<Int32>( 0, ISStrings.DROPDOWN_SER_00000072),
                         new DisplayedKeyValuePair<Int32>( 1, ISStrings.DROPDOWN_SER_00000073) 
						};
                }
            }

			[PropertyVisible(427)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorType
			{
			  get {return mConnection.IsActive(427);}
			}

            // SpecificationID 428 ULBraceDesign.DC.EndTeeConnectorMaterial
            [Property(428, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 7, Html = "MaterialIS", IsLeading = false)]
			public string ULBrace_DC_EndTeeConnectorMaterial
			{
				// The material is kept as text in the connection; this property neither parses nor
				// checks it.
				get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
				set
				{
					// String == in C# compares contents, so retyping the same text, or null
					// replacing null, is ignored.
					if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value)
						return;
						
					mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
					// The notification follows the store, as in the quantity and enum setters.
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Feeds the catalogue picker for ID 428 from
			/// mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.
			/// </summary>
			[PropertyArticleItemsValues(428, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // The length of Criteria picks the factory overload. Null calls the no-argument
                // overload; a single entry such as {a} calls CreateCollection(a); {a, b, c} calls
                // CreateCollection(a, b), and c is never read.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

			[PropertyVisible(428)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
			{
			  get {return mConnection.IsActive(428);}
			}

            // SpecificationID 429 ULBraceDesign.DC.EndTeeSection
            [Property(429, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
			public string ULBrace_DC_EndTeeSection
			{
				// The tee section is stored as text in the connection, like the material rows.
				get { return mConnection.ULBrace_DC_EndTeeSection; }
				set
				{
					// An identical section string is rejected before the connection is touched.
					if (mConnection.ULBrace_DC_EndTeeSection == value)
						return;
						
					mConnection.ULBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Section choices for ID 429 come from their own factory field, separate from the
			/// material factory used for 428.
			/// </summary>
			[PropertyArticleItemsValues(429, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Dispatches on Criteria the same way as the 428 provider, but against
                // mArticleFactoryULBrace_DC_EndTeeSection.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

			[PropertyVisible(429)]
			public bool IsVisibleULBrace_DC_EndTeeSection
			{
			  get {return mConnection.IsActive(429);}
			}

            // SpecificationID 430 ULBraceDesign.DC.EndTeePlateThickness: Quantity
            [Property(430, "LABEL_SER_000001C2", typeof(ISStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_EndTeePlateThickness 
			{
                // Returns the connection's stored thickness; the "10 mm" string in the attribute
                // is metadata for the editor and is not read by this code.
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set {
                    // The guard relies on Quantity's == operator to decide whether the thickness
                    // has changed.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return; 
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;

                    NotifyPropertiesChanged();
                }
            }
			
			/// <summary>
			/// Shown only while the connection reports ID 430 as active.
			/// </summary>
			[PropertyVisible(430)]
			public bool IsVisibleULBrace_DC_EndTeePlateThickness
			{
			  get {return mConnection.IsActive(430);}
			}

            // SpecificationID 431 ULBraceDesign.DC.EndFlangePlateThickness: Quantity
            [Property(431, "LABEL_SER_000001C3", typeof(ISStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity ULBrace_DC_EndFlangePlateThickness 
			{
                // The flange plate thickness is forwarded to the connection just as the tee plate
                // thickness is, but under ID 431.
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set {
                    // An unchanged flange thickness stops here, with no write and no notification.
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return; 
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;

                    NotifyPropertiesChanged();
                }
            }
			
			/// <summary>
			/// Visibility for the flange plate row follows IsActive(431).
			/// </summary>
			[PropertyVisible(431)]
			public bool IsVisibleULBrace_DC_EndFlangePlateThickness
			{
			  get {return mConnection.IsActive(431);}
			}

            // SpecificationID 432 ULBraceDesign.DC.EndPlateMaterial
            [Property(432, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 11, Html = "MaterialIS", IsLeading = false)]
			public string ULBrace_DC_EndPlateMaterial
			{
				// Shares its label resource with the 428 material row; the value is still a
				// separate connection member.
				get { return mConnection.ULBrace_DC_EndPlateMaterial; }
				set
				{
					// Equal text exits early, as in the other string setters.
					if (mConnection.ULBrace_DC_EndPlateMaterial == value)
						return;
						
					mConnection.ULBrace_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Uses the same label key as the 428 and 434 catalogues, but draws from
			/// mArticleFactoryULBrace_DC_EndPlateMaterial.
			/// </summary>
			[PropertyArticleItemsValues(432, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // The same three-way overload choice on Criteria, applied to the end plate
                // material factory.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// The end plate material row is offered only while IsActive(432) is true.
			/// </summary>
			[PropertyVisible(432)]
			public bool IsVisibleULBrace_DC_EndPlateMaterial
			{
			  get {return mConnection.IsActive(432);}
			}

            // SpecificationID 433 ULBraceDesign.DC.EndPlateThickness: Quantity
            [Property(433, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_EndPlateThickness 
			{
                // End plate thickness for ID 433 is forwarded to and from the connection with no
                // conversion.
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set {
                    // Quantity equality decides whether the store and notification happen.
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return; 
                    mConnection.ULBrace_DC_EndPlateThickness = value;

                    NotifyPropertiesChanged();
                }
            }
			
			[PropertyVisible(433)]
			public bool IsVisibleULBrace_DC_EndPlateThickness
			{
			  get {return mConnection.IsActive(433);}
			}

            // SpecificationID 434 ULBraceDesign.DC.CoverPlatesMaterial
            [Property(434, "LABEL_SER_000001C4", typeof(ISStrings), OrderIndex = 13, Html = "MaterialIS", IsLeading = false)]
			public string ULBrace_DC_CoverPlatesMaterial
			{
				// Cover plate material is stored as text, with its own label key distinct from the
				// other material rows.
				get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
				set
				{
					// An unchanged cover plate material returns before the connection is written.
					if (mConnection.ULBrace_DC_CoverPlatesMaterial == value)
						return;
						
					mConnection.ULBrace_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Catalogue for ID 434, drawn from mArticleFactoryULBrace_DC_CoverPlatesMaterial.
			/// </summary>
			[PropertyArticleItemsValues(434, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // Dispatches on Criteria in the same way as the other material providers.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

			[PropertyVisible(434)]
			public bool IsVisibleULBrace_DC_CoverPlatesMaterial
			{
			  get {return mConnection.IsActive(434);}
			}

            // SpecificationID 435 ULBraceDesign.DC.CoverPlatesSpliceGap: Quantity
            [Property(435, "LABEL_SER_000001C5", typeof(ISStrings), OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap 
			{
                // The splice gap attribute has no Html argument, unlike most rows in this zone.
                get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
                set {
                    // A repeated gap value is ignored by the guard.
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return; 
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;

                    NotifyPropertiesChanged();
                }
            }
			
			[PropertyVisible(435)]
			public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
			{
			  get {return mConnection.IsActive(435);}
			}

            // SpecificationID 436 ULBraceDesign.DC.CoverPlatesThickness: Quantity
            [Property(436, "LABEL_SER_000001C6", typeof(ISStrings), OrderIndex = 15, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_CoverPlatesThickness 
			{
                // The cover plate thickness is forwarded without conversion under ID 436.
                get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
                set {
                    // Only a changed thickness reaches the connection and triggers a notification.
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return; 
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;

                    NotifyPropertiesChanged();
                }
            }
			
			[PropertyVisible(436)]
			public bool IsVisibleULBrace_DC_CoverPlatesThickness
			{
			  get {return mConnection.IsActive(436);}
			}

            // SpecificationID 437 ULBraceDesign.DC.EndWeld
            [Property(437, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
			public string ULBrace_DC_EndWeld
			{
				// The end weld is held as text in the connection and is chosen from the catalogue
				// below.
				get { return mConnection.ULBrace_DC_EndWeld; }
				set
				{
					// Retyping the same weld text is ignored before the store.
					if (mConnection.ULBrace_DC_EndWeld == value)
						return;
						
					mConnection.ULBrace_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Its label key is shared with the tie rod and general weld catalogues for IDs 458 and
			/// 465, but this one draws from mArticleFactoryULBrace_DC_EndWeld.
			/// </summary>
			[PropertyArticleItemsValues(437, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // The same overload dispatch on Criteria, applied to the end weld factory.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

			[PropertyVisible(437)]
			public bool IsVisibleULBrace_DC_EndWeld
			{
			  get {return mConnection.IsActive(437);}
			}

            // SpecificationID 438 ULBraceDesign.DC.EndWeldSize: Quantity
            [Property(438, "LABEL_SER_000001C7", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_EndWeldSize 
			{
                // The weld size is forwarded under ID 438; its attribute carries "6 mm" as editor
                // metadata.
                get { return mConnection.ULBrace_DC_EndWeldSize; }
                set {
                    // Quantity equality decides whether the weld size is rewritten.
                    if (mConnection.ULBrace_DC_EndWeldSize == value) return; 
                    mConnection.ULBrace_DC_EndWeldSize = value;

                    NotifyPropertiesChanged();
                }
            }
			
			[PropertyVisible(438)]
			public bool IsVisibleULBrace_DC_EndWeldSize
			{
			  get {return mConnection.IsActive(438);}
			}

            // SpecificationID 439 ULBraceDesign.DC.EndWeldType: EnumeratorType(WeldTypeDraw)
            [Property(439, "LABEL_SER_000001C8", typeof(ISStrings), OrderIndex = 18, IsLeading = false)]
            public int ULBrace_DC_EndWeldType	    
            {
                // WeldTypeDraw is exposed as its underlying int, like the other enum-backed rows.
                get {return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType);}
                set {
                    if (Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType) == value) return; 
                    // Once the int differs, the chosen value is cast to WeldTypeDraw and stored.
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;

                    // Notifies after the store, matching every other setter in this zone.
                    NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// From here on, the catalogue providers serve specification IDs 444 to 481, whose
			/// value properties are not part of this zone. Each one follows the same rule on
			/// Criteria: null means unfiltered, and at most the first two entries are used.
			/// </summary>
			[PropertyArticleItemsValues(444, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // The bolt catalogue for ID 444 shares its label key with the 471 and 481 bolt
                // catalogues; each has its own factory field.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Plate material for the tie rod detail, ID 455, drawn from its own factory.
			/// </summary>
			[PropertyArticleItemsValues(455, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Tie rod weld choices for ID 458, drawn from mArticleFactoryULBrace_DC_TieRod_Weld.
			/// </summary>
			[PropertyArticleItemsValues(458, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// General weld choices for ID 465, kept separate from the end weld factory used for
			/// 437.
			/// </summary>
			[PropertyArticleItemsValues(465, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Angle sections for the claw detail, ID 468, labelled with the same key as the tee
			/// section catalogue.
			/// </summary>
			[PropertyArticleItemsValues(468, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Claw material for ID 469, drawn from its own factory.
			/// </summary>
			[PropertyArticleItemsValues(469, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Claw bolts for ID 471, separate from the bolt factories used for 444 and 481.
			/// </summary>
			[PropertyArticleItemsValues(471, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Splice material for ID 480, using the same material label key as the other material
			/// catalogues.
			/// </summary>
			[PropertyArticleItemsValues(480, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

			/// <summary>
			/// Splice bolts for ID 481; the last catalogue provider in this zone.
			/// </summary>
			[PropertyArticleItemsValues(481, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
