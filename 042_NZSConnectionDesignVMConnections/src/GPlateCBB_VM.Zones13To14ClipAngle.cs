/*
 * Exposes a connection's editable inputs to a property editor through two nested zone view models
 * of GPlateCBB_VM. Zone 13 maps each input straight onto the IGPlateCBB connection: a Property
 * attribute gives the data number, label key, order and help topic, and a matching PropertyVisible
 * member asks the connection whether that same data number is active. Setters write through and
 * call NotifyPropertiesChanged only when the value differs. Enum inputs appear as ints backed by
 * PropertyValues lists. Zone 14 keeps the connection and database, builds article collection
 * factories in its constructor, and serves name/image lists to article pickers keyed by data
 * number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.Framework;
using NZSConnectionDesign.LanguageStrings;
using LanguageStrings = NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using General.Core;



namespace NZSConnectionDesignVM.Connections
    {
        public partial class GPlateCBB_VM : IConnectionViewModel
        {


#pragma warning disable CS0169, IDE0051
      /// <summary>
      /// Zone 13 of the appropriated connection.
      /// </summary>
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
          
        /// <summary>
        /// Bolt article name for data number 364; the getter reads straight from the connection, so
        /// the editor always shows the connection's current value and this class keeps no copy of
        /// its own.
        /// </summary>
        [Property(         364, "LABEL_CAR_00000021", typeof(NZSStrings),
          OrderIndex = 38,  Html = "BoltsAS", IsLeading = false)]
        public string URColCnx_CA_BP_bolts_bolt
        {
          get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
          // Every setter in this zone follows the same three steps: compare, assign, notify.
          set
          {
            // Assigning the value already held returns here, so the connection is not written and
            // NotifyPropertiesChanged is not called.
            if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
              return;
            mConnection.URColCnx_CA_BP_bolts_bolt = value;
            // Runs only after the connection holds the new value, so anything reacting to the
            // notification reads the updated state.
            NotifyPropertiesChanged();
          }
        }
        /// <summary>
        /// The number here must match the Property attribute above (364) and the IsActive argument,
        /// or visibility would follow a different input.
        /// </summary>
        [PropertyVisible( 364)]
        public bool IsVisibleURColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(364); } }

        /// <summary>
        /// Hole type for data 365, stored on the connection as a HoleTypes enum but exposed to the
        /// editor as an int.
        /// </summary>
        [Property(365, "LABEL_SER_00000023", typeof(NZSStrings),
                              OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int URColCnx_CA_BP_bolts_bolt_HT
        {
          // Convert.ToInt32 turns the enum into its underlying integer, which is the form used as
          // keys in URColCnx_CA_BP_bolts_bolt_HTList, so the editor can match the current value to
          // a list entry.
          get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT); }
          set
          {
            // The incoming int is cast back to HoleTypes before comparing, so equality is tested
            // on enum values; choosing the ShortSlot entry sends (int)HoleTypes.ShortSlot, which
            // casts back to ShortSlot.
            if (mConnection.URColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)

              return;
            // The cast does not limit the int to the four listed keys; whatever int the editor
            // sends is stored as a HoleTypes value.
            mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }
        /// <summary>
        /// PropertyValues(365) ties this list to the hole-type property; each pair holds an enum
        /// integer key and a localized dropdown text.
        /// </summary>
        [PropertyValues(365)]
        public DisplayedKeyValuePair<int>[]
              URColCnx_CA_BP_bolts_bolt_HTList
        {
          get
          {
            // A new array is built on every get, with entries in the order Standard, ShortSlot,
            // OversizedSlot, LongSlot.
            return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,
                          NZSStrings.DROPDOWN_CAR_0000000B),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,
                          NZSStrings.DROPDOWN_CAR_0000000C),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.OversizedSlot,
                          NZSStrings.DROPDOWN_CAR_0000000D),
                      new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,
                          NZSStrings.DROPDOWN_CAR_0000000E)
                    };
          }
        }
        /// <summary>
        /// Visibility for data 365 is decided by the connection, independent of the bolt name at
        /// 364.
        /// </summary>
        [PropertyVisible( 365)]
        public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(365); } }

        /// <summary>
        /// Slot direction for data 366 uses the same int-over-enum scheme as the hole type, here
        /// with SlotDirection.
        /// </summary>
        [Property(366, "LABEL_SER_00000024", typeof(NZSStrings),
                              OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int URColCnx_CA_BP_bolts_bolt_VertSlot
        {
          // Converts the stored SlotDirection to the integer key used by
          // URColCnx_CA_BP_bolts_bolt_VertSlotList.
          get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot); }
          set
          {
            // The editor's int is cast to SlotDirection before comparing, so picking the entry
            // already selected writes nothing.
            if (mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)

              return;
            mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }
        /// <summary>
        /// Only two choices are offered, Parallel and Horizontal, keyed by their enum integers and
        /// labelled from NZSStrings.
        /// </summary>
        [PropertyValues(366)]
        public DisplayedKeyValuePair<int>[]
              URColCnx_CA_BP_bolts_bolt_VertSlotList
        {
          get
          {
            return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel,
                          NZSStrings.DROPDOWN_CAR_0000005F),
                      new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,
                          NZSStrings.DROPDOWN_CAR_00000060)
                    };
          }
        }
        /// <summary>
        /// Shown or hidden according to whether the connection reports data 366 as active.
        /// </summary>
        [PropertyVisible( 366)]
        public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(366); } }

        /// <summary>
        /// Integer count for data 367, passed to the connection unchanged; no range check is made
        /// here, so zero or negative values reach the connection as given.
        /// </summary>
        [Property(367, "LABEL_CAR_000000F5", typeof(NZSStrings),
          OrderIndex = 41,  Html = "BoltsGroupAS", IsLeading = false)]
        public int URColCnx_CA_BP_bolts_nrow
        {
          get { return mConnection.URColCnx_CA_BP_bolts_nrow; }
          set
          {
            if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
              return;
            mConnection.URColCnx_CA_BP_bolts_nrow = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 367)]
        public bool IsVisibleURColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(367); } }

        /// <summary>
        /// Integer count for data 368, handled exactly like data 367.
        /// </summary>
        [Property(368, "LABEL_CAR_000000FF", typeof(NZSStrings),
          OrderIndex = 42,  Html = "BoltsGroupAS", IsLeading = false)]
        public int URColCnx_CA_BP_bolts_ncol
        {
          get { return mConnection.URColCnx_CA_BP_bolts_ncol; }
          set
          {
            if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
              return;
            mConnection.URColCnx_CA_BP_bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 368)]
        public bool IsVisibleURColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(368); } }

        /// <summary>
        /// Quantity input for data 369 with a millimetre QuantitySpecifications string; the
        /// unchanged-value test uses the equality that Quantity defines.
        /// </summary>
        [Property(         369, "LABEL_CAR_00000024", typeof(NZSStrings),
          OrderIndex = 43,  Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Quantity URColCnx_CA_BP_bolts_spaH
        {
          get { return mConnection.URColCnx_CA_BP_bolts_spaH; }
          set
          {
            if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
              return;
            mConnection.URColCnx_CA_BP_bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 369)]
        public bool IsVisibleURColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(369); } }

        /// <summary>
        /// Quantity input for data 370, same pattern and same 70 mm specification string as data
        /// 369.
        /// </summary>
        [Property(         370, "LABEL_CAR_00000025", typeof(NZSStrings),
          OrderIndex = 44,  Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Quantity URColCnx_CA_BP_bolts_spaV
        {
          get { return mConnection.URColCnx_CA_BP_bolts_spaV; }
          set
          {
            if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
              return;
            mConnection.URColCnx_CA_BP_bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 370)]
        public bool IsVisibleURColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(370); } }

        /// <summary>
        /// Quantity input for data 371 carrying a 35 mm specification string.
        /// </summary>
        [Property(         371, "LABEL_JOA_00000020", typeof(NZSStrings),
          OrderIndex = 45,  Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Quantity URColCnx_CA_BP_Leh
        {
          get { return mConnection.URColCnx_CA_BP_Leh; }
          set
          {
            if (mConnection.URColCnx_CA_BP_Leh == value)
              return;
            mConnection.URColCnx_CA_BP_Leh = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 371)]
        public bool IsVisibleURColCnx_CA_BP_Leh { get { return mConnection.IsActive(371); } }

        /// <summary>
        /// Quantity input for data 372, paired with data 371 and carrying the same 35 mm string.
        /// </summary>
        [Property(         372, "LABEL_JOA_00000014", typeof(NZSStrings),
          OrderIndex = 46,  Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Quantity URColCnx_CA_BP_Lev
        {
          get { return mConnection.URColCnx_CA_BP_Lev; }
          set
          {
            if (mConnection.URColCnx_CA_BP_Lev == value)
              return;
            mConnection.URColCnx_CA_BP_Lev = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 372)]
        public bool IsVisibleURColCnx_CA_BP_Lev { get { return mConnection.IsActive(372); } }

        /// <summary>
        /// Weld article name for data 373, stored as a plain string like the bolt name at 364.
        /// </summary>
        [Property(         373, "LABEL_CAR_0000010D", typeof(NZSStrings),
          OrderIndex = 47,  Html = "FilletWeldsAS", IsLeading = false)]
        public string URColCnx_CA_BP_welds_Weld
        {
          get { return mConnection.URColCnx_CA_BP_welds_Weld; }
          set
          {
            if (mConnection.URColCnx_CA_BP_welds_Weld == value)
              return;
            mConnection.URColCnx_CA_BP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 373)]
        public bool IsVisibleURColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(373); } }

        /// <summary>
        /// Weld size for data 374, carrying a 3 mm specification string.
        /// </summary>
        [Property(         374, "LABEL_CAR_00000077", typeof(NZSStrings),
          OrderIndex = 48,  Html = "FilletWeldsAS", IsLeading = false)]
        [QuantitySpecifications("3.0 mm")]
        public Quantity URColCnx_CA_BP_welds_Weld_Size
        {
          get { return mConnection.URColCnx_CA_BP_welds_Weld_Size; }
          set
          {
            if (mConnection.URColCnx_CA_BP_welds_Weld_Size == value)
              return;
            mConnection.URColCnx_CA_BP_welds_Weld_Size = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 374)]
        public bool IsVisibleURColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(374); } }

        /// <summary>
        /// Last input of zone 13 (data 375, OrderIndex 49); zone 14's data numbers begin at 376.
        /// </summary>
        [Property(         375, "LABEL_SER_0000002C", typeof(NZSStrings),
          OrderIndex = 49,  Html = "LengthCnx", IsLeading = false)]
        [QuantitySpecifications("200.0 mm")]
        public Quantity URColCnx_CA_SP_L
        {
          get { return mConnection.URColCnx_CA_SP_L; }
          set
          {
            if (mConnection.URColCnx_CA_SP_L == value)
              return;
            mConnection.URColCnx_CA_SP_L = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible( 375)]
        public bool IsVisibleURColCnx_CA_SP_L { get { return mConnection.IsActive(375); } }
  }
    /// <summary> Zone 14 of the appropriated connection. </summary>
  [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 1)]
  [PropertyGroup("LABEL_SER_0000006D", typeof(NZSStrings), 2, 3)]
  [PropertyGroup("LABEL_CAR_0000016D", typeof(NZSStrings), 4, 19)]
  [PropertyGroup("LABEL_SER_0000006E", typeof(NZSStrings), 20, 23)]
  [PropertyGroup("LABEL_CAR_0000003C", typeof(NZSStrings), 24, 36)]
  [PropertyGroup("LABEL_SER_0000006F", typeof(NZSStrings), 37, 49)]
  private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
  {
          /// <summary>
          /// Set once in the constructor; the article methods and IsAnyDataActive read it, and the
          /// readonly modifier prevents swapping it later.
          /// </summary>
          readonly IGPlateCBB mConnection;
          /// <summary>
          /// Source of every catalogue handed to the factories; the filter delegates also look
          /// items up in it by name each time they run.
          /// </summary>
          readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

          /// <summary>
          /// Zone 14 has one factory field per article input; several share the same database
          /// catalogue but each is its own instance with its own filter.
          /// </summary>
          ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
          ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryURBeamCnx_SP_Material;
          ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
          ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
          ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryURBeamCnx_CA_Angle;
          ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryURBeamCnx_CA_Material;
          ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
          ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
          ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
          ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld;
        /// <summary>
        /// Both arguments are stored before any factory is built, since every factory reads a
        /// catalogue from mDatabase and the filter delegates use mDatabase when they run.
        /// </summary>
        public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;

            
            // Weld factory given null where the material and section factories get an item
            // predicate.
            mArticleFactoryURBeamCnx_DW_BP_welds_Weld =
                          new ArticleCollectionFactory<Weld, WeldFilter>(
                          mDatabase.Welds,
                          null );
            
            // The predicate accepts a material name only when the database entry for that name has
            // MaterialType Steel.
            mArticleFactoryURBeamCnx_SP_Material =
                          new ArticleCollectionFactory<Material, MaterialFilter>(
                          mDatabase.Materials,
                          delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; } );
            
            // Bolt factory built from mDatabase.Bolts with a null predicate.
            mArticleFactoryURBeamCnx_SP_BP_bolts_bolt =
                          new ArticleCollectionFactory<Bolt, BoltFilter>(
                          mDatabase.Bolts,
                          null );
            
            mArticleFactoryURBeamCnx_SP_SP_welds_Weld =
                          new ArticleCollectionFactory<Weld, WeldFilter>(
                          mDatabase.Welds,
                          null );
            
            // Accepts a section when its shape is L or C: an L section passes the first test, a C
            // section the second, and any other shape returns false.
            mArticleFactoryURBeamCnx_CA_Angle =
                          new ArticleCollectionFactory<Section, SectionFilter>(
                          mDatabase.Sections,
                          delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C; } );
            
            // Same steel-only material predicate as the one at data 382, created as a separate
            // delegate and factory.
            mArticleFactoryURBeamCnx_CA_Material =
                          new ArticleCollectionFactory<Material, MaterialFilter>(
                          mDatabase.Materials,
                          delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; } );
            
            // Bolt factory built from mDatabase.Bolts for another bolt input, again with a null
            // predicate.
            mArticleFactoryURBeamCnx_CA_SP_bolts_bolt =
                          new ArticleCollectionFactory<Bolt, BoltFilter>(
                          mDatabase.Bolts,
                          null );
            
            // Weld factory built from mDatabase.Welds with a null predicate.
            mArticleFactoryURBeamCnx_CA_SP_welds_Weld =
                          new ArticleCollectionFactory<Weld, WeldFilter>(
                          mDatabase.Welds,
                          null );
            
            // Bolt factory built from mDatabase.Bolts with a null predicate, one of the ten
            // factory fields filled here.
            mArticleFactoryURBeamCnx_CA_BP_bolts_bolt =
                          new ArticleCollectionFactory<Bolt, BoltFilter>(
                          mDatabase.Bolts,
                          null );
            
            // Last of the ten factories, built from mDatabase.Welds with a null predicate.
            mArticleFactoryURBeamCnx_CA_BP_welds_Weld =
                          new ArticleCollectionFactory<Weld, WeldFilter>(
                          mDatabase.Welds,
                          null );
        }


        /// <summary>
        /// Reports whether any input in this zone is active, by asking the connection about each of
        /// the zone's data numbers.
        /// </summary>
        public override bool IsAnyDataActive()
        {
           // Lists the fifty contiguous data numbers 376 through 425; a new input added to this
           // zone needs its number added here as well.
           int[] mDataNos = { 376, 377, 378, 379, 380, 381, 382, 383, 384,
                             385, 386, 387, 388, 389, 390, 391, 392, 393,
                             394, 395, 396, 397, 398, 399, 400, 401, 402,
                             403, 404, 405, 406, 407, 408, 409, 410, 411,
                             412, 413, 414, 415, 416, 417, 418, 419, 420,
                             421, 422, 423, 424, 425 };
           // Stops at the first active number: if only 400 is active, 376 to 399 are checked and
           // 400 returns true.
           foreach( int mDataNo in mDataNos )
             if( mConnection.IsActive( mDataNo ) )
               return true;
           // Reached only when none of the fifty numbers is active.
           return false;
        }
        
            /// <summary>
            /// Supplies the weld picker for data 378. A null Criteria yields the parameterless
            /// collection, a single criterion goes to the one-argument overload, and with two or
            /// more only the first two are passed, so {"A","B","C"} becomes
            /// CreateCollection("A","B").
            /// </summary>
            [PropertyArticleItemsValues(         378, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Material picker for data 382, drawing only on the steel-filtered factory; Criteria
            /// is handled as for data 378.
            /// </summary>
            [PropertyArticleItemsValues(         382, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Bolt picker for data 383, using the SP_BP bolt factory with the same Criteria
            /// handling.
            /// </summary>
            [PropertyArticleItemsValues(         383, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Weld picker for data 393, served by the SP_SP weld factory.
            /// </summary>
            [PropertyArticleItemsValues(         393, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Section picker for data 396; its factory accepts only L and C shapes, so other
            /// sections are excluded whatever the criteria.
            /// </summary>
            [PropertyArticleItemsValues(         396, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Material picker for data 397, using the second steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues(         397, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
            
            /// <summary>
            /// Bolt picker for data 402, served by the CA_SP bolt factory with the same null,
            /// single and two-criterion handling.
            /// </summary>
            [PropertyArticleItemsValues(         402, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[]
                   URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
              if (Criteria == null)
                return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
              if (Criteria.Length <= 1)
                return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
              return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0],
                  Criteria[1]);
            }
  
        }
        #pragma warning restore CS0169, IDE0051

        

        }

    }
