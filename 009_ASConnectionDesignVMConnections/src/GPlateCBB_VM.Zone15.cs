/*
 * Defines the nested zone view model for a gusset plate: its thickness, material, plate type and
 * vertical length, all read from and written to the IGPlateCBB held in mConnection. The
 * constructor stores the connection and the database and builds a material factory with a
 * steel-only predicate. ULBrace_GussetPlate_MaterialArticleContent queries that factory to supply
 * article choices for the material property, ID 0x1ac. IsAnyDataActive reports the zone active as
 * soon as any of its listed IDs is active, and each property uses a write-if-changed-then-notify
 * setter and IsActive-based visibility.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;


namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
        [PropertyGroupAttribute("LABEL_SER_00000050", typeof(ASStrings), 0x00, 0x04)]
		private partial class  GPlateCBB_VM_Zone15 : RegionZoneViewModel
		{
			/// <summary>
			/// These are assigned once in the constructor and never reassigned; the factory field
			/// below is not readonly but is likewise assigned only in the constructor.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;		
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material,MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
			
		
			public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The predicate looks each item up in mDatabase.Materials by key and returns true
				// only when its MaterialType is Steel, so the factory receives a test that passes
				// steel entries only.
				mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material,MaterialFilter>(mDatabase.Materials, Item =>
						{
							return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
						});
			}
	
	
			/// <summary>
			/// The zone counts as active when any of its IDs 0x1ab to 0x1af is active. This list
			/// must be kept in step with the properties added below.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The IDs are checked in order. If 0x1ab is inactive and 0x1ac is active, the loop
				// returns true on the second ID, and false is returned only after all five report
				// inactive.
				int[] uiIDArray = new int[] { 0x1ab, 0x1ac, 0x1ad, 0x1ae, 0x1af };
				foreach (int uiID in uiIDArray)
				{
					if(mConnection.IsActive(uiID))
						return true;
				}
	
				return false;
			}
				
				
			/// <summary>
			/// This method shares ID 0x1ac with the ULBrace_GussetPlate_Material property, which
			/// ties these article choices to that property.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(0x1ac, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{ 
				// A null array calls the factory's no-argument overload and one criterion is
				// passed alone. With two or more, only the first two are passed, so a third is
				// ignored.
				if (Criteria == null)
					return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
				
	
			[PropertyAttribute(0x1ab, "LABEL_SER_00000181", typeof(ASStrings), OrderIndex = 0x00, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("20 mm")]
			public Quantity ULBrace_GussetPlate_t
			{ 
				get 
				{
					return mConnection.ULBrace_GussetPlate_t;			
				}
				set
				{
					if (mConnection.ULBrace_GussetPlate_t == value)
						return;
							
					mConnection.ULBrace_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1ab)]
			public		bool	IsVisibleULBrace_GussetPlate_t
			{ 
				get 
				{
					return mConnection.IsActive(0x1ab);			
				}
			}
			
			[PropertyAttribute(0x1ac, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 0x01, Html = "MaterialAS-NZS", IsLeading = false)]
			public string ULBrace_GussetPlate_Material 
			{ 
				get
				{ 
					return mConnection.ULBrace_GussetPlate_Material;
				} 
				set
				{
					if (mConnection.ULBrace_GussetPlate_Material == value)
						return;
							
					mConnection.ULBrace_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x1ac)]
			public bool IsVisibleULBrace_GussetPlate_Material 
			{
				get
				{
					return mConnection.IsActive(0x1ac);
				}
			}			
				
			
			/// <summary>
			/// This is an int-to-enum bridge onto PlateComponentType, with keys 0 and 1 from the
			/// list below; the cast in the setter stores any integer passed in.
			/// </summary>
			[PropertyAttribute(0x1ad, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 0x02, Html = "PlateComponentType", IsLeading = false)]
			public int ULGussetPlateType 
			{ 
				get
				{ 
					return Convert.ToInt32(mConnection.ULGussetPlateType);  
				} 
				set
				{
					if ((int)mConnection.ULGussetPlateType == value)
						return;
							
					mConnection.ULGussetPlateType = (PlateComponentType)value;  
					NotifyPropertiesChanged();
				} 
			} 
				
			[PropertyValuesAttribute(0x1ad)]
			public DisplayedKeyValuePair<int>[] ULGussetPlateTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
										new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
										new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044),
										};
						  }
			}

				
			[PropertyVisibleAttribute(0x1ad)]
			public bool IsVisibleULGussetPlateType 
			{
				get
				{
					return mConnection.IsActive(0x1ad);
				}
			}			
				
			
			[PropertyAttribute(0x1ae, "LABEL_SER_00000182", typeof(ASStrings), OrderIndex = 0x03, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("400 mm")]
			public Quantity ULBrace_GussetPlate_VerLength
			{ 
				get 
				{
					return mConnection.ULBrace_GussetPlate_VerLength;			
				}
				set
				{
					if (mConnection.ULBrace_GussetPlate_VerLength == value)
						return;
							
					mConnection.ULBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1ae)]
			public		bool	IsVisibleULBrace_GussetPlate_VerLength
			{ 
				get 
				{
					return mConnection.IsActive(0x1ae);			
				}
			}
		}
	}
}
