/*
 * Exposes one zone of a connection's design inputs to a property editor, reading each value from
 * and writing it straight back to the shared mConnection object. Members are tied together by the
 * integer id in their attributes: a PropertyAttribute property, its PropertyValues list and its
 * PropertyVisible flag carry the same id, and mConnection.IsActive with that id decides whether
 * the field is shown. Every setter compares first and, only on a real change, writes the value and
 * calls NotifyPropertiesChanged. Enum-typed values are exposed as int, and the ArticleContent
 * methods fill pick lists by passing zero, one or two filter strings to a per-field article
 * factory.
 */
namespace CSAConnectionDesignVM.Connections
{
   using System;
   using General.Core;
   using General.DesktopControls.PropertyEditor;
   using Bentley.Structural.Units;
   using ConnectionDesignFramework.Framework;
   using SteelFrameConnectionElements;
   using CSAConnectionDesign.LanguageStrings;
   using ConnectionDesignFrameworkVM;

   public partial class GPlateCBB_VM : IConnectionViewModel
   {
      partial class GPlateCBB_VM_Zone9: RegionZoneViewModel
      {
         // RightGC_ClipType
         [PropertyAttribute(80, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
         public int RColCnx_ClipType
         {
            // Convert.ToInt32 turns the enum into its underlying integer, which is the same key
            // that RColCnx_ClipTypeList stores, so the editor can match the current value to one
            // of the dropdown entries.
            get { return Convert.ToInt32(mConnection.RColCnx_ClipType); }
            set
            {
                // The incoming int is cast to the enum before comparing. Setting the value that is
                // already stored returns here, so no change notification is raised. For example,
                // writing (int)GussetConnectorType.ClipAngles while ClipAngles is already set does
                // nothing.
                if (mConnection.RColCnx_ClipType == (GussetConnectorType)value)return;
                // The cast accepts any int, not only the three keys in the list. The dropdown is
                // the only thing that narrows the choices to SinglePlate, ClipAngles and
                // BoltedEndPlate.
                mConnection.RColCnx_ClipType = (GussetConnectorType)value;
                	// Mark the whole collection as modified
				NotifyPropertiesChanged();
            }
         }	
         /// <summary>
         /// Shares id 80 with RColCnx_ClipType, which is how the editor pairs this list with that
         /// property. Keys are the enum values cast to int, matching what the getter returns. A new
         /// array is built on every read.
         /// </summary>
         [PropertyValues(80)]
         public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
                      {	
                           new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, CSAStrings.DROPDOWN_SER_0000000F),
							new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, CSAStrings.DROPDOWN_SER_0000000E),
							new DisplayedKeyValuePair<int>((int)GussetConnectorType.BoltedEndPlate, CSAStrings.DROPDOWN_SER_00000003)
                      };
            }
         }
         /// <summary>
         /// Id 80 links this flag to the clip-type property. The zone itself does not decide
         /// visibility; it asks the connection.
         /// </summary>
         [PropertyVisible(80)]
         public bool IsVisibleRColCnx_ClipType
         {
            // The connection's IsActive result for id 80 controls whether the clip-type field
            // appears. The same pattern, with a matching id, is used for every visibility flag
            // below.
            get { return mConnection.IsActive(80); }
         }

