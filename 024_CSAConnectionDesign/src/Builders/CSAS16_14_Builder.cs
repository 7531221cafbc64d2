using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.BearingPad;
using CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate;
using CSAConnectionDesign.CSAS16_2014.Design.CapPlate;
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.CSAS16_2014.Design.EndPlate;
using CSAConnectionDesign.CSAS16_2014.Design.FlangePlate;
using CSAConnectionDesign.CSAS16_2014.Design.HSSMitredKnee;
using CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.Connections;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.WeldGroup;

namespace CSAConnectionDesign.Builders
{
	/// <summary>
	/// This class builds the connectors or designers for each supported connection with the codes CSAS16-14
	/// </summary>
	class CSAS16_14_Builder
	{
        /// <summary>
        /// Decides which loads a splice capacity check may use. Capacities 71 and 72 accept only
        /// seismic slip-critical loads, and only when slip resistance is considered. Every other
        /// capacity accepts gravity loads only, so seismic loads never reach it.
        /// </summary>
        private bool IsValidLoadForSplices(int capacityName, SteelFrameConnectionElements.Loads.DesignLoadType loadType, bool considerSlipResistance)
        {
			switch (capacityName)
			{
				case 71:
				case 72:
					// With considerSlipResistance false, capacities 71 and 72 reject every load
					// type.
					return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.SlipCritical && considerSlipResistance;
				default:
					// Non-gravity types, including seismic slip-critical loads, are excluded from
					// every capacity except 71 and 72.
					return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Design;
			}
		}

