/*
 * Exposes the steel connection's input fields as labelled editor properties, grouped into zones,
 * with each zone a nested view model deriving from RegionZoneViewModel. Every property follows one
 * pattern: the getter reads the field straight from mConnection, and the setter writes it back
 * only when the value differs and then calls NotifyPropertiesChanged. A companion IsVisible
 * property asks mConnection.IsActive with the same numeric ID used in the attributes. Enumerated
 * fields are shown as Int32 keys paired with a PropertyValues list of display strings, and Zone19
 * keeps a steel-only material article factory that feeds the gusset plate material picker.
 */
namespace ASConnectionDesignVM.Connections
{
   using System;
   using System.Windows;
   using Bentley.Structural.Units;
   using ConnectionDesignFramework.Framework;
   using ConnectionDesignFramework.Database;
   using ConnectionDesignFrameworkVM;
   using ConnectionDesignFrameworkVM.Database;
   using General.Core;
   using General.DesktopControls.PropertyEditor;
   using SteelFrameConnectionElements;
   using ASConnectionDesign.Connections;
   using ASConnectionDesign.LanguageStrings;

   public partial class GPlateCBB_VM : IConnectionViewModel
   {
      private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
      {
         /// <summary>
         /// The ID 595 ties this property to its PropertyValues list and PropertyVisible flag
         /// below, and to mConnection.IsActive(595). OrderIndex values in this zone run from 36 to
         /// 48 in the order the properties appear.
         /// </summary>
         [Property(595, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
         public Int32 ULBeamCnx_CA_WeldedToBeam
         {
            // Convert.ToInt32 turns the stored ConnectionTypes value into its underlying integer,
            // so the editor sees the same keys (1 or 2) that the list below offers.
            get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam); }
            set
            {
               // The comparison is made on integers, so choosing the option already stored returns
               // before assigning and raises no notification. For example, picking 2 while the
               // field already holds 2 ends here.
               if ((Int32)mConnection.ULBeamCnx_CA_WeldedToBeam == value) return;
               // The incoming key is cast straight to ConnectionTypes; the keys offered to the
               // editor are 1 and 2 from the list below.
               mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
               // Runs only after the new value is stored, so anything it triggers sees the updated
               // field.
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// A fresh array is built on every read, and each pair maps a stored integer key to a
         /// localized display string from ASStrings.
         /// </summary>
         [PropertyValues(595)]
         public DisplayedKeyValuePair<Int32>[] ULBeamCnx_CA_WeldedToBeamList
         { 
            // Key 1 is the first choice and key 2 the second; these keys are the values the setter
            // above receives and casts.
            get { return new DisplayedKeyValuePair<Int32>[] { 
               new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000B), 
               new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000C) }; }
         }
         /// <summary>
         /// Visibility is not cached here; it is whatever mConnection reports for ID 595 at the
         /// moment of reading.
         /// </summary>
         [PropertyVisible(595)]
         public Boolean IsVisibleULBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(595); } }
         
         /// <summary>
         /// String-valued fields such as this bolt entry pass through unchanged, and the early
         /// return uses string equality, so re-entering the same text does not notify.
         /// </summary>
         [Property(596, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 37, Html = "BoltsAS", IsLeading = false)]
         public System.String ULBeamCnx_CA_BP_bolts_bolt
         {
            get { return mConnection.ULBeamCnx_CA_BP_bolts_bolt; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(596)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(596); } }