         // RightBeam_s
         [PropertyAttribute(81, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = true)]
         [QuantitySpecifications("10 mm")]
         public Quantity RightBeam_s
         {
            // Returns the stored Quantity as is. The QuantitySpecifications attribute above gives
            // the field a millimetre quantity string. In this zone, only this property is marked
            // IsLeading = true.
            get { return mConnection.RightBeam_s; }
            set
            {
               // Equal values leave mConnection untouched and skip the notification, which stops
               // redundant refreshes when the editor writes back an unchanged value.
               if (mConnection.RightBeam_s == value)return ;

               // The new value is written before NotifyPropertiesChanged is called, so anything
               // that reacts to the notification reads the updated connection.
               mConnection.RightBeam_s = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(81)]
         public bool IsVisibleRightBeam_s
         {
            // Id 81 pairs this flag with RightBeam_s.
            get { return mConnection.IsActive(81); }
         }

         // RColCnx_CA_Angle
         [PropertyAttribute(82, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 2, Html = "AnglesGussetAS", IsLeading = false)]
         public string RColCnx_CA_Angle
         {
            // Returns the stored string with no lookup or conversion.
            get { return mConnection.RColCnx_CA_Angle; }
            set
            {
               // String equality compares contents, so assigning the same text again returns here
               // without a notification.
               if (mConnection.RColCnx_CA_Angle == value)return ;

               mConnection.RColCnx_CA_Angle = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Builds the article list for the field with id 97, which in this zone is
         /// RColCnx_CA_SP_welds_Weld. The number of Criteria entries picks the CreateCollection
         /// overload. A null array lists all articles, one entry filters by that string, and two or
         /// more filter by the first two. For example, {x, y, z} calls CreateCollection(x, y), and
         /// z is ignored.
         /// </summary>
         [PropertyArticleItemsValuesAttribute(97, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				// A null Criteria array is the only case that calls the parameterless overload.
				return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               // Any entries past index 1 are never read.
               return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Same selection rule as the weld method above, but for id 100 and drawn from the bolt
	     /// article factory that belongs to this field.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(100, "LABEL_DEP_00000030", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				// Same pattern for the bolt articles. Each field keeps its own factory instance,
				// so changing one factory does not affect the others.
				return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Weld article list for id 109, built by the same null, one or two filter rule.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(109, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Material article list for id 113. Criteria handling is the same as in the other
	     /// ArticleContent methods.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(113, "LABEL_DEP_0000004D", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_SP_MaterialArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRColCnx_SP_Material.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Bolt article list for id 114, drawn from its own factory.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(114, "LABEL_DEP_00000030", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Weld article list for id 124.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(124, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Material article list for id 128, from the end-plate material factory.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(128, "LABEL_DEP_0000004D", typeof(CSAStrings))]
	     public NameImagePair[] RightColumnEndplateMaterialArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Weld article list for id 133, from the top-flange weld factory.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(133, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Weld article list for id 136, from the bottom-flange weld factory.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(136, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Weld article list for id 138, from the web shear weld factory.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(138, "LABEL_DEP_00000051", typeof(CSAStrings))]
	     public NameImagePair[] RightColumnWebShearWeldArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

	     /// <summary>
	     /// Bolt article list for id 140, the last ArticleContent method in the zone. It follows
	     /// the same null, one or two filter rule.
	     /// </summary>
	     [PropertyArticleItemsValuesAttribute(140, "LABEL_DEP_00000030", typeof(CSAStrings))]
	     public NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
	     {
			if (Criteria == null)  // No parameter criteria, no articles filtered.
			{
				return mArticleFactoryRightColumnBolt.CreateCollection();
			} 
            else if (Criteria.Length <= 1)  // One parameter criteria to filter articles.
			{	
               return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
			}
			else  // multiple (two only here) parameter criteria to filter articles.
			{
               return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
	     }

         /// <summary>
         /// This flag sits after the ArticleContent methods but still belongs to RColCnx_CA_Angle.
         /// The editor pairs members by the id 82, not by their order in the file.
         /// </summary>
         [PropertyVisible(82)]
         public bool IsVisibleRColCnx_CA_Angle
         {
            get { return mConnection.IsActive(82); }
         }

         // RColCnx_CA_Material
         [PropertyAttribute(83, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
         public string RColCnx_CA_Material
         {
            // Returns the material string stored on the connection. Its order in the editor comes
            // from OrderIndex = 3 in the attribute.
            get { return mConnection.RColCnx_CA_Material; }
            set
            {
               // An unchanged material string returns early, so no notification is raised.
               if (mConnection.RColCnx_CA_Material == value)return ;

               mConnection.RColCnx_CA_Material = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(83)]
         public bool IsVisibleRColCnx_CA_Material
         {
            // Visibility for the material field comes from IsActive(83).
            get { return mConnection.IsActive(83); }
         }

         // RColCnx_CA_LongSideOnSupport
         [PropertyAttribute(84, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 4, Html = "AnglesGussetAS", IsLeading = false)]
         public bool RColCnx_CA_LongSideOnSupport
         {
            // A plain bool with no values list, so the editor needs only the id 84 visibility flag
            // alongside it.
            get { return mConnection.RColCnx_CA_LongSideOnSupport; }
            set
            {
               // Toggling to the value already stored is ignored.
               if (mConnection.RColCnx_CA_LongSideOnSupport == value)return ;

               mConnection.RColCnx_CA_LongSideOnSupport = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(84)]
         public bool IsVisibleRColCnx_CA_LongSideOnSupport
         {
            // IsActive(84) controls whether this option is shown.
            get { return mConnection.IsActive(84); }
         }

         // RColCnx_CA_Eccentricity
         [PropertyAttribute(85, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 5, Html = "ConnEccCBB", IsLeading = false)]
         [QuantitySpecifications("0.0 mm")]
         public Quantity RColCnx_CA_Eccentricity
         {
            // The eccentricity is kept as a Quantity, so its unit travels with the value, and the
            // spec string on the attribute is in millimetres.
            get { return mConnection.RColCnx_CA_Eccentricity; }
            set
            {
               // Only a changed eccentricity is written and announced.
               if (mConnection.RColCnx_CA_Eccentricity == value)return ;

               mConnection.RColCnx_CA_Eccentricity = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(85)]
         public bool IsVisibleRColCnx_CA_Eccentricity
         {
            // Visibility for id 85.
            get { return mConnection.IsActive(85); }
         }

         // RColCnx_CA_WeldedToSupport
         [PropertyAttribute(86, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 6, Html = "boltedWelded", IsLeading = false)]
         public int RColCnx_CA_WeldedToSupport
         {
            // Exposes the ConnectionTypes enum as its integer, matching the keys in
            // RColCnx_CA_WeldedToSupportList.
            get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport); }
            set
            {
                // The comparison is done on the cast enum, so an int equal to the stored value's
                // underlying number counts as no change.
                if (mConnection.RColCnx_CA_WeldedToSupport == (ConnectionTypes)value)return;
                // The cast accepts any int. Only the dropdown limits the choice to Bolted or
                // Welded.
                mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                	// Mark the whole collection as modified
				NotifyPropertiesChanged();
            }
         }	
         /// <summary>
         /// Two choices, each keyed by the int value of its ConnectionTypes member. A new array is
         /// built on each read.
         /// </summary>
         [PropertyValues(86)]
         public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
         {
            get
            {
               return new DisplayedKeyValuePair<int>[]
                      {	
                           new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
							new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B)
                      };
            }
         }
         [PropertyVisible(86)]
         public bool IsVisibleRColCnx_CA_WeldedToSupport
         {
            // IsActive(86) decides whether the bolted or welded choice is offered.
            get { return mConnection.IsActive(86); }
         }

         // RColCnx_CA_Gage
         [PropertyAttribute(87, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 7, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("125 mm")]
         public Quantity RColCnx_CA_Gage
         {
            // Returns the gage Quantity stored on the connection.
            get { return mConnection.RColCnx_CA_Gage; }
            set
            {
               // An equal gage returns without touching the connection or raising a notification.
               if (mConnection.RColCnx_CA_Gage == value)return ;

               mConnection.RColCnx_CA_Gage = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(87)]
         public bool IsVisibleRColCnx_CA_Gage
         {
            // Visibility for id 87.
            get { return mConnection.IsActive(87); }
         }

         // RColCnx_CA_SP_bolts_bolt
         [PropertyAttribute(88, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 8, Html = "BoltsCSA", IsLeading = false)]
         public string RColCnx_CA_SP_bolts_bolt
         {
            // The bolt is held as a string. The choices for this field come from the article
            // system, not from a PropertyValues list.
            get { return mConnection.RColCnx_CA_SP_bolts_bolt; }
            set
            {
               // An unchanged bolt string is not written again.
               if (mConnection.RColCnx_CA_SP_bolts_bolt == value)return ;

               mConnection.RColCnx_CA_SP_bolts_bolt = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(88)]
         public bool IsVisibleRColCnx_CA_SP_bolts_bolt
         {
            // IsActive(88) controls this field.
            get { return mConnection.IsActive(88); }
         }

         // RColCnx_CA_SP_bolts_bolt_HT
         [PropertyAttribute(89, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int RColCnx_CA_SP_bolts_bolt_HT
         {
            // Converts HoleTypes to an int so it lines up with the four keys in
            // RColCnx_CA_SP_bolts_bolt_HTList.
            get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT); }
            set
            {
                // Compares as HoleTypes after the cast and returns early when the value is
                // unchanged.
                if (mConnection.RColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)return;
                // Any int is accepted by the cast. The list below offers Standard, Oversize,
                // ShortSlot and LongSlot.
                mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                	// Mark the whole collection as modified
				NotifyPropertiesChanged();
            }
         }	
         [PropertyValues(89)]
         public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
         {
            get
            {
               // Four entries, each keyed by its HoleTypes value cast to int, in the order they
               // appear in the dropdown.
               return new DisplayedKeyValuePair<int>[]
                      {	
                           new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
							new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
							new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
							new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                      };
            }
         }
         [PropertyVisible(89)]
         public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT
         {
            // Visibility for id 89.
            get { return mConnection.IsActive(89); }
         }

         // RColCnx_CA_SP_bolts_bolt_VertSlot
         [PropertyAttribute(90, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int RColCnx_CA_SP_bolts_bolt_VertSlot
         {
            // The stored SlotDirection is returned as an int to match the keys in
            // RColCnx_CA_SP_bolts_bolt_VertSlotList.
            get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot); }
            set
            {
                // An early return when the cast value already matches keeps repeated selections
                // silent.
                if (mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)return;
                mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                	// Mark the whole collection as modified
				NotifyPropertiesChanged();
            }
         }	
         [PropertyValues(90)]
         public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
         {
            get
            {
               // Horizontal and Vertical keyed by their SlotDirection values. Id 90 ties this list
               // to the property above.
               return new DisplayedKeyValuePair<int>[]
                      {	
                           new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
							new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
                      };
            }
         }
         [PropertyVisible(90)]
         public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot
         {
            // IsActive(90) decides whether the slot direction is shown.
            get { return mConnection.IsActive(90); }
         }

         // RColCnx_CA_SP_bolts_nrow
         [PropertyAttribute(91, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 11, Html = "BoltsGroupAS", IsLeading = false)]
         public int RColCnx_CA_SP_bolts_nrow
         {
            // The row count is a plain int, passed through without conversion.
            get { return mConnection.RColCnx_CA_SP_bolts_nrow; }
            set
            {
               // No range check is made, so zero or negative counts are stored as given when they
               // differ from the current value.
               if (mConnection.RColCnx_CA_SP_bolts_nrow == value)return ;

               mConnection.RColCnx_CA_SP_bolts_nrow = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(91)]
         public bool IsVisibleRColCnx_CA_SP_bolts_nrow
         {
            get { return mConnection.IsActive(91); }
         }

         // RColCnx_CA_SP_bolts_ncol
         [PropertyAttribute(92, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 12, Html = "BoltsGroupAS", IsLeading = false)]
         public int RColCnx_CA_SP_bolts_ncol
         {
            // The column count uses the same pass-through as the row count, under id 92.
            get { return mConnection.RColCnx_CA_SP_bolts_ncol; }
            set
            {
               // Equal counts return early, and any other int is stored.
               if (mConnection.RColCnx_CA_SP_bolts_ncol == value)return ;

               mConnection.RColCnx_CA_SP_bolts_ncol = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(92)]
         public bool IsVisibleRColCnx_CA_SP_bolts_ncol
         {
            get { return mConnection.IsActive(92); }
         }

         // RColCnx_CA_SP_bolts_spaH
         [PropertyAttribute(93, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 13, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Quantity RColCnx_CA_SP_bolts_spaH
         {
            // Horizontal spacing is held as a Quantity. The attribute's spec string is in
            // millimetres.
            get { return mConnection.RColCnx_CA_SP_bolts_spaH; }
            set
            {
               // Only a changed spacing is written and announced.
               if (mConnection.RColCnx_CA_SP_bolts_spaH == value)return ;

               mConnection.RColCnx_CA_SP_bolts_spaH = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(93)]
         public bool IsVisibleRColCnx_CA_SP_bolts_spaH
         {
            get { return mConnection.IsActive(93); }
         }

         // RColCnx_CA_SP_bolts_spaV
         [PropertyAttribute(94, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 14, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Quantity RColCnx_CA_SP_bolts_spaV
         {
            // Vertical spacing follows the same pattern as the horizontal spacing, under id 94.
            get { return mConnection.RColCnx_CA_SP_bolts_spaV; }
            set
            {
               if (mConnection.RColCnx_CA_SP_bolts_spaV == value)return ;

               mConnection.RColCnx_CA_SP_bolts_spaV = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(94)]
         public bool IsVisibleRColCnx_CA_SP_bolts_spaV
         {
            get { return mConnection.IsActive(94); }
         }

         // RColCnx_CA_SP_Leh
         [PropertyAttribute(95, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 15, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Quantity RColCnx_CA_SP_Leh
         {
            // Returns the edge distance under id 95 as a Quantity.
            get { return mConnection.RColCnx_CA_SP_Leh; }
            set
            {
               // An unchanged edge distance returns early.
               if (mConnection.RColCnx_CA_SP_Leh == value)return ;

               mConnection.RColCnx_CA_SP_Leh = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(95)]
         public bool IsVisibleRColCnx_CA_SP_Leh
         {
            get { return mConnection.IsActive(95); }
         }

         // RColCnx_CA_SP_Lev
         [PropertyAttribute(96, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Quantity RColCnx_CA_SP_Lev
         {
            // The second edge distance, under id 96, follows the same get and compare-then-set
            // pattern.
            get { return mConnection.RColCnx_CA_SP_Lev; }
            set
            {
               if (mConnection.RColCnx_CA_SP_Lev == value)return ;

               mConnection.RColCnx_CA_SP_Lev = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(96)]
         public bool IsVisibleRColCnx_CA_SP_Lev
         {
            get { return mConnection.IsActive(96); }
         }

         // RColCnx_CA_SP_welds_Weld
         [PropertyAttribute(97, "LABEL_SER_0000002A", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
         public string RColCnx_CA_SP_welds_Weld
         {
            // Weld string for id 97. RColCnx_CA_SP_welds_WeldArticleContent uses the same id, so
            // that method supplies the choices for this field.
            get { return mConnection.RColCnx_CA_SP_welds_Weld; }
            set
            {
               // Choosing the weld that is already set raises no notification.
               if (mConnection.RColCnx_CA_SP_welds_Weld == value)return ;

               mConnection.RColCnx_CA_SP_welds_Weld = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(97)]
         public bool IsVisibleRColCnx_CA_SP_welds_Weld
         {
            get { return mConnection.IsActive(97); }
         }

         // RColCnx_CA_SP_welds_Weld_Size
         [PropertyAttribute(98, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
         [QuantitySpecifications("3.0 mm")]
         public Quantity RColCnx_CA_SP_welds_Weld_Size
         {
            // Weld size is held as a Quantity, with a millimetre spec string on the attribute.
            get { return mConnection.RColCnx_CA_SP_welds_Weld_Size; }
            set
            {
               // Only a changed size is written before NotifyPropertiesChanged runs.
               if (mConnection.RColCnx_CA_SP_welds_Weld_Size == value)return ;

               mConnection.RColCnx_CA_SP_welds_Weld_Size = value ;

					// Mark the whole collection as modified
					NotifyPropertiesChanged();
            }
         }

         [PropertyVisible(98)]
         public bool IsVisibleRColCnx_CA_SP_welds_Weld_Size
         {
            // IsActive(98) controls the last field in this zone, closing the id range that began
            // at 80.
            get { return mConnection.IsActive(98); }
         }

      }
   }
}
