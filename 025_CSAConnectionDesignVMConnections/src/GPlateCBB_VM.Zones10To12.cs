/*
 * Lets a property editor view and change the dimensions, counts and materials of a gusset plate
 * connection. The code is split into three nested zone view models: one for left column stiffener
 * bolt rows, spacings and flange distances; one for a heel gusset plate's thickness, material and
 * lengths; and one that prepares filtered article lists for lateral support, claw and splice
 * parts. Every editable property shown reads straight through to the shared IGPlateCBB connection.
 * Its setter writes only when the value differs and then calls NotifyPropertiesChanged. A matching
 * IsVisible property asks the connection's IsActive for the same property id. Pick lists come from
 * ArticleCollectionFactory instances that the constructors build over the IConnectionDatabase
 * tables.
 */
using System;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{

		//===================================================================
		private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
		{
			#region LEFT COLUMN - Inner.Stiff. Top Bolt.

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnInnerTopBoltSpaV,
				"LABEL_SER_00000040", typeof(CSAStrings),
				OrderIndex=73,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false),
			QuantitySpecifications ("90 mm")]
			public Quantity LeftColumnInnerTopBoltSpaV
			{
				// The getter keeps no copy of its own and reads the connection on every call, so a
				// change made to the connection by other code shows up on the next read.
				get { return mConnection.LeftColumnInnerTopBoltSpaV; }
				set
				{
					// Comparing first means that assigning the current value again writes nothing
					// and raises no notification.
					if (mConnection.LeftColumnInnerTopBoltSpaV == value) return;
					mConnection.LeftColumnInnerTopBoltSpaV = value;
					// The notification comes after the write, so anything that reacts to it and
					// reads back through the getter sees the new value.
					NotifyPropertiesChanged ();
				}
			} //-----------------------------------------------------------------------
			/// <summary>
			/// Visibility uses the same property id as the value above, so the field is visible
			/// exactly when the connection reports that id as active.
			/// </summary>
			[PropertyVisible ((int)PropertyId.LeftColumnInnerTopBoltSpaV)]
			public Boolean IsVisibleLeftColumnInnerTopBoltSpaV
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnInnerTopBoltSpaV); } }

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnInnerBottomBoltRow,
				"LABEL_SER_00000041", typeof(CSAStrings),
				OrderIndex = 74,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false)]
			public int LeftColumnInnerBottomBoltRow
			{
				// Unlike the spacings around it, this row value is a plain int rather than a
				// Quantity, so it has no unit and no QuantitySpecifications attribute.
				get { return mConnection.LeftColumnInnerBottomBoltRow; }
				set
				{
					// For an int the guard is an exact comparison, so any different number,
					// including zero or a negative one, is written through and notified.
					if (mConnection.LeftColumnInnerBottomBoltRow == value) return;
					mConnection.LeftColumnInnerBottomBoltRow = value;
					NotifyPropertiesChanged();
				}
			} //-----------------------------------------------------------------------
			[PropertyVisible ((int)PropertyId.LeftColumnInnerBottomBoltRow)]
			public Boolean IsVisibleLeftColumnInnerBottomBoltRow
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnInnerBottomBoltRow); } }

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnInnerBottomBoltBeamFlangeDistance,
				"LABEL_SER_00000042", typeof(CSAStrings),
				OrderIndex = 75,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false),
			QuantitySpecifications ("60 mm")]
			public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
			{
				// The value is read live from the connection, like the other zone properties.
				get { return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance; }
				set
				{
					// The guard relies on Quantity's == operator: values it treats as equal skip
					// both the write and the notification.
					if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value) return;
					mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			} //----------------------------------------------------------------------
			[PropertyVisible ((int)PropertyId.LeftColumnInnerBottomBoltBeamFlangeDistance)]
			public Boolean IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnInnerBottomBoltBeamFlangeDistance); } }

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnInnerBottomBoltSpaV,
				"LABEL_SER_00000043", typeof(CSAStrings),
				OrderIndex = 76,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false),
			QuantitySpecifications ("90 mm")]
			public Quantity LeftColumnInnerBottomBoltSpaV
			{
				// This is the bottom bolt counterpart of the top bolt spacing above, and it
				// follows the same read-through pattern.
				get { return mConnection.LeftColumnInnerBottomBoltSpaV; }
				set
				{
					// The guard keeps a repeated assignment from triggering another change
					// notification.
					if (mConnection.LeftColumnInnerBottomBoltSpaV == value) return;
					mConnection.LeftColumnInnerBottomBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			} //--------------------------------------------------------------------
			[PropertyVisible ((int)PropertyId.LeftColumnInnerBottomBoltSpaV)]
			public Boolean IsVisibleLeftColumnInnerBottomBoltSpaV
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnInnerBottomBoltSpaV); } }

			#endregion

			#region lEFT COLUMN - Outer.Stiff. Bottom Bolt

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnOuterBottomBoltRow,
				"LABEL_SER_00000044", typeof(CSAStrings),
				OrderIndex = 77,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false)]
			public int LeftColumnOuterBottomBoltRow
			{
				// The outer stiffener properties continue the OrderIndex sequence at 77, right
				// after the inner group's 73 to 76, instead of starting again.
				get { return mConnection.LeftColumnOuterBottomBoltRow; }
				set
				{
					// An unchanged row count returns before the connection is touched.
					if (mConnection.LeftColumnOuterBottomBoltRow == value) return;
					mConnection.LeftColumnOuterBottomBoltRow = value;
					NotifyPropertiesChanged();
				}
			} //-----------------------------------------------------------------------
			[PropertyVisible ((int)PropertyId.LeftColumnOuterBottomBoltRow)]
			public Boolean IsVisibleLeftColumnOuterBottomBoltRow
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnOuterBottomBoltRow); } }

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnOuterBottomBoltSpaV,
				"LABEL_SER_00000045", typeof(CSAStrings),
				OrderIndex = 78,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false),
			QuantitySpecifications ("90 mm")]
			public Quantity LeftColumnOuterBottomBoltSpaV
			{
				// The getter reads the connection directly and has no local cache that could go
				// stale.
				get { return mConnection.LeftColumnOuterBottomBoltSpaV; }
				set
				{
					// The same compare, write and notify order as every other setter in this zone.
					if (mConnection.LeftColumnOuterBottomBoltSpaV == value) return;
					mConnection.LeftColumnOuterBottomBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			} //-----------------------------------------------------------------------
			[PropertyVisible ((int)PropertyId.LeftColumnOuterBottomBoltSpaV)]
			public Boolean IsVisibleLeftColumnOuterBottomBoltSpaV
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnOuterBottomBoltSpaV); } }

			//-------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.LeftColumnOuterBottomBeamFlangeDistance,
				"LABEL_SER_00000046", typeof(CSAStrings),
				OrderIndex = 79,
				Html = "GussetBoltedEndPlateBoltsNZS",
				IsLeading = false),
			QuantitySpecifications ("40 mm")]
			public Quantity LeftColumnOuterBottomBeamFlangeDistance
			{
				// The getter reads straight from the connection like the other outer stiffener
				// values.
				get { return mConnection.LeftColumnOuterBottomBeamFlangeDistance; }
				set
				{
					// Only a changed distance reaches the connection and the notification.
					if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value) return;
					mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			} //-----------------------------------------------------------------------
			/// <summary>
			/// The flag is recomputed from IsActive on every read rather than stored.
			/// </summary>
			[PropertyVisible ((int)PropertyId.LeftColumnOuterBottomBeamFlangeDistance)]
			public Boolean IsVisibleLeftColumnOuterBottomBeamFlangeDistance
			{ get { return mConnection.IsActive ((int)PropertyId.LeftColumnOuterBottomBeamFlangeDistance); } }

			#endregion

		}

        //===================================================================
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]                      // Heel gusset plate - CSA
        private class GPlateCBB_VM_Zone11 : RegionZoneViewModel
		{

			#region CONSTRUCTORS
			/// <summary>
			/// These references are set once in the constructor and never reassigned, so every
			/// property in the zone works on the same connection and database.
			/// </summary>
			readonly IGPlateCBB mConnection;
			readonly IConnectionDatabase mDatabase;
			#endregion

			/// <summary>
			/// The constructor has to run before any member is used, because each property
			/// dereferences the connection and the material list needs the factory built here.
			/// </summary>
			public GPlateCBB_VM_Zone11 (IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// The filter is a closure over mDatabase that looks up the material by its key
				// each time it is called, so it checks the table's contents at that moment. Only
				// materials whose type is steel pass.
				mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
			}


			/// <summary>
			/// Returns true when at least one of the four ids behind this zone's editable
			/// properties is active. A property added to this zone is left out of the check until
			/// its id is added here.
			/// </summary>
			public override bool IsAnyDataActive ()
			{
				// The || operator short-circuits, so IsActive stops being called once an active id
				// is found.
				return (
					mConnection.IsActive ((int)PropertyId.URBrace_GussetPlate_t) ||
					mConnection.IsActive ((int)PropertyId.URBrace_GussetPlate_Material) ||
					mConnection.IsActive ((int)PropertyId.URBrace_GussetPlate_VerLength) ||
					mConnection.IsActive ((int)PropertyId.URBrace_GussetPlate_HorLength)
					);
			}

			//------------------------------------------------------------------------
			[PropertyArticleItemsValues ((int)PropertyId.URBrace_GussetPlate_Material,
				"LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent (String[] Criteria)
			{
				// A null criteria array leads to the factory's no-argument CreateCollection call.
				if (Criteria == null) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection ();
				// A single-entry array passes its one criterion on to the factory.
				if (Criteria.Length <= 1) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection (Criteria[0]);
				// With two or more entries only the first two are passed on, and any further
				// entries are ignored.
				return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection (Criteria[0], Criteria[1]);
			}


			#region //1. Gusset plate

			#region //2. Gousset plate
			//------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.URBrace_GussetPlate_t,
				"LABEL_SER_00000047", typeof(CSAStrings),
				OrderIndex = 0,
				Html = "GussetAS",
				IsLeading = false),
			QuantitySpecifications ("20 mm")]
			public Quantity URBrace_GussetPlate_t
			{
				// The thickness is read live from the connection.
				get { return mConnection.URBrace_GussetPlate_t; }
				set
				{
					// Writing the same thickness again is a no-op with no notification.
					if (mConnection.URBrace_GussetPlate_t == value) return;
					mConnection.URBrace_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			} //----------------------------------------------------------------------
			[PropertyVisible((int)PropertyId.URBrace_GussetPlate_t)]
			public Boolean IsVisibleURBrace_GussetPlate_t
			{ get { return mConnection.IsActive((int)PropertyId.URBrace_GussetPlate_t); } }

			//---------------------------
			[PropertyAttribute((int)PropertyId.URBrace_GussetPlate_Material,
				"LABEL_DEP_00000029", typeof(CSAStrings),
				OrderIndex = 1,
				Html = "MaterialCSA",
				IsLeading = false)]
			public string URBrace_GussetPlate_Material
			{
				// The material is held as a string name and is picked from the list built by
				// URBrace_GussetPlate_MaterialArticleContent, which offers steel materials only.
				get { return mConnection.URBrace_GussetPlate_Material; }
				set
				{
					// String == compares by value, so only a different name counts as a change,
					// and the comparison is case-sensitive.
					if (mConnection.URBrace_GussetPlate_Material == value) return;
					mConnection.URBrace_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			} //---------------------------
			[PropertyVisible((int)PropertyId.URBrace_GussetPlate_Material)]
			public Boolean IsVisibleURBrace_GussetPlate_Material
			{ get { return mConnection.IsActive((int)PropertyId.URBrace_GussetPlate_Material); } }

			//------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.URBrace_GussetPlate_VerLength,
				"LABEL_SER_00000048", typeof(CSAStrings),
				OrderIndex = 2,
				Html = "GussetAS",
				IsLeading = false),
			QuantitySpecifications ("400 mm")]
			public Quantity URBrace_GussetPlate_VerLength
			{
				// Both plate lengths follow the same read-through pattern as the thickness.
				get { return mConnection.URBrace_GussetPlate_VerLength; }
				set
				{
					// An unchanged vertical length returns before any write.
					if (mConnection.URBrace_GussetPlate_VerLength == value) return;
					mConnection.URBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			} //----------------------------------------------------------------------
			[PropertyVisible((int)PropertyId.URBrace_GussetPlate_VerLength)]
			public Boolean IsVisibleURBrace_GussetPlate_VerLength
			{ get { return mConnection.IsActive((int)PropertyId.URBrace_GussetPlate_VerLength); } }

			//------------------------------------------------------------------------
			[PropertyAttribute((int)PropertyId.URBrace_GussetPlate_HorLength,
				"LABEL_SER_00000049", typeof(CSAStrings),
				OrderIndex = 3,
				Html = "GussetAS",
				IsLeading = false),
			QuantitySpecifications ("400 mm")]
			public Quantity URBrace_GussetPlate_HorLength
			{
				get { return mConnection.URBrace_GussetPlate_HorLength; }
				set
				{
					// An unchanged horizontal length returns before any write.
					if (mConnection.URBrace_GussetPlate_HorLength == value) return;
					mConnection.URBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			} //----------------------------------------------------------------------
			/// <summary>
			/// This is one of the four ids that IsAnyDataActive checks for this zone.
			/// </summary>
			[PropertyVisible((int)PropertyId.URBrace_GussetPlate_HorLength)]
			public Boolean IsVisibleURBrace_GussetPlate_HorLength
			{ get { return mConnection.IsActive((int)PropertyId.URBrace_GussetPlate_HorLength); } }

			#endregion

            #endregion


            #region FACTORIES

            /// <summary>
            /// The field is declared after the properties but assigned in the constructor. Unlike
            /// the connection and database references, it is not readonly.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

			#endregion
		}


		//===================================================================
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 48)]          // Lateral support plates, CSA
		[PropertyGroup ("LABEL_CAR_00000034", typeof(CSAStrings), 49, 60)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 61, 73)]
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database are set once in the constructor, as in the heel gusset
			/// zone.
			/// </summary>
			readonly IGPlateCBB mConnection;
			readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Each factory pairs one database table with an optional filter and is created once in
			/// the constructor. Several of them use the same steel-only predicate but are kept as
			/// separate instances.
			/// </summary>
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

			public GPlateCBB_VM_Zone12 (IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Lateral support plates
				mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				// Only sections whose shape is T are offered for this list.
				mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter> (mDatabase.Sections, (Item) =>
					mDatabase.Sections[Item].Shape == SectionShapes.T);

				// Like the other material factories in this zone, this one keeps steel entries
				// only.
				mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				// The weld and bolt factories are given a null predicate instead of a filter
				// lambda.
				mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter> (mDatabase.Welds, null);

				mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter> (mDatabase.Bolts, null);

				mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				// The tie rod weld list is created the same way as the end weld list, over the
				// same weld table.
				mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter> (mDatabase.Welds, null);

				mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter> (mDatabase.Welds, null);


				// Claw and splice plate
				mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter> (mDatabase.Sections, (Item) =>
					mDatabase.Sections[Item].Shape == SectionShapes.L ||
					mDatabase.Sections[Item].Shape == SectionShapes.Angle);

				mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				// Claw bolts come from the same bolt table as the lateral support bolts, also with
				// a null predicate.
				mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter> (mDatabase.Bolts, null);

				// Splice plate material is again filtered to steel.
				mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter> (mDatabase.Materials, (Item) =>
					mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter> (mDatabase.Bolts, null);
			}

			public override bool IsAnyDataActive ()
			{
				// Each number here is a property id passed straight to IsActive, so the group
				// shows as active when any one of these IDs is active. The range runs from 244
				// through 317 with no gaps, 74 IDs in all. When property IDs in this zone are
				// added or renumbered this list has to be changed by hand, because nothing ties it
				// to the PropertyId enum.
				int[] indices = new int[] {
					244, 245, 246, 247, 248, 249, 250, 251, 252, 253,
					254, 255, 256, 257, 258, 259, 260, 261, 262, 263,
					264, 265, 266, 267, 268, 269, 270, 271, 272, 273,
					274, 275, 276, 277, 278, 279, 280, 281, 282, 283,
					284, 285, 286, 287, 288, 289, 290, 291, 292, 293,
					294, 295, 296, 297, 298, 299, 300, 301, 302, 303,
					304, 305, 306, 307, 308, 309, 310, 311, 312, 313,
					314, 315, 316, 317
				};

				// The loop returns at the first active id. When none is active, it makes one
				// IsActive call for each of the listed ids before returning false.
				foreach (int i in indices) if (mConnection.IsActive(i)) return true;
				return false;
			}


			#region Lateral Support Plate

			//------------------------------------------
			//1.3.1	Connector
			[PropertyArticleItemsValues ((int)PropertyId.URBrace_DC_EndTeeConnectorMaterial,
				"LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent (String[] Criteria)
			{
				// This uses the same criteria dispatch as the heel gusset material list: null
				// gives the no-argument call, a single entry the one-criterion call, and two or
				// more the first two criteria.
				if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection ();
				if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection (Criteria[0]);
				return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection (Criteria[0], Criteria[1]);
			}
			#endregion
		}

}

}