		///<summary>
		/// Performs the design of a single plate shear connection.
		///</summary>
		public IDesign DesignSinglePlateBCF(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2AxCAxCM3 loads,
						SinglePlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the sheartab design
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2AxCAxCM3(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new SinglePlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignSinglePlateBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2AxCAxCM2 loads,
						SinglePlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the sheartab design
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2AxCAxCM2(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new SinglePlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			return builder.CreateDesigner();
		}

		public IDesign DesignSinglePlateBG(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						SinglePlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the sheartab design
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new SinglePlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			return builder.CreateDesigner();
		}

		/// <summary>
		/// Performs the design of a Cleat Angle framing shear connection with a beam support.
		/// </summary>
		public IDesign DesignCleatAngleBCF(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						ClipAngleJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the cleatAngle design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new AngleCleatDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																	objects.Optimizer, objects.DesignCode,
																	designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a Cleat Angle frangin shear connection with a beam support.
		/// </summary>
		public IDesign DesignCleatAngleBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						ClipAngleJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the cleatAngle design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new AngleCleatDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																	objects.Optimizer, objects.DesignCode,
																	designParameters, 0);

			return builder.CreateDesigner();
		}

		/// <summary>
		/// Performs the design of a Cleat Angle frangin shear connection with a beam support.
		/// </summary>
		public IDesign DesignCleatAngleBG(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						ClipAngleJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the cleatAngle design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new AngleCleatDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																 objects.Optimizer, objects.DesignCode,
																 designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an end plate simple shear connection with a beam support.
		/// This includes the design of the:
		///		- Horizontal Stiffener.
		///		- Vertical Stiffeners.
		///		- Connection Material Elements
		///		- Weld to Support Web and Flange.
		///		- Weld to Beam Support Web and Flange.
		///		- Support Web Yielding and Local Buckling.
		///		- Support Web Cross Section Rupture
		///		- Supported Beam Web and Flange Bearing.
		///		- Supported Beam Web Bending yielding and Local Buckling.
		///		- Supported Beam Web Shear yielding and Shear Rupture.
		///		- Supported Beam Web Block Shear Rupture.
		/// </summary>
		public IDesign DesignEndPlateBCF(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						SimpleEndPlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new EndPlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an end plate simple shear connection with a beam support.
		/// </summary>
		public IDesign DesignEndPlateBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						SimpleEndPlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new EndPlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignEndPlateBG(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2Ax loads,
						SimpleEndPlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Create designer
			var builder = new EndPlateDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Design an end plate simple connection to support a braced frame column.
		/// </summary>
		public IDesign DesignEndPlateCS(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsCAx loads,
						EndPlateCSJoint joint,
						DesignParametersCSA designParameters)
		{
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			// In this builder the design objects are created before conversion. A null conversion
			// still returns null, and the objects are discarded.
			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsCAx(cursor, loads, joint, designParameters.SeismicProvisions);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var builder = new EndPlateCSDesignerBuilder(joint, objects.DesignCode, loadsDesignerDone, objects.Designer,
													objects.Optimizer, designParameters);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignEndPlateBS(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2M3Ax loads,
						EndPlateBSJoint joint,
						DesignParametersCSA designParameters)
		{
			var cursor = CSALoadConversor.CreateLoadCursor(
									loads.Count,
									loadIndex => loads.Description[loadIndex],
									loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2M3Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var builder = new EndPlateBSDesignerBuilder(joint, objects.DesignCode, loadsDesignerDone, objects.Designer,
													objects.Optimizer, designParameters);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an flange plate simple shear connection with a beam support.
		/// </summary>
		public IDesign DesignFlangePlateBCF(
							DesignConfiguration configuration,
							CSAConnectionDesign.Connections.LoadsStiffenerM loads,
							FlangePlateSimpleJoint joint,
							DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Plasic hinge design info
			var hingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(0, 0, 0
				, designParameters.HingeLocationDistance
				, designParameters.LengthBetweenSupports
				, designParameters.GravityPlasticHingeShear
				, false
				);

			//bolt info for formula
			double longitudinalEdgeDistance = joint.FlangePlateDistToBeamEdge;
			// The edge distance of the flange-plate bolts is measured on the narrower beam flange,
			// so unequal flanges cannot overstate it. For example, flanges of 200 and 190 with a
			// bolt gauge of 100 give (190 - 100) / 2 = 45.
			double transversalEdgeDistance = (Math.Min(joint.BeamSection.bfTop, joint.BeamSection.bfBot) - joint.FlangePlateBeamSpaH) / 2.0;
			// The bolt and hole data are used only by the seismic conversion below. The
			// non-seismic path never reads them.
			var boltInfo = new BoltInfo(joint.BoltsBeam, joint.BoltsBeam.PitchOfThread, joint.FlangePlateBeamSpaV, joint.FlangePlateBeamSpaH);
			var holeInfo = new HoleInfo(transversalEdgeDistance, longitudinalEdgeDistance, joint.BeamVertSlot, joint.BeamHoleType);

			// Convert the loads to those required by Top flange plate design.
			SupportBeamDesignLoadsMomentConnectionsCSA loadsDesignerDoneTop;
			// Top and bottom plates are converted separately, each with its own flag. Seismic
			// frames go through the plastic-hinge conversion, which also needs the hinge, bolt and
			// hole data.
			if (designParameters.SeismicProvisions == false)
			{
				var isTopFlangePlateDesign = false;
				loadsDesignerDoneTop = CSALoadConversor.ConvertLoadsStiffenerM(cursor, loads, joint, designParameters.SeismicProvisions, isTopFlangePlateDesign);
			}
			else
			{
				loadsDesignerDoneTop = CSALoadConversor.ConvertLoadsStiffenerMForSeismicFrame(cursor, loads, joint, designParameters, objects.DesignCode, hingeInfo, boltInfo, holeInfo, isTopFlangePlate: false);
			}

			// Convert the loads to those required by Bottom flange plate design.
			SupportBeamDesignLoadsMomentConnectionsCSA loadsDesignerDoneBottom;
			if (designParameters.SeismicProvisions == false)
			{
				var isTopFlangePlateDesign = true;
				loadsDesignerDoneBottom = CSALoadConversor.ConvertLoadsStiffenerM(cursor, loads, joint, designParameters.SeismicProvisions, isTopFlangePlateDesign);
			}
			else
			{
				loadsDesignerDoneBottom = CSALoadConversor.ConvertLoadsStiffenerMForSeismicFrame(cursor, loads, joint, designParameters, objects.DesignCode, hingeInfo, boltInfo, holeInfo, isTopFlangePlate: true);
			}
			// Only the top result is checked for null. The bottom result is passed on to the
			// builder as it is.
			if (loadsDesignerDoneTop == null)
			{
				return null;
			}

			// Create designer
			FlangePlateDesignerBuilder builder = new FlangePlateDesignerBuilder(joint, loadsDesignerDoneTop, loadsDesignerDoneBottom, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an flange plate simple shear connection with a member support.
		/// </summary>
		public IDesign DesignFlangePlateBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsM3Ax loads,
						FlangePlateSimpleJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);
			// Convert the loads to those required by Top flange plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsM3Ax(cursor, loads, joint, designParameters.SeismicProvisions);
			if (loadsDesignerDone == null)
			{
				return null;
			}
			// The design objects are created only after conversion succeeds, so a failed
			// conversion allocates nothing.
			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			FlangePlateDesignerBuilder builder = new FlangePlateDesignerBuilder(joint, loadsDesignerDone, null, objects.Designer,
																		objects.Optimizer, objects.DesignCode, designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignBasePlate(
				DesignConfiguration configuration,
				CSAConnectionDesign.Connections.LoadsAxV2V3M2M3 loads,
				BasePlateJoint joint,
				DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by ColumnBase design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsAxV2V3M2M3(cursor, loads, designParameters.AnchorTensionSeismicRequirementsOption == AnchorTensionSeismicRequirements.d,
					                                        designParameters.AnchorShearSeismicRequirementsOption == AnchorShearSeismicRequirements.c);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var builder = new BasePlateDesignerBuilder(objects.Designer, objects.Optimizer, joint, objects.DesignCode, loadsDesignerDone, designParameters);
			var designerDone = builder.CreateDesign();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a web cover plate shear connection of a beam on beam shear connection
		///	</summary>
		public IDesign DesignWebCoverPlateBeamSplice(
				DesignConfiguration configuration,
				CSAConnectionDesign.Connections.LoadsV2 loads,
				BSShearPlateJoint joint,
				DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by WebCoverPlateBSDesigner design.
			var designLoadsDone = CSALoadConversor.ConvertLoadsV2(cursor, loads, joint);

			if (designLoadsDone == null)
			{
				return null;
			}

			// Create designer
			var builder = new WebCoverPlateBSDesignerBuilder(joint, designLoadsDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignWebCoverPlateColumnSplice(
									DesignConfiguration configuration,
									CSAConnectionDesign.Connections.LoadsCV2 loads,
									CSShearPlateJoint joint,
									DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by WebCoverPlateCSDesigner design.
			var designLoadsDone = CSALoadConversor.ConvertLoadsCV2(cursor, loads, joint);

			if (designLoadsDone == null)
			{
				return null;
			}

			// Create designer
			var builder = new WebCoverPlateCSDesignerBuilder(joint, designLoadsDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a flange plate shear connection of a beam on beam shear connection
		///	</summary>
		public IDesign DesignFlangePlateBeamSplice(
							DesignConfiguration configuration,
							CSAConnectionDesign.Connections.LoadsM3Ax loads,
							FlangePlateBeamSpliceSimpleJoint joint,
							DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

			// Convert the loads to those required by MemberDesign design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsM3Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			// Unlike the other builders, this one passes a load filter to the design objects. The
			// filter maps each load ID back to its load type, so a splice check only sees the
			// loads IsValidLoadForSplices allows.
			var objects = new CSAS16_14_DesignObjects(configuration, cursor, (capacityName, location, loadID) =>
			                                                                 {
				                                                                 // loadID indexes loads.LoadType directly, so the IDs
				                                                                 // handed to the filter must stay in the cursor's
				                                                                 // load order.
				                                                                 return IsValidLoadForSplices(capacityName,
				                                                                                           (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID],
				                                                                                           designParameters.ConsiderSlipResistance);
			                                                                 }, designParameters);

			FlangePlateBSDesignerBuilder builder = new FlangePlateBSDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a flange plate shear connection of a column on column shear connection
		///	</summary>
		public IDesign DesignFlangePlateColumnSplice(
							DesignConfiguration configuration,
							CSAConnectionDesign.Connections.LoadsCM3Ax loads,
							FlangePlateColumnSpliceSimpleJoint joint,
							DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			// Convert the loads to those required by MemberDesign design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsCM3Ax(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			FlangePlateCSDesignerBuilder builder = new FlangePlateCSDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a gusset plate to a beam and column bracing connection
		///	</summary>
		public IDesign DesignBracingConnectionCBB(
								DesignConfiguration configuration,
								CSAConnectionDesign.Connections.LoadsCBB loads,
								GussetBeamBracesJoint joint,
								DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			// The raw loads and the cursor go straight to the builder, which handles conversion
			// itself. No null result is checked here.
			GussetBeamBracesDesignerBuilder builder = new GussetBeamBracesDesignerBuilder(joint, objects.DesignCode,
													loads, objects.Designer, objects.Optimizer,
													designParameters, cursor);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an end plate moment shear connection with a support.
		/// </summary>
		public IDesign DesignBoltedEndPlateBCF(
				DesignConfiguration configuration,
				CSAConnectionDesign.Connections.LoadsStiffenerE loads,
				BoltedEndPlateJoint joint,
				DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by End plate design.
			SupportBeamDesignLoadsMomentConnectionsCSA loadsDesignerDone;
			var hingeLocationDistance = designParameters.HingeLocationDistance;
			var lengthBetweenSupports = designParameters.LengthBetweenSupports;
			var gravityPlasticHingeShear = designParameters.GravityPlasticHingeShear;
			// For HSS beams, the bottom flange further down takes its weld type, weld and weld
			// size from the haunch instead of the beam's bottom flange.
			var isHSSBeam = joint.BeamType == SteelFrameConnectionElements.MemberSectionType.HSS;
			
			// The hinge offsets are zero and the dog-bone flag is false because an end plate has
			// no reduced beam section. Only the hinge distance, span and gravity hinge shear come
			// from the parameters.
			var hingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(0, 0, 0,
				hingeLocationDistance, lengthBetweenSupports, gravityPlasticHingeShear,
				false);

			//bolt info for formula
			var boltInfo = new BoltInfo();
			var holeInfo = new HoleInfo();

			// Non-seismic loads are all treated as gravity. Seismic frames get loads derived from
			// the plastic hinge.
			if (designParameters.SeismicProvisions == false)
			{
				loadsDesignerDone = CSALoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, designParameters.SeismicProvisions,
					loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			}
			else
			{
				loadsDesignerDone = CSALoadConversor.ConvertLoadsStiffenerMForSeismicFrame(cursor, loads, joint, designParameters, objects.DesignCode, hingeInfo, boltInfo, holeInfo);
			}

			if (loadsDesignerDone == null)
			{
				return null;
			}

			// Info regarding properties of bolted end plate
			var boltedEndPlateInfo = new BoltedEndPlateInfo(joint.BeamType, joint.BeamSectionInfo(), joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial, joint.ColumnSectionInfo(), joint.SupportMaterial, joint.Material, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH, joint.PlateLeH, joint.PlateLeV,
				// Top Flange
				new FlangeInfo (designParameters.SeismicProvisions, joint.SlopeAngle, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.TopBoltSpaV, joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeld, joint.BoltColumns)
					{BoltConfiguration = joint.TopBoltConfiguration, BoltConfigurationSeismic = joint.TopBoltConfigurationSeismic, WeldSize = joint.BeamTopFlangeWeldSize},
				// Bottom Flange
				new FlangeInfo (designParameters.SeismicProvisions, joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.BottomBoltSpaV, isHSSBeam? joint.HaunchFlangeWeldType : joint.BeamBottomFlangeWeldType, isHSSBeam?joint.HaunchFlangeWeld: joint.BeamBottomFlangeWeld, joint.BoltColumns)
					{BoltConfiguration = joint.BottomBoltConfiguration, BoltConfigurationSeismic = joint.BottomBoltConfigurationSeismic, WeldSize = isHSSBeam? joint.HaunchFlangeWeldSize: joint.BeamBottomFlangeWeldSize},
				WeldTypeDraw.FullPenetration,
				joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial,
				joint.BeamStiffenerWeldType, joint.BeamStiffenerWeld, joint.BeamStiffenerWeldSize,
				joint.IsColumnEnd, joint.ColumnEndDistance, joint.SupportSpaH2)
				{
					// These initial sizes are the optimizer's starting point. They are written
					// back to the joint by AfterOptimization.
					EndPlateThickness = joint.PlateThickness,
					Bolt = joint.BoltsSupport,
					WebWeldSize = joint.BeamWebWeldSize
				};

			//Info for moment connection panelzone design method
			var panelZoneInfo = new ColumnPanelZoneInfo(joint.BeamSection,
				joint.BeamMaterial, joint.SupportSection, joint.SupportMaterial, joint.IsColumnEnd, joint.ColumnEndDistance,
				joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeldSize, joint.BeamBottomFlangeWeldType, joint.BeamBottomFlangeWeldSize, joint.WebStiffenerWeldType,
						joint.WebStiffenerWeldSize, 0, joint.TransverseStiffenersLocation, joint.WebPanelZoneStiffenersType,
				joint.BeamFlangePosition, joint.SupportFlangePosition, joint.HasOppositeBeam, joint.SlopeAngle, joint.RightArm, joint.LeftArm,
				SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate, joint.LeftBeamConnectorType, boltedEndPlateInfo, joint.ColumnEndDistance,
				joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler, joint.WebStiffenerTp, 0, 0
				, joint.LeftConnectorThickness, designParameters.SeismicProvisions);

			//Column Panel Zone design instance
			var columnPanelZoneDesign = new CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel.ColumnPanelZoneDesign(loadsDesignerDone, objects.Designer, objects.DesignCode, panelZoneInfo, 0);

			//Create transverse stiffeners design object
			if (joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
			{
				var stiffenersInfo = new TransverseStiffenersInfo(joint.TransverseStiffenersLocation, joint.IsStiffenersFullDepth, joint.StiffenersTp,
					joint.StiffenersWidth, joint.TransStiffenerLength, joint.StiffenersWeldSize, joint.StiffenersWeld.Fexx, joint.StiffenerWeldType, joint.StiffenersCornerClipWidth,
					joint.StiffenersMaterial);

				//instance
				var stiffenersDesign = new TransverseStiffenersDesign(loadsDesignerDone, objects.Designer, objects.DesignCode, stiffenersInfo, panelZoneInfo,
										SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate);

				// The panel zone design gets a stiffener designer only when stiffeners are
				// located. Otherwise the property stays unset.
				columnPanelZoneDesign.TransverseStiffenersDesigner = stiffenersDesign;
			}

			//Create doubler plates design object
			if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
			{
				//instance
				var doublerWebPlatesDesign = new DoublerWebPlatesDesign(objects.Designer, objects.DesignCode, panelZoneInfo,
					new DoublerWebPlatesInfo(joint.DoublerLocation, joint.DoublersFlush, joint.WebStiffenerTp,
									joint.PanelZoneStiffenerLength, joint.WebStiffenerWeldSize, joint.WebStiffenerMaterial.Fy));

				// Doubler plates and diagonal stiffeners are exclusive, because both depend on the
				// single WebPanelZoneStiffenersType value.
				columnPanelZoneDesign.DoublerWebPlatesDesigner = doublerWebPlatesDesign;
			}

			//Create diagonal stiffeners design object
			if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
			{
				//instance
				var diagonalStiffenersDesign = new DiagonalStiffenersDesign(loadsDesignerDone,objects.Designer,objects.DesignCode,
					new DiagonalStiffenersInfo(joint.WebStiffenerTp, joint.WebStiffenerWidth, joint.DiagonalStiffenerLength, joint.WebStiffenerWeldSize,
					joint.WebStiffenerMaterial.Fy, joint.WebStiffenerCornerClipLength, joint.DiagonalStiffenerAngle,
						joint.WebStiffenerWeld.Fexx, joint.WebStiffenerWeldType, joint.WebShearStiffenerWeldedFullLength, joint.WebStiffenerWeldLength), panelZoneInfo);

				columnPanelZoneDesign.DiagonalStiffenersDesigner = diagonalStiffenersDesign;
			}

			//Bolted End plate design
			var designer = new CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate.BoltedEndPlateDesign(boltedEndPlateInfo, loadsDesignerDone, objects.Designer,
																			objects.Optimizer, objects.DesignCode, 0, columnPanelZoneDesign);
			//update values/result output of the joints
			designer.AfterOptimization += () =>
			{
				joint.TopBoltConfiguration = designer.TopBoltConfiguration;
				joint.TopBoltConfigurationSeismic = designer.TopBoltConfigurationSeismic;
				joint.BottomBoltConfiguration = designer.BottomBoltConfiguration;
				joint.BottomBoltConfigurationSeismic = designer.BottomBoltConfigurationSeismic;
				joint.PlateThickness = designer.EndPlateThickness;
				joint.BoltsSupport = designer.Bolt;
				joint.BeamTopFlangeWeldSize = designer.TopFlangeWeldSize;
				// The bottom size is always written to the beam's bottom flange weld, even for HSS
				// beams whose initial bottom weld came from the haunch.
				joint.BeamBottomFlangeWeldSize = designer.BottomFlangeWeldSize;
				joint.BeamWebWeldSize = designer.WebWeldSize;
			};

			return designer;
		}

		/// <summary>
		/// Perform the design of mitered knee moment connection
		///	</summary>
		public IDesign DesignMitredKneeBCF(
				DesignConfiguration configuration,
				CSAConnectionDesign.Connections.LoadsMitredKnee loads,
				MitredKneeJoint joint,
				DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
								loads.Count,
								loadIndex => loads.Description[loadIndex],
								loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by End plate design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsMitredKnee(cursor, loads, joint.GetBeamTopFlangeAngleInDegrees());

			// Info regarding properties of bolted end plate
			var boltedEndPlateInfo = new BoltedEndPlateInfo(joint.BeamType, new SteelFrameConnectionElements.Design.SectionIInfo(joint.BeamSection, SteelFrameConnectionElements.BuiltUpIFlangePosition.None), joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial, new SteelFrameConnectionElements.Design.SectionIInfo(joint.ColumnSection, SteelFrameConnectionElements.BuiltUpIFlangePosition.None), joint.ColumnMaterial, joint.EndPlateMaterial, joint.EndPlateHoleType, joint.EndPlateVertSlot, joint.EndPlateSpaH, joint.EndPlateLeH, joint.EndPlateLeV,
				// Top Flange
				new FlangeInfo (designParameters.SeismicProvisions, joint.GetBeamTopFlangeAngleInDegrees(), joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.TopBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, 2)
					{BoltConfiguration = joint.TopBoltConfiguration, BoltConfigurationSeismic = joint.TopBoltConfigurationSeismic, WeldSize = joint.FlangeWeldSize},
				// Bottom Flange
				new FlangeInfo (designParameters.SeismicProvisions, joint.GetBeamBottomFlangeAngleInDegrees(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.BottomBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, 2)
					{BoltConfiguration = joint.BottomBoltConfiguration, BoltConfigurationSeismic = joint.BottomBoltConfigurationSeismic, WeldSize = joint.FlangeWeldSize},
				joint.WebWeldType, joint.WebWeld, joint.ThicknessOfStiffener,  joint.BeamStiffenerMaterial,
				joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize,
				false, 0, 0)
			{
				EndPlateThickness = joint.EndPlateThickness,
				Bolt = joint.Bolt,
				WebWeldSize = joint.WebWeldSize,
			};

			// Bolted End plate design
			var designer = new CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate.BoltedEndPlateDesign(boltedEndPlateInfo, loadsDesignerDone, objects.Designer, objects.Optimizer, objects.DesignCode, 0, null);

			//update values/result output of the joints
			designer.AfterOptimization += () =>
			{
				joint.EndPlateThickness = designer.EndPlateThickness;
				joint.TopBoltConfiguration = designer.TopBoltConfiguration;
				joint.TopBoltConfigurationSeismic = designer.TopBoltConfigurationSeismic;
				joint.BottomBoltConfiguration = designer.BottomBoltConfiguration;
				joint.BottomBoltConfigurationSeismic = designer.BottomBoltConfigurationSeismic;
				joint.Bolt = designer.Bolt;
				// Top and bottom flanges share one weld size on the joint, so only the top result
				// is stored.
				joint.FlangeWeldSize = designer.TopFlangeWeldSize;
				joint.WebWeldSize = designer.WebWeldSize;
			};

			return designer;
		}

		/// <summary>
		/// Performs the design of an end plate moment shear connection of a beam on beam moment connection
		/// </summary>
		internal IDesign DesignBoltedEndPlateBS(
			DesignConfiguration configuration,
			CSAConnectionDesign.Connections.LoadsPVM_BS loads,
			BEPlateBeamSpliceJoint joint,
			DesignParametersCSA designParameters)
		{
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			var loadsDesignerDone =
				CSALoadConversor.ConvertLoadsPVM_BS(cursor, loads, joint.SlopeAngle);

			// A beam splice has no support column. An empty section and a null support material
			// stand in for it, and there is no column end.
			var boltedEndPlateInfo = new BoltedEndPlateInfo(joint.BeamType,
															new SteelFrameConnectionElements.Design.SectionIInfo(joint.BeamSection, SteelFrameConnectionElements.BuiltUpIFlangePosition.None),
															joint.HaunchSection,
															joint.BeamInitialDepth,
															joint.HaunchInitialDepth,
															joint.BeamMaterial,
															new SteelFrameConnectionElements.Design.SectionIInfo(),
															null,
															joint.Material,
															joint.PlateHoleType,
															joint.PlateVertSlot,
															joint.SupportSpaH,
															joint.PlateLeH,
															joint.PlateLeV,
				                                            // Top Flange
															new FlangeInfo (designParameters.SeismicProvisions, joint.SlopeAngle, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.TopBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, joint.BoltColumns)
																{BoltConfiguration = joint.TopBoltConfiguration, BoltConfigurationSeismic = joint.TopBoltConfigurationSeismic, WeldSize = joint.FlangeWeldSize},
				                                            // Bottom Flange
															new FlangeInfo (designParameters.SeismicProvisions, joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.BottomBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, joint.BoltColumns)
																{BoltConfiguration = joint.BottomBoltConfiguration, BoltConfigurationSeismic = joint.BottomBoltConfigurationSeismic, WeldSize = joint.FlangeWeldSize},
															joint.BeamWebWeldType, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial,
															joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize,
															false, 0, joint.SupportSpaH2)
															{
																EndPlateThickness = joint.PlateThickness,
																Bolt = joint.BoltsSupport,
																WebWeldSize = joint.BeamWebWeldSize
															};

			var designer = new CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate.BoltedEndPlateDesign(boltedEndPlateInfo, loadsDesignerDone, objects.Designer, objects.Optimizer, objects.DesignCode, 0, null);

			//update values/result output of the joints
			designer.AfterOptimization += () =>
			{
				joint.PlateThickness = designer.EndPlateThickness;
				joint.TopBoltConfiguration = designer.TopBoltConfiguration;
				joint.TopBoltConfigurationSeismic = designer.TopBoltConfigurationSeismic;
				joint.BottomBoltConfiguration = designer.BottomBoltConfiguration;
				joint.BottomBoltConfigurationSeismic = designer.BottomBoltConfigurationSeismic;
				joint.BoltsSupport = designer.Bolt;
				// As with the knee, the single flange weld size takes the top flange result.
				joint.FlangeWeldSize = designer.TopFlangeWeldSize;
				joint.BeamWebWeldSize = designer.WebWeldSize;
			};

			return designer;
		}

		/// <summary>
		/// Performs the design of an welded beam to column connection with a support.
		/// </summary>
		public IDesign WeldedBeamToColumnBCF(
				DesignConfiguration configuration,
				CSAConnectionDesign.Connections.LoadsStiffenerE loads,
				DWJoint joint,
				DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by end plate design.
			SupportBeamDesignLoadsMomentConnectionsCSA loadsDesignerDone;
			//Plasic hinge design info
			var hingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(joint.RBSa, joint.RBSb, joint.RBSc
				, 0 // Distance between start of the beam is made at the point of the column face.
				, designParameters.LengthBetweenSupports
				, designParameters.GravityPlasticHingeShear
				, joint.HasDogBone
				);

			//bolt info for formula
			var boltInfo = new BoltInfo();
			// Only the slot and hole type matter for a welded connection. Both edge distances are
			// zero.
			var holeInfo = new HoleInfo(0, 0, joint.BeamConnectorVertSlot, joint.BeamConnectorHoleType);

			if (designParameters.SeismicProvisions == false)
			{
				// This overload gets a bool where the bolted end plate passes a load-type
				// selector.
				loadsDesignerDone = CSALoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, designParameters.SeismicProvisions, false);
			}
			else
			{
				loadsDesignerDone = CSALoadConversor.ConvertLoadsStiffenerMForSeismicFrame(cursor, loads, joint, designParameters, objects.DesignCode, hingeInfo, boltInfo, holeInfo);
			}

			if (loadsDesignerDone == null)
			{
				return null;
			}

			var builder = new WeldedBeamToColumnDesignerBuilder(joint, loadsDesignerDone, objects.Designer, objects.Optimizer,
																objects.DesignCode, designParameters, 0);
			return builder.CreateDesigner();
		}

		public IDesign DesignBearingPadBCF(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2 loads,
						BearingPadJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by bearing pad design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			BearingPadDesignerBuilder builder = new BearingPadDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode,
																		designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of an bearing pad shear connection with a member support.
		/// </summary>
		public IDesign DesignBearingPadBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2 loads,
						BearingPadJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by bearing pad design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsV2(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			BearingPadDesignerBuilder builder = new BearingPadDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode, designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a SeatedDesigner shear connection with a support.
		/// </summary>
		public IDesign DesignSeatedBCF(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2 loads,
						FlangeAnglesJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by SeatedDesigner design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			SeatedDesignerBuilder builder = new SeatedDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode, designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		/// <summary>
		/// Performs the design of a SeatedDesigner shear connection with a support.
		/// </summary>
		public IDesign DesignSeatedBCW(
						DesignConfiguration configuration,
						CSAConnectionDesign.Connections.LoadsV2 loads,
						FlangeAnglesJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by SeatedDesigner design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsV2(cursor, loads, joint);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			SeatedDesignerBuilder builder = new SeatedDesignerBuilder(joint, loadsDesignerDone, objects.Designer,
																		objects.Optimizer, objects.DesignCode, designParameters, 0);
			var designerDone = builder.CreateDesigner();

			return designerDone;
		}

		public IDesign DesignBoltsGroup(
						DesignConfiguration configuration,
						BoltGroupLoad loads,
						BoltGroupJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by bolts group design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsGroup(cursor, loads);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var geometry = new SteelFrameConnectionElements.Design.BoltsGroup.BoltsGroupDesignInfo(joint.ArrangementType, joint.BoltsCoordinates, joint.SpaH, joint.SpaV,
						           joint.LeH, joint.LeV, joint.Staggered,
						           new SteelFrameConnectionElements.Design.BoltsGroup.PlateInfo(joint.PlateMaterial1, joint.PlateThickness1, joint.HoleType1, joint.VertSlot1, 1),
					               new SteelFrameConnectionElements.Design.BoltsGroup.PlateInfo(joint.PlateMaterial2, joint.PlateThickness2, joint.HoleType2, joint.VertSlot2, joint.ShearPlanes == ShearPlanes.One? 1 : 2))
					               {
						               Bolt = joint.Bolt,
						               Ncol = joint.Ncol,
						               Nrow = joint.Nrow,
					               };

			var optimization = new SteelFrameConnectionElements.Design.BoltsGroup.BoltsGroupOptimizationInfo(joint.OptimizeBolt, joint.MaxCols, joint.MinCols, joint.MaxRows, joint.MinRows);

			// The designer changes the geometry object during optimization. The handler copies the
			// chosen bolt and its column and row counts back to the joint.
			return new CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate.BoltsGroupDesign(geometry, optimization, objects.Designer, objects.Optimizer, objects.DesignCode, loadsDesignerDone, designParameters)
			{
				AfterOptimization = () =>
				{
					joint.Bolt = geometry.Bolt;
					joint.Ncol = geometry.Ncol;
					joint.Nrow = geometry.Nrow;
				}
			};
		}

		public IDesign DesignWeldGroup(
						DesignConfiguration configuration,
						WeldGroupLoad loads,
						WeldGroupJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			// Convert the loads to those required by weld group design.
			var loadsDesignerDone =
					CSALoadConversor.ConvertLoadsGroup(cursor, loads);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var geometryInfo = new WeldGroupDesignInfo(joint.Weld, joint.WeldGroupType, joint.FilletGroupWeldSizeA, joint.FilletGroupWeldSizeD, joint.FilletGroupWeldSizeB);

			var designer = new WeldGroupDesign(loadsDesignerDone, objects.Designer, objects.Optimizer, objects.DesignCode,
														designParameters, geometryInfo, joint.WeldSize, 0);
			// Assigning with = replaces any earlier AfterOptimization handler, unlike the += used
			// in the moment connection builders.
			designer.AfterOptimization = () => { joint.WeldSize = designer.WeldSize; };
			return designer;
		}

		public IDesign DesignHSSMitredKnee(
						DesignConfiguration configuration,
						LoadsHSSMitredKnee loads,
						HSSMitredKneeJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);
			// Convert the loads to those required by the Kneedesigner design.
			var beamApplyCorrection = joint.BeamRotation == SectionRotationAngle.Angle_90;
			var supportApplyCorrection = joint.ColumnPositionType == SteelFrameConnectionElements.JointType.InlineBeamToColumn;
			// Create design loads from the ones
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsMitredKneeHSS(cursor, loads, joint.GetAngleBetweenMembers(), joint.GetSupportDepth(), joint.GetBeamDepth(), beamApplyCorrection);
			if (loadsDesignerDone == null)
			{
				return null;
			}

			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			//update beam/support design info, update only Section in load design method
			var beamInfo = new MemberDesignInfo(joint.BeamSection, joint.BeamMaterial, beamApplyCorrection);
			var colInfo = new MemberDesignInfo(joint.SupportSection, joint.SupportMaterial, supportApplyCorrection);
			var plateInfo = new CSAConnectionDesign.CSAS16_2014.Design.HSSMitredKnee.PlateDesignInfo(joint.PlateMaterial, joint.PlateComponentType, joint.IncludeStiffeningPlate);
			var weldInfo = new CSAConnectionDesign.CSAS16_2014.Design.HSSMitredKnee.WeldDesignInfo(joint.Weld);
			// The angle between members is read in degrees and converted here into an Angle.
			var design = new HSSMitredKneeDesign(loadsDesignerDone, objects.Designer, objects.Optimizer, objects.DesignCode, plateInfo, beamInfo, colInfo, weldInfo, joint.WeldSize, joint.PlateLength, joint.PlateWidth, joint.PlateThickness, joint.ColumnPositionType, Angle.FromDegrees(joint.GetAngleBetweenMembers()), 0);
			design.AfterOptimization += () =>
			{
				// The plate weld size found by the optimizer becomes the joint's single weld size.
				joint.WeldSize = design.PlateWeldSize;
				joint.PlateLength = design.PlateLength;
				joint.PlateWidth = design.PlateWidth;
				joint.PlateThickness = design.PlateThickness;
			};
			return design;
		}


		/// <summary>
		/// Performs the design of a end gusset for a TGB branch member to a Chord support.
		/// </summary>
		public IDesign DesignTrussGussetChordBranches(
							DesignConfiguration configuration,
							LoadsTGB loads,
							TrussGussetBranchesJoint joint,
							DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			// Convert the loads to those required by truss gusset design.
			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);
			// The truss gusset loads are filled in place rather than returned, so there is no null
			// result to check.
			var loadsDesignerOn =
					new TrussGussetChordBranchesDesignLoadsCSA(cursor);

			CSALoadConversor.FillLoadsTrussGussetChordBranches(cursor, loads, loadsDesignerOn);

			TrussGussetChordBranchesBuilder builder = new TrussGussetChordBranchesBuilder(objects.Designer,
														objects.Optimizer, loadsDesignerOn, joint, objects.DesignCode, 0);

			var designerDone = builder.CreateDesigner();

			return designerDone;
		}        

        /// <summary>
        /// Performs the design of capPlate connected to the support, shear tab, clips or rafter braces
        ///	</summary>
        public IDesign DesignCapPlate(
						DesignConfiguration configuration,
						LoadsCM3CV2CAx	loads,
						CapPlateJoint joint,
						DesignParametersCSA designParameters)
		{
			// Create load cursor from the loads defined for design.
			var cursor = CSALoadConversor.CreateLoadCursor(
							loads.Count,
							loadIndex => loads.Description[loadIndex],
							loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Design);

			// Convert the loads to those required by MemberDesign design.
			var loadsDesignerDone = CSALoadConversor.ConvertLoadsCM3CV2CAx(cursor, loads, joint);
			// No null check follows this conversion, so a null result goes straight to
			// CapPlateDesign.
			var objects = new CSAS16_14_DesignObjects(configuration, cursor, designParameters);

			var designer = objects.Designer;

			//Update the values for column info
			var semiSupportInfo = new SteelFrameConnectionElements.Definitions.Elements.MemberHSSInfo(joint.SupportSection, joint.SupportMaterial, 0);//rotation angle is zero
			var plateInfo = new CSAConnectionDesign.CSAS16_2014.Design.CapPlate.PlateDesignInfo(joint.CapPlateMaterial, joint.DistBoltsFlange, joint.PlateLeH, joint.PlateLeV, joint.PlateSpaV, joint.CapPlateHoleType, joint.CapPlateVertSlot);
			var boltInfo = new BoltDesignInfo(joint.BoltsBeam, joint.PlateSpaV, joint.LongBoltSpacing);
			// No AfterOptimization handler is attached here, so nothing optimized is written back
			// to the joint by this builder.
			return new CapPlateDesign(loadsDesignerDone, designer, objects.Optimizer, objects.DesignCode, joint.Connector, designParameters, semiSupportInfo, plateInfo, boltInfo);
		}
	}
}
