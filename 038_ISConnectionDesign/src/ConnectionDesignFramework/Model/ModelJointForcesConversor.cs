/*
 * Copies per-load-case member forces from a model joint into the load table of a design sheet.
 * Each public method picks which members feed the table: the beam, the opposite beam, the column,
 * one side of a splice, or the braces. It then walks the joint's LoadsData by case index, skipping
 * any case whose type fails IsAllowableLoadType. For each kept case it appends a row and fills in
 * the description, the forces wrapped as quantities in the global force and length units, and the
 * load type as an int. The same case index i is used for LoadsData and for every member's Forces
 * arrays, so those arrays must line up case by case and hold at least LoadsCount entries.
 */
using System;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.Core;
using SteelFrameConnectionElements.Loads;

using ISConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Stateless apart from the fixed AllowableLoadTypes array, so calls do not depend on each
	/// other. Each call only appends rows, which means a table that already holds rows keeps them.
	/// </summary>
	internal static class ModelJointForcesConversor
	{
		#region "V2Ax"
		/// <summary>
		/// Fills axial force and V2 shear from the beam of a beam-to-column-flange joint.
		/// </summary>
		public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2Ax sheetLoads)
		{
			ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
		}
		/// <summary>
		/// Maps Ps to Axial and Vt to V2 and writes each column at the row index that Append
		/// returns.
		/// </summary>
		private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2Ax sheetLoads)
		{
			for (int i = 0; i < loadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(loadsData.LoadType(i)))
				{
					// The row index and the case index differ once a case has been skipped. For
					// example, with case types Design, another type, Service, only i = 0 and i = 2
					// make rows, and they become rows 0 and 1.
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = loadsData.Description(i);
					// Quantity.FromF pairs the raw double with the current global force unit.
					sheetLoads.Axial[index] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.V2[index] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
					// The enum is stored as its integer value.
					sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "V2"
		/// <summary>
		/// This overload and the web overload below share ValuesV2, so flange and web joints fill
		/// the table in the same way.
		/// </summary>
		public static void V2(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2 sheetLoads)
		{
			ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
		}
		public static void V2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2 sheetLoads)
		{
			ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
		}
		/// <summary>
		/// Writes only the shear taken from Vt. No axial column is filled.
		/// </summary>
		private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2 sheetLoads)
		{
			for (int i = 0; i < loadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(loadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = loadsData.Description(i);
					sheetLoads.V2[index] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "V2AxOpV2"
		/// <summary>
		/// The web-joint overload and the girder-beam overload below feed the same helper, each
		/// with its own Beam and OppositeBeam.
		/// </summary>
		public static void V2AxOpV2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2AxOpV2 sheetLoads)
		{
			ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);
		}
		public static void V2AxOpV2(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2AxOpV2 sheetLoads)
		{
			ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);
		}
		/// <summary>
		/// Here oppBeam may be null, and beam must not be.
		/// </summary>
		private static void ValuesV2AxOpV2(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppBeam, LoadsV2AxOpV2 sheetLoads)
		{
			for (int i = 0; i < loadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(loadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = loadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.V2[index] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
					// With no opposite beam, LeftBeamV2 is left unwritten for that row. Otherwise
					// it takes the opposite beam's Vt for the same case.
					if (oppBeam != null)
						sheetLoads.LeftBeamV2[index] = Quantity.FromF(oppBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
				}
			}
		}
		#endregion

		#region "StiffenerE"
		/// <summary>
		/// Fills the beam's axial force, shear and major-axis moment, the opposite beam's axial
		/// force and moment, and the column's axial force and shear, so one row holds every
		/// member's forces for that case.
		/// </summary>
		public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsStiffenerE sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.V2[index] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					// Moments go through FromF_L, which takes both the global force unit and the
					// global length unit. Mr maps to M33.
					sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					// The guard is the HasOppositeConnection flag, not a null test, so
					// OppositeBeam must be set whenever the flag is true.
					if (modelJoint.HasOppositeConnection)
					{
						sheetLoads.LeftBeamAxial[index] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
						sheetLoads.LeftBeamM3[index] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					}
					// Column forces are written for every kept case, with no flag checked first.
					sheetLoads.ColAxial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.ColV2[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "M3M2Ax"
		/// <summary>
		/// For a beam splice only RightBeam is read. Mt maps to M22 and Mr maps to M33, alongside
		/// axial force from Ps.
		/// </summary>
		public static void M3M2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsM3M2Ax sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.M22[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "CM3M2Ax"
		/// <summary>
		/// Same mapping as M3M2Ax, but the forces come from the bottom column of a column splice.
		/// </summary>
		public static void CM3M2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsCM3M2Ax sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.M22[index] = Quantity.FromF_L(modelJoint.BottomColumn.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.BottomColumn.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "AxV2V3M2M3"
		/// <summary>
		/// Column-base joint that takes IModelJointDesignIS rather than the support-beam design.
		/// All five column force components are written, with Vr going to ColV3 and Mt going to
		/// ColM22.
		/// </summary>
		public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignIS modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.ColAxial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.ColV2[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.ColV3[index] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.ColM22[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.ColM33[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "V2M3Ax"
		/// <summary>
		/// Beam-splice row made of axial force, V2 shear and M33 from RightBeam, with no minor-axis
		/// moment.
		/// </summary>
		public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsV2M3Ax sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.V2[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "CV2M3Ax"
		/// <summary>
		/// Same mapping as V2M3Ax, but read from the bottom column of a column splice.
		/// </summary>
		public static void CV2M3Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamIS modelJointDesign, LoadsCV2M3Ax sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.Axial[index] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.V2[index] = Quantity.FromF(modelJoint.BottomColumn.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.BottomColumn.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}
		#endregion

		#region "CBB"
		/// <summary>
		/// Column axial force and shear are always written. Each beam and each brace is written
		/// only when its Has flag is set, and a cleared flag leaves that member's columns unwritten
		/// in the row.
		/// </summary>
		public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignIS modelJointDesign, LoadsCBB sheetLoads)
		{
			for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
			{
				if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
				{
					int index = sheetLoads.Append();

					sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
					sheetLoads.ColAxial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					sheetLoads.ColV2[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
					if (modelJoint.HasRightBeam)
					{
						// The right beam fills the unprefixed Axial, V2 and M33 columns, while the
						// left beam uses the LeftBeam-prefixed ones.
						sheetLoads.Axial[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
						sheetLoads.V2[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
						sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					}
					if (modelJoint.HasLeftBeam)
					{
						sheetLoads.LeftBeamAxial[index] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
						sheetLoads.LeftBeamV2[index] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
						sheetLoads.LeftBeamM3[index] = Quantity.FromF_L(modelJoint.LeftBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
					}
					if (modelJoint.HasBrace1)
					{
						// Each brace contributes axial force only.
						sheetLoads.Brace1Axial[index] = Quantity.FromF(modelJoint.Brace1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					}
					if (modelJoint.HasBrace2)
					{
						sheetLoads.Brace2Axial[index] = Quantity.FromF(modelJoint.Brace2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					}
					if (modelJoint.HasBrace3)
					{
						sheetLoads.Brace3Axial[index] = Quantity.FromF(modelJoint.Brace3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					}
					if (modelJoint.HasBrace4)
					{
						sheetLoads.Brace4Axial[index] = Quantity.FromF(modelJoint.Brace4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
					}
					// The load type is written last, after all the member columns for the row.
					sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
				}
			}
		}

		#endregion

		#region "Private functions"
		/// <summary>
		/// Only factored (design) and service cases reach the load tables, the two kinds the IS
		/// designs' load filters take. Any other design load type is skipped and makes no row.
		/// </summary>
		static DesignLoadType[] AllowableLoadTypes =
		{
			DesignLoadType.Design,
			DesignLoadType.Service
		};

		/// <summary>
		/// Does a linear search of the two-element array. Array.IndexOf returns -1 when the type is
		/// absent, so any value other than Design or Service returns false and no row is appended
		/// for that case.
		/// </summary>
		private static bool IsAllowableLoadType(DesignLoadType loadType)
		{
			return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
		}
		#endregion
	}
}