         /// <summary>
         /// Hole type is offered as keys 0 to 3, cast to HoleTypes on set and read back with
         /// Convert.ToInt32.
         /// </summary>
         [Property(597, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
         public Int32 ULBeamCnx_CA_BP_bolts_bolt_HT
         {
            get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT); }
            set
            {
               // The same integer comparison applies here: a stored HoleTypes value of 3 and an
               // incoming 3 end the setter early.
               if ((Int32)mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyValues(597)]
         public DisplayedKeyValuePair<Int32>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
         { 
            get { return new DisplayedKeyValuePair<Int32>[] { 
               new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000000D), 
               new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000E), 
               new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000F), 
               new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000010) }; }
         }
         [PropertyVisible(597)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(597); } }

         /// <summary>
         /// Slot direction is offered as keys 0 and 1, and the setter casts the key to
         /// SlotDirection.
         /// </summary>
         [Property(598, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
         public Int32 ULBeamCnx_CA_BP_bolts_bolt_VertSlot
         {
            get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot); }
            set
            {
               if ((Int32)mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyValues(598)]
         public DisplayedKeyValuePair<Int32>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
         { 
            get { return new DisplayedKeyValuePair<Int32>[] { 
               new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000005B), 
               new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000005C) }; }
         }
         [PropertyVisible(598)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(598); } }
         
         /// <summary>
         /// Row and column counts are plain Int32 values written as given. Zero or a negative count
         /// is stored like any other value when it differs from the current one.
         /// </summary>
         [Property(599, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
         public System.Int32 ULBeamCnx_CA_BP_bolts_nrow
         {
            get { return mConnection.ULBeamCnx_CA_BP_bolts_nrow; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(599)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(599); } }
         
         [Property(600, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
         public System.Int32 ULBeamCnx_CA_BP_bolts_ncol
         {
            get { return mConnection.ULBeamCnx_CA_BP_bolts_ncol; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(600)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(600); } }
         
         /// <summary>
         /// Spacing, edge distance, weld size and length fields are Quantity values. Each carries a
         /// QuantitySpecifications string and follows the same read, compare, write and notify
         /// steps as the integer fields.
         /// </summary>
         [Property(601, "LABEL_SER_0000019F", typeof(ASStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaH
         {
            get { return mConnection.ULBeamCnx_CA_BP_bolts_spaH; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(601)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(601); } }

         [Property(602, "LABEL_SER_000001A0", typeof(ASStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaV
         {
            get { return mConnection.ULBeamCnx_CA_BP_bolts_spaV; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return;
               mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(602)]
         public Boolean IsVisibleULBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(602); } }

         /// <summary>
         /// Leh and Lev (IDs 603 and 604) are separate fields. Changing one does not touch the
         /// other in this view model.
         /// </summary>
         [Property(603, "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Leh
         {
            get { return mConnection.ULBeamCnx_CA_BP_Leh; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_Leh == value) return;
               mConnection.ULBeamCnx_CA_BP_Leh = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(603)]
         public Boolean IsVisibleULBeamCnx_CA_BP_Leh { get { return mConnection.IsActive(603); } }

         [Property(604, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Lev
         {
            get { return mConnection.ULBeamCnx_CA_BP_Lev; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_Lev == value) return;
               mConnection.ULBeamCnx_CA_BP_Lev = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(604)]
         public Boolean IsVisibleULBeamCnx_CA_BP_Lev { get { return mConnection.IsActive(604); } }

         /// <summary>
         /// The weld entry is a plain string, compared and stored exactly like the bolt entry at ID
         /// 596.
         /// </summary>
         [Property(605, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
         public System.String ULBeamCnx_CA_BP_welds_Weld
         {
            get { return mConnection.ULBeamCnx_CA_BP_welds_Weld; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return;
               mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(605)]
         public Boolean IsVisibleULBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(605); } }

         [Property(606, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
         [QuantitySpecifications("3.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_welds_Weld_Size
         {
            get { return mConnection.ULBeamCnx_CA_BP_welds_Weld_Size; }
            set
            {
               if (mConnection.ULBeamCnx_CA_BP_welds_Weld_Size == value) return;
               mConnection.ULBeamCnx_CA_BP_welds_Weld_Size = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(606)]
         public Boolean IsVisibleULBeamCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(606); } }

         /// <summary>
         /// This is the last property of the zone, at OrderIndex 48.
         /// </summary>
         [Property(607, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
         [QuantitySpecifications("200.0 mm")]
         public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_L
         {
            get { return mConnection.ULBeamCnx_CA_SP_L; }
            set
            {
               if (mConnection.ULBeamCnx_CA_SP_L == value) return;
               mConnection.ULBeamCnx_CA_SP_L = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(607)]
         public Boolean IsVisibleULBeamCnx_CA_SP_L { get { return mConnection.IsActive(607); } }
      }

      /// <summary>
      /// The group spans OrderIndex 0 to 4, which covers all five properties declared in this zone,
      /// IDs 608 to 612.
      /// </summary>
      [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 4)]
      private class GPlateCBB_VM_Zone19 : RegionZoneViewModel
      {
         /// <summary>
         /// The connection and database are assigned once in the constructor and cannot be
         /// replaced, because both fields are readonly.
         /// </summary>
         private readonly IGPlateCBB mConnection;
         private readonly IConnectionDatabase mDatabase;
         /// <summary>
         /// Built once in the constructor and reused by LLBrace_GussetPlate_MaterialArticleContent
         /// for every picker request.
         /// </summary>
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
         
         /// <summary>
         /// Both arguments are stored before the factory is built, because the filter delegate
         /// reads mDatabase whenever it runs.
         /// </summary>
         public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
         {
            this.mConnection = Connection;
            this.mDatabase = Database;

            // The factory receives the full material collection plus a predicate. The predicate is
            // a closure over this instance, so it uses the mDatabase assigned just above.
            this.mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>
               (mDatabase.Materials, delegate(String Item)
               {
                  // Each candidate name is looked up in mDatabase.Materials and kept only when its
                  // MaterialType is Steel; every other material type is filtered out.
                  return mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel;
               });

         }
         /// <summary>
         /// Returns true at the first of IDs 608 to 612 that mConnection reports as active, and
         /// false only when all five are inactive.
         /// </summary>
         public override Boolean IsAnyDataActive()
         {
            // These IDs match the Property attributes in this zone, so adding a property here
            // means adding its ID to this array as well.
            foreach (Int32 boltState in new Int32[] { 608, 609, 610, 611, 612})
               if (mConnection.IsActive(boltState)) return true;
            return false;
         }

         /// <summary>
         /// Linked to property 609 by its ID, this method supplies the picker entries for
         /// LLBrace_GussetPlate_Material from the steel-only factory.
         /// </summary>
         [PropertyArticleItemsValues(609, "LABEL_SER_00000053", typeof(ASStrings))]
         public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(String[] Criteria)
         {
            // A null criteria array asks the factory for its collection with no criterion.
            if (Criteria==null) return this.mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
            // A single criterion is forwarded on its own.
            if (Criteria.Length==1) return this.mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
            // With two or more entries, only the first two are forwarded and any further ones are
            // ignored.
            return this.mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
         }

         /// <summary>
         /// Gusset thickness comes first in the group, at OrderIndex 0.
         /// </summary>
         [Property(608, "LABEL_SER_00000181", typeof(ASStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
         [QuantitySpecifications("20 mm")]
         public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_t
         {
            get { return mConnection.LLBrace_GussetPlate_t; }
            set
            {
               if (mConnection.LLBrace_GussetPlate_t == value) return;
               mConnection.LLBrace_GussetPlate_t = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(608)]
         public Boolean IsVisibleLLBrace_GussetPlate_t { get { return mConnection.IsActive(608); } }
         
         /// <summary>
         /// The material name is stored as a plain string. The steel-only choices come from the
         /// article method above, linked by ID 609.
         /// </summary>
         [Property(609, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
         public System.String LLBrace_GussetPlate_Material
         {
            get { return mConnection.LLBrace_GussetPlate_Material; }
            set
            {
               if (mConnection.LLBrace_GussetPlate_Material == value) return;
               mConnection.LLBrace_GussetPlate_Material = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(609)]
         public Boolean IsVisibleLLBrace_GussetPlate_Material { get { return mConnection.IsActive(609); } }
         
         /// <summary>
         /// Plate type is offered as keys 0 and 1 and stored as PlateComponentType.
         /// </summary>
         [Property(610, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
         public System.Int32 LLGussetPlateType
         {
            get { return System.Convert.ToInt32(mConnection.LLGussetPlateType); }
            set
            {
               // The stored PlateComponentType is compared as an integer, so reselecting the
               // current type makes no change.
               if ((Int32)mConnection.LLGussetPlateType == value) return;
               mConnection.LLGussetPlateType = (PlateComponentType)value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyValues(610)]
         public DisplayedKeyValuePair<Int32>[] LLGussetPlateTypeList
         { 
            get { return new DisplayedKeyValuePair<Int32>[] { 
               new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_00000043), 
               new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_00000044) }; }
         }
         [PropertyVisible(610)]
         public Boolean IsVisibleLLGussetPlateType { get { return mConnection.IsActive(610); } }
         
         /// <summary>
         /// The vertical and horizontal gusset lengths (IDs 611 and 612) are independent Quantity
         /// fields that use the same write-if-changed pattern.
         /// </summary>
         [Property(611, "LABEL_SER_00000182", typeof(ASStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
         [QuantitySpecifications("400 mm")]
         public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_VerLength
         {
            get { return mConnection.LLBrace_GussetPlate_VerLength; }
            set
            {
               if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
               mConnection.LLBrace_GussetPlate_VerLength = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(611)]
         public Boolean IsVisibleLLBrace_GussetPlate_VerLength { get { return mConnection.IsActive(611); } }

         [Property(612, "LABEL_SER_00000183", typeof(ASStrings), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
         [QuantitySpecifications("400 mm")]
         public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_HorLength
         {
            get { return mConnection.LLBrace_GussetPlate_HorLength; }
            set
            {
               if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
               mConnection.LLBrace_GussetPlate_HorLength = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(612)]
         public Boolean IsVisibleLLBrace_GussetPlate_HorLength { get { return mConnection.IsActive(612); } }
      }

      /// <summary>
      /// Region for braces
      /// </summary>
      [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 50)]
      [PropertyGroup("LABEL_SER_0000022B", typeof(ASStrings), 51, 62)]
      [PropertyGroup("LABEL_SER_0000022C", typeof(ASStrings), 63, 76)]
      private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
      {
         /// <summary>
         /// As in Zone19, these references are readonly and fixed once they are assigned.
         /// </summary>
         private readonly IGPlateCBB mConnection;
         private readonly IConnectionDatabase mDatabase;
         /// <summary>
         /// Each factory field serves one article picker for a brace part. It is typed by the kind
         /// of article it lists: Material, Section, Weld or Bolt.
         /// </summary>
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
         private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
         private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
         private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
         private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
         private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
         private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
         private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
         private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
         private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
      }
   }
}
