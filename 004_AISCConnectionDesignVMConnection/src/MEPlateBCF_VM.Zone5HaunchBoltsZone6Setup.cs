/*
 * Binds connection data to a property editor for two zone view models nested in MEPlateBCF_VM: the
 * end of zone 5, which covers haunch bolt rows and distances, and zone 6, which covers beam web
 * gusset plates, transverse stiffeners and the material and weld article lists. Every editable
 * property reads and writes straight through to the IMEPlateBCF held in mConnection. A shared
 * numeric id on the Property, PropertyVisible and PropertyValues attributes ties each value to its
 * visibility flag, which asks mConnection.IsActive with that id, and to its dropdown choices. Zone
 * 6 builds its article factories once in its constructor and reuses them on every list request.
 */
using System;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
	public partial class MEPlateBCF_VM : IConnectionViewModel
	{

		#region ColumnFlange
		partial class MEPlateBCF_VM_Zone5 : RegionZoneViewModel
		{
			#region MomentEndPlateBoltsLabels

			/// <summary>
			/// Id 99 links this property to IsVisibleOuterBottomBeamFlangeDistance below.
			/// OrderIndex values 42 to 47 in this block place the bolt properties in the order they
			/// are declared here.
			/// </summary>
			[Property(99, "LABEL_SCR_00000283", typeof(AISCStrings), OrderIndex = 42, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity OuterBottomBeamFlangeDistance
			{
				get { return mConnection.OuterBottomBeamFlangeDistance; }
				set
				{
					// The equality check makes assigning the current value a no-op, so setting the
					// same quantity again raises no change notification.
					if (mConnection.OuterBottomBeamFlangeDistance == value) return;
					mConnection.OuterBottomBeamFlangeDistance = value;
					// The notification comes after the model has been updated, and every getter
					// here reads mConnection, so anything that reads the view model in response
					// sees the new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(99)]
			public Boolean IsVisibleOuterBottomBeamFlangeDistance
			{
				// Visibility is not stored in the view model. It is asked of mConnection on each
				// read, so it follows whatever the model reports after each change.
				get { return mConnection.IsActive(99); }
			}

			/// <summary>
			/// Ids 100 and 101 share one label and the same four choices. Each has its own backing
			/// value and its own IsActive check, so which of them the editor shows depends on the
			/// model.
			/// </summary>
			[Property(100, "LABEL_SCR_000001D8", typeof(AISCStrings), OrderIndex = 43, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			public Int32 InnerHaunchBoltRow
			{
				// Convert.ToInt32 turns the model value into the Int32 key form used by
				// InnerHaunchBoltRowList, whose keys run from 1 to 4.
				get { return Convert.ToInt32(mConnection.InnerHaunchBoltRow); }
				set
				{
					if (mConnection.InnerHaunchBoltRow == value) return;
					mConnection.InnerHaunchBoltRow = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyValues(100) attaches this list to InnerHaunchBoltRow. The link is made by
			/// the id, not by the property name.
			/// </summary>
			[PropertyValues(100)]
			public DisplayedKeyValuePair<Int32>[] InnerHaunchBoltRowList
			{
				get
				{
					// A new array is built on every read. The keys 1 to 4 are the values offered
					// for the row choice.
					return new DisplayedKeyValuePair<int>[4]
					{ new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000A1) ,
					  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_000000A2) ,
					  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_000000A3) ,
					  new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_000000A4) , };
				}
			}

			[PropertyVisible(100)]
			public Boolean IsVisibleInnerHaunchBoltRow
			{
				get { return mConnection.IsActive(100); }
			}

			/// <summary>
			/// Id 101 reuses the label and choice values of id 100 but reads and writes
			/// InnerHaunchBoltRowFlushed on the model.
			/// </summary>
			[Property(101, "LABEL_SCR_000001D8", typeof(AISCStrings), OrderIndex = 44, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			public Int32 InnerHaunchBoltRowFlushed
			{
				get { return Convert.ToInt32(mConnection.InnerHaunchBoltRowFlushed); }
				set
				{
					if (mConnection.InnerHaunchBoltRowFlushed == value) return;
					mConnection.InnerHaunchBoltRowFlushed = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(101)]
			public DisplayedKeyValuePair<Int32>[] InnerHaunchBoltRowFlushedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[4]
					{ new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000A1) ,
					  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_000000A2) ,
					  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_000000A3) ,
					  new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_000000A4) , };
				}
			}

			[PropertyVisible(101)]
			public Boolean IsVisibleInnerHaunchBoltRowFlushed
			{
				get { return mConnection.IsActive(101); }
			}

			[Property(102, "LABEL_SCR_00000284", typeof(AISCStrings), OrderIndex = 45, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity InnerHaunchBoltBeamFlangeDistance
			{
				get { return mConnection.InnerHaunchBoltBeamFlangeDistance; }
				set
				{
					if (mConnection.InnerHaunchBoltBeamFlangeDistance == value) return;
					mConnection.InnerHaunchBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(102)]
			public Boolean IsVisibleInnerHaunchBoltBeamFlangeDistance
			{
				get { return mConnection.IsActive(102); }
			}

			/// <summary>
			/// InnerHaunchBoltSpaV follows the same forward-and-notify pattern as the distances
			/// around it. Only its id, label, OrderIndex and QuantitySpecifications text differ.
			/// </summary>
			[Property(103, "LABEL_SCR_00000285", typeof(AISCStrings), OrderIndex = 46, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			[QuantitySpecifications("2.5 in")]
			public Quantity InnerHaunchBoltSpaV
			{
				get { return mConnection.InnerHaunchBoltSpaV; }
				set
				{
					if (mConnection.InnerHaunchBoltSpaV == value) return;
					mConnection.InnerHaunchBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(103)]
			public Boolean IsVisibleInnerHaunchBoltSpaV
			{
				get { return mConnection.IsActive(103); }
			}

			[Property(104, "LABEL_SCR_00000286", typeof(AISCStrings), OrderIndex = 47, Html = "MomentEndPlateBoltsAISC", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity OuterHaunchBoltBeamFlangeDistance
			{
				get { return mConnection.OuterHaunchBoltBeamFlangeDistance; }
				set
				{
					if (mConnection.OuterHaunchBoltBeamFlangeDistance == value) return;
					mConnection.OuterHaunchBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(104)]
			public Boolean IsVisibleOuterHaunchBoltBeamFlangeDistance
			{
				get { return mConnection.IsActive(104); }
			}

			#endregion
		}
		#endregion

		#region BeamWeb
		[PropertyGroup("LABEL_SCR_000001E5", typeof(AISCStrings), 0, 3)]
		[PropertyGroup("LABEL_SCR_000001E6", typeof(AISCStrings), 4, 7)]
		[PropertyGroup("LABEL_JOA_00000009", typeof(AISCStrings), 8, 19)]
		[PropertyGroup("LABEL_SCR_00000119", typeof(AISCStrings), 20, 30)]
		partial class MEPlateBCF_VM_Zone6 : RegionZoneViewModel
		{
			/// <summary>
			/// The model and database are both set once in the constructor and read by every
			/// property and article method in this zone.
			/// </summary>
			private readonly IMEPlateBCF mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// There are four factories, one for each article list (ids 121, 123, 132 and 134).
			/// They are created once and reused on each request.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;

			#region Constructor 
			/// <summary>
			/// Database must not be null, because its Materials and Welds are read here while the
			/// factories are built.
			/// </summary>
			public MEPlateBCF_VM_Zone6(
									IMEPlateBCF Connection
									, IConnectionDatabase Database
									)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter lambda indexes mDatabase.Materials by the item it is given and keeps
				// only entries whose MaterialType is Steel. It captures mDatabase, so it sees the
				// database's contents at the time the factory invokes it.
				mArticleFactoryStiffenersMaterial =
				   new ArticleCollectionFactory<Material, MaterialFilter>(
						   mDatabase.Materials,
						   item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryStiffenersWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds,
					null);
				// This factory is kept separate from the stiffeners factory even though its source
				// and filter are the same. Each list (IDs 121 and 132) is therefore produced by
				// its own factory instance.
				mArticleFactoryWebStiffenerMaterial =
				   new ArticleCollectionFactory<Material, MaterialFilter>(
						   mDatabase.Materials,
						   item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryWebStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds,
					null);

			}
			#endregion

			/// <summary>
			/// Reports whether zone 6 has anything active by asking mConnection.IsActive about each
			/// id from 105 to 135.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The array lists 31 ids, every integer from 105 to 135 inclusive (135 - 105 + 1 =
				// 31). This range includes the property ids 105 to 117 and the article ids 121,
				// 123, 132 and 134 declared in this zone.
				foreach (Int32 propertyGroup in new Int32[31] { 105,106,107,108,109,110,111,112,113,114,115,116,117,118,119,120,121,122,123,124,125,126,127,128,129,130,131,132,133,134,135 })
				{
					// The scan stops at the first active id. The result depends only on whether
					// any id is active, so the order of IDs does not matter.
					if (mConnection.IsActive(propertyGroup)) return true;
				}
				// This line is reached only after all 31 ids have been checked and none is active.
				return false;
			}

			#region MaterialLabels

			/// <summary>
			/// Supplies the item list for article id 121 from the steel-only material factory. Id
			/// 132 uses the same label but a separate factory.
			/// </summary>
			[PropertyArticleItemsValues(121, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] StiffenersMaterialArticleContent(String[] Criteria)
			{
				// Criteria picks the CreateCollection overload. Null calls the no-argument form, a
				// single entry passes Criteria[0], and two or more entries pass only the first two
				// and ignore the rest. For example, {"a","b","c"} calls CreateCollection("a","b").
				if (Criteria == null)
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}


			}

			/// <summary>
			/// Id 123 uses the same Criteria dispatch as above, served by the weld factory that was
			/// built with null in place of a filter.
			/// </summary>
			[PropertyArticleItemsValues(123, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] StiffenersWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryStiffenersWeld.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
				}

			}

			/// <summary>
			/// Id 132 shares its label and filter with id 121 but draws from
			/// mArticleFactoryWebStiffenerMaterial.
			/// </summary>
			[PropertyArticleItemsValues(132, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] WebStiffenerMaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}


			}

			/// <summary>
			/// Id 134 mirrors id 123 using the web stiffener weld factory. Both weld lists use the
			/// same label.
			/// </summary>
			[PropertyArticleItemsValues(134, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] WebStiffenerWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
				}

			}
			#endregion

			#region BeamWebGussetPlate
			/// <summary>
			/// IDs 105 to 112 form two parallel sets of four (include, thickness, position,
			/// distance) for the top and bottom plates. They share labels and differ only in id and
			/// OrderIndex.
			/// </summary>
			[Property(105, "LABEL_SCR_000001DA", typeof(AISCStrings), OrderIndex = 0, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			public Boolean IncludeInnerTopWebGussetPlate
			{
				get { return mConnection.IncludeInnerTopWebGussetPlate; }
				set
				{
					if (mConnection.IncludeInnerTopWebGussetPlate == value) return;
					mConnection.IncludeInnerTopWebGussetPlate = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(105)]
			public Boolean IsVisibleIncludeInnerTopWebGussetPlate
			{
				get { return mConnection.IsActive(105); }
			}

			[Property(106, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 1, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity InnerTopWebGussetPlateThickness
			{
				get { return mConnection.InnerTopWebGussetPlateThickness; }
				set
				{
					if (mConnection.InnerTopWebGussetPlateThickness == value) return;
					mConnection.InnerTopWebGussetPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(106)]
			public Boolean IsVisibleInnerTopWebGussetPlateThickness
			{
				get { return mConnection.IsActive(106); }
			}

			/// <summary>
			/// Exposes an enum-backed model value as an Int32, so the editor can bind it to the
			/// keyed list for id 107.
			/// </summary>
			[Property(107, "LABEL_SCR_000001DB", typeof(AISCStrings), OrderIndex = 2, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			public Int32 InnerTopWebGussetPlatePosition
			{
				// Convert.ToInt32 on the enum yields its underlying number, which is then matched
				// against the list keys 1 and 2.
				get { return Convert.ToInt32(mConnection.InnerTopWebGussetPlatePosition); }
				set
				{
					// The enum is cast to Int32 before the comparison because value arrives as a
					// plain integer.
					if ((Int32)mConnection.InnerTopWebGussetPlatePosition == value) return;
					// In C#, an int-to-enum cast does not check that the number names a defined
					// member. This setter passes on whatever integer it is given.
					mConnection.InnerTopWebGussetPlatePosition = (MEPBeamWebGussetPosition)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(107)]
			public DisplayedKeyValuePair<Int32>[] InnerTopWebGussetPlatePositionList
			{
				get
				{
					// There are two choices, keyed 1 and 2. The bottom plate's list for id 111
					// repeats the same keys and labels.
					return new DisplayedKeyValuePair<int>[2]
					{ new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000066) ,
					  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000067) , };
				}
			}

			[PropertyVisible(107)]
			public Boolean IsVisibleInnerTopWebGussetPlatePosition
			{
				get { return mConnection.IsActive(107); }
			}

			[Property(108, "LABEL_SCR_000001DC", typeof(AISCStrings), OrderIndex = 3, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity InnerTopWebGussetPlateDistance
			{
				get { return mConnection.InnerTopWebGussetPlateDistance; }
				set
				{
					if (mConnection.InnerTopWebGussetPlateDistance == value) return;
					mConnection.InnerTopWebGussetPlateDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(108)]
			public Boolean IsVisibleInnerTopWebGussetPlateDistance
			{
				get { return mConnection.IsActive(108); }
			}

			[Property(109, "LABEL_SCR_000001DA", typeof(AISCStrings), OrderIndex = 4, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			public Boolean IncludeInnerBottomWebGussetPlate
			{
				get { return mConnection.IncludeInnerBottomWebGussetPlate; }
				set
				{
					if (mConnection.IncludeInnerBottomWebGussetPlate == value) return;
					mConnection.IncludeInnerBottomWebGussetPlate = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(109)]
			public Boolean IsVisibleIncludeInnerBottomWebGussetPlate
			{
				get { return mConnection.IsActive(109); }
			}

			[Property(110, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 5, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity InnerBottomWebGussetPlateThickness
			{
				get { return mConnection.InnerBottomWebGussetPlateThickness; }
				set
				{
					if (mConnection.InnerBottomWebGussetPlateThickness == value) return;
					mConnection.InnerBottomWebGussetPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(110)]
			public Boolean IsVisibleInnerBottomWebGussetPlateThickness
			{
				get { return mConnection.IsActive(110); }
			}

			/// <summary>
			/// This is the bottom-plate counterpart of id 107. The same cast-and-compare steps
			/// apply in both the getter and the setter.
			/// </summary>
			[Property(111, "LABEL_SCR_000001DB", typeof(AISCStrings), OrderIndex = 6, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			public Int32 InnerBottomWebGussetPlatePosition
			{
				get { return Convert.ToInt32(mConnection.InnerBottomWebGussetPlatePosition); }
				set
				{
					if ((Int32)mConnection.InnerBottomWebGussetPlatePosition == value) return;
					mConnection.InnerBottomWebGussetPlatePosition = (MEPBeamWebGussetPosition)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(111)]
			public DisplayedKeyValuePair<Int32>[] InnerBottomWebGussetPlatePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[2]
					{ new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000066) ,
					  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000067) , };
				}
			}

			[PropertyVisible(111)]
			public Boolean IsVisibleInnerBottomWebGussetPlatePosition
			{
				get { return mConnection.IsActive(111); }
			}

			[Property(112, "LABEL_SCR_000001DC", typeof(AISCStrings), OrderIndex = 7, Html = "MomentEndPlateBeamWebGussetPlate", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity InnerBottomWebGussetPlateDistance
			{
				get { return mConnection.InnerBottomWebGussetPlateDistance; }
				set
				{
					if (mConnection.InnerBottomWebGussetPlateDistance == value) return;
					mConnection.InnerBottomWebGussetPlateDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(112)]
			public Boolean IsVisibleInnerBottomWebGussetPlateDistance
			{
				get { return mConnection.IsActive(112); }
			}
			#endregion

			#region TransverseStiffener
			/// <summary>
			/// OrderIndex 8 opens the third PropertyGroup range on the class (8 to 19). The gusset
			/// properties above fill the first two ranges: 0 to 3 for the top plate and 4 to 7 for
			/// the bottom plate.
			/// </summary>
			[Property(113, "LABEL_SCR_0000010A", typeof(AISCStrings), OrderIndex = 8, Html = "TransverseStiffener", IsLeading = false)]
			public Int32 TransverseStiffenersLocation
			{
				get { return Convert.ToInt32(mConnection.TransverseStiffenersLocation); }
				set
				{
					// Uses the same cast-before-compare as the gusset positions.
					// TransverseStiffenersLocation is assigned directly from the integer through
					// an unchecked enum cast.
					if ((Int32)mConnection.TransverseStiffenersLocation == value) return;
					mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(113)]
			public DisplayedKeyValuePair<Int32>[] TransverseStiffenersLocationList
			{
				get
				{
					// Unlike the other lists in this file, the keys start at 0, giving four
					// choices numbered 0 to 3.
					return new DisplayedKeyValuePair<int>[4]
					{ new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000001) ,
					  new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000010) ,
					  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000012) ,
					  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000005A) , };
				}
			}

			[PropertyVisible(113)]
			public Boolean IsVisibleTransverseStiffenersLocation
			{
				get { return mConnection.IsActive(113); }
			}

			/// <summary>
			/// IsFullDepth and IsSloped are plain booleans passed straight to mConnection. Their
			/// visibility comes from ids 114 and 115.
			/// </summary>
			[Property(114, "LABEL_SCR_0000010B", typeof(AISCStrings), OrderIndex = 9, Html = "TransverseStiffener", IsLeading = false)]
			public Boolean IsFullDepth
			{
				get { return mConnection.IsFullDepth; }
				set
				{
					if (mConnection.IsFullDepth == value) return;
					mConnection.IsFullDepth = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(114)]
			public Boolean IsVisibleIsFullDepth
			{
				get { return mConnection.IsActive(114); }
			}

			[Property(115, "LABEL_SCR_0000010C", typeof(AISCStrings), OrderIndex = 10, Html = "TransverseStiffener", IsLeading = false)]
			public Boolean IsSloped
			{
				get { return mConnection.IsSloped; }
				set
				{
					if (mConnection.IsSloped == value) return;
					mConnection.IsSloped = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(115)]
			public Boolean IsVisibleIsSloped
			{
				get { return mConnection.IsActive(115); }
			}

			/// <summary>
			/// Ls and Bs are quantities with QuantitySpecifications texts of 6 in and 5 in. Each
			/// setter follows the same order as the rest of the file: skip if the value is equal,
			/// otherwise assign and then notify.
			/// </summary>
			[Property(116, "LABEL_SCR_0000010D", typeof(AISCStrings), OrderIndex = 11, IsLeading = false)]
			[QuantitySpecifications("6 in")]
			public Quantity Ls
			{
				get { return mConnection.Ls; }
				set
				{
					if (mConnection.Ls == value) return;
					mConnection.Ls = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(116)]
			public Boolean IsVisibleLs
			{
				get { return mConnection.IsActive(116); }
			}

			/// <summary>
			/// Bs carries the Html key "TStiffeners", which differs from the "TransverseStiffener"
			/// key used for ids 113 to 115.
			/// </summary>
			[Property(117, "LABEL_SCR_0000010E", typeof(AISCStrings), OrderIndex = 12, Html = "TStiffeners", IsLeading = false)]
			[QuantitySpecifications("5 in")]
			public Quantity Bs
			{
				get { return mConnection.Bs; }
				set
				{
					if (mConnection.Bs == value) return;
					mConnection.Bs = value;
					NotifyPropertiesChanged();
				}
			}
			#endregion
		}
		#endregion
	}
}
