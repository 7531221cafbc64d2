/*
 * Turns a connection's load table and joint into an NZS 3404:1997 design object, with one public
 * method per connection type. Most methods follow the same steps. First they wrap the load table
 * in a cursor that supplies each row's description and load type; the type is either read from the
 * row or fixed to Ultimate. Next they convert the rows into connection-specific design loads with
 * NZSLoadConversor, and they stop with null if that conversion gives null. Then they build an
 * NZS3404_97_DesignObjects that supplies the designer, optimizer and design code, and pass
 * everything to a per-connection builder, or they assemble the design themselves. Splice methods
 * also give the design objects a row filter based on IsValidLoadForSplices, and designs assembled
 * here subscribe to AfterOptimization so that optimized sizes are written back onto the joint.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate;
using NZSConnectionDesign.NZS3404_1997.Design.CapPlate;
using NZSConnectionDesign.NZS3404_1997.Design.HSSMitredKnee;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Loads;
using System;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Has no fields, so every method works only from its arguments and locals. Calls do not depend
    /// on one another and may be made in any order; the only lasting effect is what an
    /// AfterOptimization handler later writes into the joint it was given.
    /// </summary>
    internal class NZS3404_97_Builder
	{
		/// <summary>
		/// Decides whether one load row takes part in checking one capacity, using an explicit slip
		/// limit state. For capacity id 17, a row qualifies only when its type matches the limit
		/// state: Service with Serviceability, or Ultimate with Ultimate. Every other capacity
		/// accepts Ultimate rows only. Example: a Service row under the Ultimate slip limit state
		/// is rejected for 17 and rejected everywhere else as well.
		/// </summary>
		private bool IsValidLoadForSplices(int capacityName, SteelFrameConnectionElements.Loads.DesignLoadType loadType, SlipResistanceLimitState slipLimitState)
		{
			if (capacityName == 17)
			{
				//only serviceability loads
				return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Service && slipLimitState == SlipResistanceLimitState.Serviceability ||
						//only ultimate loads
						loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate && slipLimitState == SlipResistanceLimitState.Ultimate;
			}
			else
			{
				return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate;
			}
		}


		/// <summary>
		/// Flag-driven variant; this is the overload the splice filters in this class call.
		/// Capacity 17 receives only Service rows, and only while considerSlipResistance is true,
		/// so with the flag off capacity 17 is checked against no rows at all. Example with the
		/// flag on: a Service row gives true for 17 and false for any other capacity, while an
		/// Ultimate row gives false for 17 and true for every other capacity.
		/// </summary>
		private bool IsValidLoadForSplices(int capacityName, SteelFrameConnectionElements.Loads.DesignLoadType loadType, bool considerSlipResistance)
		{
			if (capacityName == 17)
			{
				//only serviceability loads
				return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Service && considerSlipResistance;
			}
			else
			{
				return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate;
			}
		}

		/// <summary>
		/// Web side plate joint whose load rows each carry their own load type. The method returns
		/// the builder's designer, or null when the rows cannot be converted for this joint.
		/// </summary>
		public IDesign DesignWebSidePlateBCF(DesignConfiguration configuration, LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersNZS designParameters)
		{
			// The cursor receives delegates rather than arrays, so it reads descriptions and types
			// from loads by index whenever it needs them. The raw LoadType value is cast straight
			// to DesignLoadType, so the stored numbers must match that enum's members.
			var loadCursor = NZSLoadConversor.CreateLoadCursor(
				 loads.Count,
				 loadIndex => loads.Description[loadIndex],
				 loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

			// The same loadCursor is later handed to the design objects, which keeps row indices
			// in the converted loads and in the checks referring to the same rows.
			SupportBeamDesignLoadsShearConnectionsNZS loadsWebSP = NZSLoadConversor.ConvertLoadsV2Ax(loadCursor, loads, joint);

			// A null conversion ends the call here, before any designer or optimizer exists, so
			// callers must be ready for a null IDesign.
			if (loadsWebSP == null)
				return null;

			NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

			// The designer, optimizer and design code all come from one NZS3404_97_DesignObjects
			// instance, so every check the builder sets up runs against the same configuration and
			// parameters.
			WebSidePlateDesignerBuilder builder = new WebSidePlateDesignerBuilder(joint, loadsWebSP, designObjects.Designer,
				designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

			return builder.CreateDesigner();
		}

		/// <summary>
		/// Same steps as DesignWebSidePlateBCF, but it takes a LoadsV2AxOpV2 table and therefore
		/// converts it with ConvertLoadsV2AxOppV2 instead of ConvertLoadsV2Ax.
		/// </summary>
		public IDesign DesignWebSidePlateBCW(DesignConfiguration configuration, LoadsV2AxOpV2 loads, SinglePlateJoint joint, DesignParametersNZS designParameters)
		{
			var loadCursor = NZSLoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            // The converter also receives the joint, so the shape of the result depends on the
            // joint's geometry as well as on the table.
            SupportBeamDesignLoadsShearConnectionsNZS loadsWebSP = NZSLoadConversor.ConvertLoadsV2AxOppV2(loadCursor, loads, joint);

            if (loadsWebSP == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            WebSidePlateDesignerBuilder builder = new WebSidePlateDesignerBuilder(joint, loadsWebSP, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Its body matches DesignWebSidePlateBCW line for line; only the calling context differs,
        /// so changing one without the other makes the two connections behave differently.
        /// </summary>
        public IDesign DesignWebSidePlateBG(DesignConfiguration configuration, LoadsV2AxOpV2 loads, SinglePlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsNZS loadsWebSP = NZSLoadConversor.ConvertLoadsV2AxOppV2(loadCursor, loads, joint);

            if (loadsWebSP == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            WebSidePlateDesignerBuilder builder = new WebSidePlateDesignerBuilder(joint, loadsWebSP, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Angle cleat counterpart of DesignWebSidePlateBCF. It uses the same load table type and
        /// converter, and only the joint type and the builder change.
        /// </summary>
        public IDesign DesignCleatAngleBCF(DesignConfiguration configuration, LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                 loads.Count,
                 loadIndex => loads.Description[loadIndex],
                 loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            // The result type is the same shear-connection load set the web side plate uses, so
            // both builders read loads in the same form.
            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2Ax(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            AngleCleatDesignerBuilder builder = new AngleCleatDesignerBuilder(joint, loadsClipAngle, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }


        /// <summary>
        /// Cleat variant for a LoadsV2AxOpV2 table; rows keep their own Service or Ultimate type
        /// through the cast below.
        /// </summary>
        public IDesign DesignCleatAngleBCW(DesignConfiguration configuration, LoadsV2AxOpV2 loads, ClipAngleJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2AxOppV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            AngleCleatDesignerBuilder builder = new AngleCleatDesignerBuilder(joint, loadsClipAngle, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Same code as DesignCleatAngleBCW, so the two entry points yield identically built
        /// designers for the same inputs.
        /// </summary>
        public IDesign DesignCleatAngleBG(DesignConfiguration configuration, LoadsV2AxOpV2 loads, ClipAngleJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2AxOppV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            AngleCleatDesignerBuilder builder = new AngleCleatDesignerBuilder(joint, loadsClipAngle, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Seated joint. Here the type delegate returns Ultimate for every row, so whatever the
        /// table holds, every check sees each row as an ultimate load.
        /// </summary>
        public IDesign DesignSeatedBCF(DesignConfiguration configuration, LoadsV2 loads, FlangeAnglesJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            // ConvertLoadsV2 is the variant without axial rows, matching the LoadsV2 table this
            // method accepts.
            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            // Built only after a successful conversion, so a null result never creates design
            // objects.
            NZS3404_97_DesignObjects designParts = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            SeatedDesignerBuilder builder = new SeatedDesignerBuilder(joint, loadsClipAngle, designParts.Designer,
                designParts.Optimizer, designParts.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Seated joint with a LoadsV2OpV2 table; like DesignSeatedBCF, every row is forced to
        /// Ultimate.
        /// </summary>
        public IDesign DesignSeatedBCW(DesignConfiguration configuration, LoadsV2OpV2 loads, FlangeAnglesJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2OppV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designParts = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            SeatedDesignerBuilder builder = new SeatedDesignerBuilder(joint, loadsClipAngle, designParts.Designer,
                designParts.Optimizer, designParts.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate joint that builds two load sets from one table, because the builder takes
        /// separate top and bottom loads.
        /// </summary>
        public IDesign DesignFlangePlateBCF(DesignConfiguration configuration, LoadsStiffenerE loads, FlangePlateSimpleJoint joint, DesignParametersNZS designParameters)
        {
            // Every row is typed Ultimate, as with the other LoadsStiffenerE methods in this
            // class.
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            // The last argument is false here and true for bottomLoads; it is the only difference
            // between the two conversions, and both read the same rows through the same cursor.
            MemberDesignMomentConnectionLoadsNZS topLoads = NZSLoadConversor.ConvertLoadsStiffenerE(loadCursor, loads, joint, false);
            MemberDesignMomentConnectionLoadsNZS bottomLoads = NZSLoadConversor.ConvertLoadsStiffenerE(loadCursor, loads, joint, true);

            if (topLoads == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Top and bottom load sets are passed as separate arguments; DesignFlangePlateBCW
            // below uses the same builder with null in the bottom slot.
            FlangePlateDesignerBuilder builder = new FlangePlateDesignerBuilder(joint, topLoads, bottomLoads, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate joint with typed LoadsM3Ax rows and a single load set; the builder receives
        /// null where DesignFlangePlateBCF passes bottomLoads.
        /// </summary>
        public IDesign DesignFlangePlateBCW(DesignConfiguration configuration, LoadsM3Ax loads, FlangePlateSimpleJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            MemberDesignMomentConnectionLoadsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsM3Ax(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designParts = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            FlangePlateDesignerBuilder builder = new FlangePlateDesignerBuilder(joint, loadsClipAngle, null, designParts.Designer,
                designParts.Optimizer, designParts.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Base plate design. The column's section capacities are computed only when the design
        /// code asks for minimum design actions, and the converted loads depend on them.
        /// </summary>
        public IDesign DesignBasePlate(DesignConfiguration configuration, LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersNZS designParameters)
		{
			var loadCursor = NZSLoadConversor.CreateLoadCursor(
				loads.Count,
				loadIndex => loads.Description[loadIndex],
				loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
			// Created before conversion because the DesignCode flags it exposes decide how the
			// loads are converted.
			NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

			// Stays null unless MinimumDesignActions is set, and null is what the converter then
			// receives.
			NZSConnectionDesign.NZS3404_1997.Design.SectionICapacitiesCalculator sectionCapacities = null;
			if (designObjects.DesignCode.MinimumDesignActions)
			{
				// The column section is read with the Top built-up flange position; the top and
				// bottom values it yields are then copied apart into dimensions and properties.
				SectionIInfo sectionInfo = new SectionIInfo(joint.ColumnSection, SteelFrameConnectionElements.BuiltUpIFlangePosition.Top);
				// Repacks the section geometry (depth, both flange widths and thicknesses, k
				// values, web thickness and T) into the argument shape the calculator's
				// constructor expects.
				var dimensions = new NZSConnectionDesign.NZS3404_1997.Design.SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
				var properties = new NZSConnectionDesign.NZS3404_1997.Design.SectionPropertiesInfo(sectionInfo.Shape, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
				// Capacities use the column material's Fy together with the column's area and
				// length, so changes to the column member change the minimum actions applied.
				sectionCapacities = new NZSConnectionDesign.NZS3404_1997.Design.SectionICapacitiesCalculator(designObjects.DesignCode, dimensions, properties, true, joint.ColumnMaterial.Fy, joint.ColumnSection.Area, joint.ColumnLength);
			}
			// The converter also receives BasePlateFixed from the design code, so the fixity
			// setting in the code object affects the loads as well as the checks.
			var loadsBasePlate = NZSLoadConversor.ConvertLoadsAxV2V3M2M3(loadCursor, loads, sectionCapacities, designObjects.DesignCode.BasePlateFixed);

			if (loadsBasePlate == null)
				return null;

			// This builder takes its arguments in a different order from the others and is
			// finished with CreateDesign, not CreateDesigner.
			BasePlateDesignerBuilder builder = new BasePlateDesignerBuilder(designObjects.Designer, designObjects.Optimizer, joint, designObjects.DesignCode, loadsBasePlate, designParameters);

            return builder.CreateDesign();
        }

        /// <summary>
        /// Bolted end plate beam splice, assembled here without a builder. Rows are forced to
        /// Ultimate, and the loads come from the knee converter, which receives the joint's slope
        /// angle.
        /// </summary>
        internal IDesign DesignBoltedEndPlateBS(DesignConfiguration configuration, LoadsMitredKnee loads, BEPlateBeamSpliceJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            // Built before the loads are converted because only its objects, not the converted
            // loads, are needed for the design below.
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // The slope angle passed here is also the top FlangeInfo's angle below, so loads and
            // geometry use the same inclination.
            MemberDesignMomentConnectionLoadsNZS designLoads = NZSLoadConversor.ConvertLoadsMitredKnee(loadCursor, loads, joint.SlopeAngle);

            // The beam's SectionIInfo goes into both the beam slot and the slot the column-side
            // methods fill with the support section, with null as that member's material. The
            // bottom FlangeInfo takes the haunch weld type, weld and size when BeamType is
            // Haunched, and the beam bottom flange values otherwise.
            var beamEndPlateInfo = new BoltedEndPlateInfo(
                joint.BeamType, new SectionIInfo(joint.BeamSection, joint.RightBeamFlangePosition), joint.HaunchSection,
                joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial,
                new SectionIInfo(joint.BeamSection, joint.RightBeamFlangePosition), null,
                joint.Material, joint.PlateComponentType, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH,
                joint.SupportSpaH2, joint.PlateLeH, joint.PlateLeV,
                new FlangeInfo(joint.SlopeAngle, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV,
                joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeld, joint.BoltColumns)
                { OuterBoltsRowNro = joint.OuterTopBoltsNro, InnerBoltsRowNro = joint.InnerTopBoltRow, WeldSize = joint.BeamTopFlangeWeldSize },
                new FlangeInfo(joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
                joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldType : joint.BeamBottomFlangeWeldType,
                joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeld : joint.BeamBottomFlangeWeld,
                joint.BoltColumns)
                { OuterBoltsRowNro = joint.OuterBottomBoltsNro, InnerBoltsRowNro = joint.InnerBottomBoltRow, WeldSize = joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldSize : joint.BeamBottomFlangeWeldSize },
                joint.BeamWebWeldType, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType,
                joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize, false, 0)
            {
                // Current joint values are the optimizer's starting point; the handler below
                // writes the optimized values back into the same properties.
                EndPlateThickness = joint.PlateThickness,
                Bolt = joint.BoltsSupport,
                WebWeldSize = joint.BeamWebWeldSize
            };

            // Passing null for the panel zone design means no column-side checks are combined with
            // this design.
            var design = new BoltedEndPlateDesign(beamEndPlateInfo, designLoads, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, 0, null);

            // Runs after optimization and copies plate thickness, bolt row counts, bolt, weld
            // sizes and the stiffener flag from the design back onto the joint, so the joint shows
            // the optimized result.
            design.AfterOptimization += () =>
            {
                joint.PlateThickness = design.EndPlateThickness;
                joint.OuterTopBoltsNro = design.OuterTopBoltRowNro;
                joint.InnerTopBoltRow = design.InnerTopBoltRowNro;
                joint.OuterBottomBoltsNro = design.OuterBottomBoltRowNro;
                joint.InnerBottomBoltRow = design.InnerBottomBoltRowNro;
                joint.BoltsSupport = design.Bolt;
                joint.BeamTopFlangeWeldSize = design.TopFlangeWeldSize;
                // Both HaunchFlangeWeldSize and BeamBottomFlangeWeldSize receive the same bottom
                // weld size, so whichever one the bottom FlangeInfo read from, by BeamType, is
                // updated.
                joint.HaunchFlangeWeldSize = design.BottomFlangeWeldSize;
                joint.BeamBottomFlangeWeldSize = design.BottomFlangeWeldSize;
                joint.BeamWebWeldSize = design.WebWeldSize;
                joint.HasBeamStiffeners = design.HasBeamStiffeners;
            };

            return design;
        }

        /// <summary>
        /// Simple end plate joint with typed V2/Ax rows. Design objects are built before
        /// conversion, unlike the side plate methods, but a null conversion still returns null.
        /// </summary>
        public IDesign DesignEndPlateBCF(DesignConfiguration configuration, LoadsV2Ax Loads, SimpleEndPlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               Loads.Count,
               loadIndex => Loads.Description[loadIndex],
               loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadIndex]);

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Reuses the shear-connection converter of the side plate and cleat methods, so all
            // three connection types read a LoadsV2Ax table the same way.
            SupportBeamDesignLoadsShearConnectionsNZS loadsEndPlate = NZSLoadConversor.ConvertLoadsV2Ax(loadCursor, Loads, joint);

            if (loadsEndPlate == null)
                return null;

            EndPlateDesignerBuilder builder = new EndPlateDesignerBuilder(joint, loadsEndPlate, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// End plate variant for a LoadsV2AxOpV2 table.
        /// </summary>
        public IDesign DesignEndPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2 Loads, SimpleEndPlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                Loads.Count,
                loadIndex => Loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadIndex]);

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Converted with the same OppV2 converter the side plate and cleat variants use, so
            // the three connection types read this table shape the same way.
            SupportBeamDesignLoadsShearConnectionsNZS loadsEndPlate = NZSLoadConversor.ConvertLoadsV2AxOppV2(loadCursor, Loads, joint);

            if (loadsEndPlate == null)
                return null;

            EndPlateDesignerBuilder builder = new EndPlateDesignerBuilder(joint, loadsEndPlate, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }


        /// <summary>
        /// Web cover plate beam splice. This is the first method that passes a row filter to the
        /// design objects, letting each capacity check pick its own Service or Ultimate rows.
        /// </summary>
        public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, LoadsSerV2Ax loads, BSShearPlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            // The filter ignores location and uses loadID as a row index into loads.LoadType, so
            // any loadID it receives must lie between zero and loads.Count minus one. Example:
            // with slip resistance considered, a Service row qualifies only for capacity 17, and
            // an Ultimate row qualifies for every capacity except 17.
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor,
                (int capacityName, int location, int loadID) => IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            // This converter gets its own load type delegate as well as the cursor, with the same
            // cast as the cursor uses, so both classify rows alike.
            MemberDesignLoadsShearConnectionsNZS designLoads =
                NZSLoadConversor.ConvertLoadsLoadsSerV2Ax(loadCursor, loads, joint, loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            if (designLoads == null)
                return null;

            // The design objects above carry the filter, so the designer the builder creates
            // checks each capacity only against the rows the filter accepts.
            WebCoverPlateBSDesignerBuilder builder = new WebCoverPlateBSDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Column splice counterpart of DesignWebCoverPlateBeamSplice, using a LoadsSerCV2Ax table,
        /// a CSShearPlateJoint and the same splice filter.
        /// </summary>
        public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, LoadsSerCV2Ax loads, CSShearPlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            // The filter closes over loads and designParameters, so it reads
            // ConsiderSlipResistance each time a row is tested, not once here.
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor,
                (int capacityName, int location, int loadID) => IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            MemberDesignLoadsShearConnectionsNZS designLoads =
                NZSLoadConversor.ConvertLoadsLoadsSerCV2Ax(loadCursor, loads, joint, loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            if (designLoads == null)
                return null;

            WebCoverPlateCSDesignerBuilder builder = new WebCoverPlateCSDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate beam splice. ShearConnectionExist is passed to the converter, so the same
        /// table can give different design loads depending on that parameter.
        /// </summary>
        public IDesign DesignFlangePlateBeamSplice(DesignConfiguration configuration, LoadsM3Ax loads, FlangePlateBeamSpliceSimpleJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                 loads.Count,
                 loadIndex => loads.Description[loadIndex],
                 loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            MemberDesignLoadsMomentConnectionsNZS _load = NZSLoadConversor.ConvertLoadsM3Ax(loadCursor, loads, joint, designParameters.ShearConnectionExist);

            if (_load == null)
                return null;

            // Made only after conversion succeeds, with the same splice filter as the other splice
            // methods.
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor,
                (int capacityName, int location, int loadID) => IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            FlangePlateBSDesignerBuilder builder = new FlangePlateBSDesignerBuilder(joint, _load, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, 
                designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate column splice. Rows are typed, so the splice filter picks serviceability or
        /// ultimate loads for each capacity.
        /// </summary>
        public IDesign DesignFlangePlateColumnSplice(DesignConfiguration configuration, LoadsCM3Ax loads, FlangePlateColumnSpliceSimpleJoint joint, DesignParametersNZS designParameters)
        {
            // Rows keep their own type, which is what lets the splice filter below separate
            // Service and Ultimate rows.
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                 loads.Count,
                 loadIndex => loads.Description[loadIndex],
                 loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);

            // The converter also receives ShearConnectionExist, as in the beam splice, and returns
            // a column-splice load set.
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS _load = NZSLoadConversor.ConvertLoadsCM3Ax(loadCursor, loads, joint, designParameters.ShearConnectionExist);

            if (_load == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor,
                (int capacityName, int location, int loadID) => IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            // Gets the same filtered design objects as the beam splice, so capacity 17 again sees
            // Service rows only when slip resistance is considered.
            FlangePlateCSDesignerBuilder builder = new FlangePlateCSDesignerBuilder(joint, _load, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Welded beam-to-column moment joint. Rows are forced to Ultimate and converted with the
        /// StiffenerE converter, called without the extra flag that DesignFlangePlateBCF passes.
        /// </summary>
        public IDesign DesignWeldedBeamToColumn(DesignConfiguration configuration, LoadsStiffenerE loads, DWJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            MemberDesignMomentConnectionLoadsNZS _load = NZSLoadConversor.ConvertLoadsStiffenerE(loadCursor, loads, joint);

            if (_load == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // The builder is handed the converted loads and the design objects; the trailing 0
            // matches the other builder calls in this class.
            WeldedBeamToColumnBuilder builder = new WeldedBeamToColumnBuilder(joint, _load, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,  designParameters, 0);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Gusset Beam Braces
        /// </summary>
        public IDesign DesignBracingConnectionCBB(DesignConfiguration configuration, LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersNZS designParameters)
        {
            // No conversion step and no null check: the builder receives the raw LoadsCBB table
            // together with the cursor and reads the rows itself.
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Note the argument order: the design code comes before loads here, unlike the
            // shear-connection builders.
            GussetBeamBracesDesignerBuilder builder = new GussetBeamBracesDesignerBuilder(joint, designObjects.DesignCode, loads, designObjects.Designer, designObjects.Optimizer,
                designParameters, loadCursor);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Bolted End Plate
        /// </summary>
        public IDesign DesignBoltedEndPlateBCF(DesignConfiguration configuration, LoadsStiffenerE loads, BoltedEndPlateJoint joint, DesignParametersNZS designParameters)
        {
            // Bolted end plate to column flange, assembled here with a column panel zone design
            // attached. Optional stiffener designers join that panel zone design according to the
            // joint's settings before the end plate design takes it over.
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            // The same converted load set is shared by the panel zone, the stiffener designers and
            // the end plate design below, so all of them check the same actions.
            MemberDesignMomentConnectionLoadsNZS _load = NZSLoadConversor.ConvertLoadsStiffenerE(loadCursor, loads, joint);

            if (_load == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Unlike the beam splice, this fills the support slot with the column's section info
            // and material, forces the web weld type to Fillet, and uses the beam stiffener weld
            // settings plus IsColumnEnd and ColumnEndDistance from the joint.
            var beamEndPlateInfo = new BoltedEndPlateInfo
            (
                 joint.BeamType, joint.BeamSectionInfo(), joint.HaunchSection,
                 joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial,
                 joint.ColumnSectionInfo(), joint.SupportMaterial,
                 joint.Material, joint.PlateComponentType, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH, joint.SupportSpaH2,
                 joint.PlateLeH, joint.PlateLeV,
                 new FlangeInfo(joint.SlopeAngle, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV,
                 joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeld, joint.BoltColumns)
                 { OuterBoltsRowNro = joint.OuterTopBoltsNro, InnerBoltsRowNro = joint.InnerTopBoltRow, WeldSize = joint.BeamTopFlangeWeldSize },
                 new FlangeInfo(joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
                 joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldType : joint.BeamBottomFlangeWeldType,
                 joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeld : joint.BeamBottomFlangeWeld,
                 joint.BoltColumns)
                 { OuterBoltsRowNro = joint.OuterBottomBoltsNro, InnerBoltsRowNro = joint.InnerBottomBoltRow, WeldSize = joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldSize : joint.BeamBottomFlangeWeldSize },
                 WeldTypeDraw.Fillet, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType, joint.BeamStiffenerWeldType,
                 joint.BeamStiffenerWeld, joint.BeamStiffenerWeldSize, joint.IsColumnEnd, joint.ColumnEndDistance)
            {
                // HasBeamStiffeners is seeded from the joint here, so the optimizer starts from
                // the joint's current choice.
                EndPlateThickness = joint.PlateThickness,
                Bolt = joint.BoltsSupport,
                WebWeldSize = joint.BeamWebWeldSize,
                HasBeamStiffeners = joint.HasBeamStiffeners,
            };

            // Collects support and beam sections, flange weld sizes and types, stiffener choices,
            // doubler data, opposite-beam flag, slope and arm values into one object, which every
            // panel zone sub-designer below receives.
            var columnPanelZoneInfo = new ColumnPanelZoneInfo
            (
                joint.SupportSection, joint.BeamSection, joint.SupportMaterial, joint.BeamMaterial,
                joint.BeamTopFlangeWeldSize, joint.BeamBottomFlangeWeldSize, joint.TransverseStiffenersLocation, joint.WebPanelZoneStiffenersType, joint.BeamFlangePosition,
                joint.SupportFlangePosition, joint.IsColumnEnd, MomentConnectorTypes.BoltedEndPlate, joint.BeamTopFlangeWeldType, joint.BeamBottomFlangeWeldType, WeldTypeDraw.Fillet,
                joint.ColumnEndDistance, joint.ColumnFlangeDoublerLocation, joint.ColumnFlangeDoublerThickness, joint.ColumnFlangeDoublerMaterial, joint.GetColumnFlangeDoublerWidth(),
                joint.GetColumnFlangeDoublerWeldSize(), joint.ColumnFlangeDoublerPlateType, joint.HasOppositeBeam, joint.SlopeAngle, joint.RightArm, joint.LeftArm);

            // Holds the optional sub-designers assigned next, and is passed into the end plate
            // design.
            var columnPanelZoneDesign = new ColumnPanelZoneDesign(_load, designObjects.Designer, designObjects.DesignCode, columnPanelZoneInfo, beamEndPlateInfo, 0);

            // Transverse stiffeners are designed only when a location is set.
            if (joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                // Gets the end plate info as well as the panel zone info, so its checks can use
                // the plate layout chosen by the optimizer.
                var transverseStiffenersDesigner = new TransverseStiffenersDesign(
                    _load, designObjects.Designer, designObjects.DesignCode,
                    new TransverseStiffenersInfo(joint.TransverseStiffenersLocation, joint.IsStiffenersFullDepth, joint.StiffenersTp, joint.StiffenersWidth,
                    joint.TransStiffenerLength, joint.StiffenersWeldSize, joint.StiffenersWeld.Fexx, joint.StiffenerWeldType, joint.StiffenersMaterial.Fy,
                    joint.StiffenersCornerClipWidth, joint.StiffenersPlateType),
                    columnPanelZoneInfo, MomentConnectorTypes.BoltedEndPlate, beamEndPlateInfo);
                // Attached to the panel zone design only inside this branch; with location None,
                // no transverse stiffener designer is created.
                columnPanelZoneDesign.TransverseStiffenersDesigner = transverseStiffenersDesigner;
            }

            // WebPanelZoneStiffenersType holds one value, so at most one of the doubler and
            // diagonal branches runs; with neither value, no web stiffener designer is attached.
            if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                // Built from the panel zone info and doubler plate data only; unlike the diagonal
                // stiffener designer below, it is given no load set.
                var supplementaryWebPlatesDesigner = new DoublerWebPlatesDesign(designObjects.Designer, designObjects.DesignCode, columnPanelZoneInfo,
                   new DoublerWebPlatesInfo(joint.DoublerLocation, joint.DoublersFlush, joint.WebStiffenerTp, joint.PanelZoneStiffenerLength,
                   joint.WebStiffenerWebWeldSize, joint.WebStiffenerWeldSize, joint.WebStiffenerMaterial.Fy,
                   joint.WebStiffenerWebWeldType, joint.WebStiffenerWeldType, joint.WebStiffenerPlateType));
                columnPanelZoneDesign.SupplementaryWebPlatesDesigner = supplementaryWebPlatesDesigner;
            }

            if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                // The diagonal stiffener designer takes the converted loads, unlike the doubler
                // designer, together with stiffener geometry, weld data and angle.
                var diagonalStiffenersDesigner = new DiagonalStiffenersDesign(_load, designObjects.Designer, designObjects.DesignCode,
                   new DiagonalStiffenersInfo(joint.WebStiffenerTp, joint.WebStiffenerWidth, joint.DiagonalStiffenerLength, joint.WebStiffenerWeldSize,
                   joint.WebStiffenerMaterial.Fy, joint.WebStiffenerCornerClipLength, joint.DiagonalStiffenerAngle, joint.WebStiffenerWebWeld.Fexx,
                   joint.WebStiffenerWeldType, joint.WebShearStiffenerWeldedFullLength, joint.WebStiffenerWeldLength, joint.WebStiffenerPlateType), columnPanelZoneInfo);

                columnPanelZoneDesign.DiagonalStiffenersDesigner = diagonalStiffenersDesigner;
            }

            // Receives the completed panel zone design, so every sub-designer has to be attached
            // before this line.
            BoltedEndPlateDesign designer = new BoltedEndPlateDesign(beamEndPlateInfo, _load, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, 0, columnPanelZoneDesign);

            // Both Assign calls follow construction because they act on the new designer; they
            // hand its plate thickness and weld optimizable parameters to the panel zone design,
            // so both designs change those values together.
            designer.AssignEndPlateThicknessOptimizableParameterToColumnPanelDesigner();
            designer.AssignWeldOptimizableParametersToColumnPanelDesigner();

            // Same write-back as the beam splice handler, covering the same joint properties.
            designer.AfterOptimization += () =>
            {
                joint.PlateThickness = designer.EndPlateThickness;
                joint.OuterTopBoltsNro = designer.OuterTopBoltRowNro;
                joint.InnerTopBoltRow = designer.InnerTopBoltRowNro;
                joint.OuterBottomBoltsNro = designer.OuterBottomBoltRowNro;
                joint.InnerBottomBoltRow = designer.InnerBottomBoltRowNro;
                joint.BoltsSupport = designer.Bolt;
                joint.BeamTopFlangeWeldSize = designer.TopFlangeWeldSize;
                // Both the haunch and the beam bottom flange weld sizes receive the optimized
                // bottom size, keeping whichever the bottom FlangeInfo used up to date.
                joint.HaunchFlangeWeldSize = designer.BottomFlangeWeldSize;
                joint.BeamBottomFlangeWeldSize = designer.BottomFlangeWeldSize;
                joint.BeamWebWeldSize = designer.WebWeldSize;
                joint.HasBeamStiffeners = designer.HasBeamStiffeners;
            };

            return designer;
        }

        /// <summary>
        /// Bolted end plate mitred knee. The flange angles come from the joint in degrees, and both
        /// flanges share one weld type, weld and size.
        /// </summary>
        public IDesign DesignMitredKneeBCF(DesignConfiguration configuration, LoadsMitredKnee loads, MitredKneeJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // The beam's top flange angle drives the load conversion, and the same angle goes into
            // the top FlangeInfo below.
            MemberDesignMomentConnectionLoadsNZS designLoads = NZSLoadConversor.ConvertLoadsMitredKnee(loadCursor, loads, joint.GetBeamTopFlangeAngleInDegrees());

            // Both sections use BuiltUpIFlangePosition.None; the second horizontal spacing is 0
            // and each FlangeInfo receives 2 as its last constructor argument. The top and bottom
            // FlangeInfo each read their own flange angle and bolt rows.
            var beamEndPlateInfo = new BoltedEndPlateInfo
            (
                joint.BeamType,
                new SectionIInfo(joint.BeamSection, BuiltUpIFlangePosition.None), joint.HaunchSection,
                joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial,
                new SectionIInfo(joint.ColumnSection, BuiltUpIFlangePosition.None), joint.ColumnMaterial,
                joint.EndPlateMaterial, joint.PlateComponentType, joint.EndPlateHoleType, joint.EndPlateVertSlot, joint.EndPlateSpaH, 0, joint.EndPlateLeH, joint.EndPlateLeV,
                new FlangeInfo(joint.GetBeamTopFlangeAngleInDegrees(), joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV,
                        joint.FlangeWeldType, joint.FlangeWeld, 2)
                { OuterBoltsRowNro = joint.OuterTopBoltsNro, InnerBoltsRowNro = joint.InnerTopBoltsNro, WeldSize = joint.FlangeWeldSize },
                new FlangeInfo(joint.GetBeamBottomFlangeAngleInDegrees(), joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
                        joint.FlangeWeldType, joint.FlangeWeld, 2)
                { OuterBoltsRowNro = joint.OuterBottomBoltsNro, InnerBoltsRowNro = joint.InnerBottomBoltsNro, WeldSize = joint.FlangeWeldSize },
                joint.WebWeldType, joint.WebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType,
                joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize, false, 0)
            {
                // Starting values for optimization, taken from the joint's end plate, bolt and web
                // weld properties.
                EndPlateThickness = joint.EndPlateThickness,
                Bolt = joint.Bolt,
                WebWeldSize = joint.WebWeldSize,
                HasBeamStiffeners = joint.HasBeamStiffeners,
            };

            BoltedEndPlateDesign designer = new BoltedEndPlateDesign(beamEndPlateInfo, designLoads, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, 0, null);

            // Copies the optimized values back. FlangeWeldSize takes the top flange size only,
            // because both FlangeInfo objects started from that single joint property.
            designer.AfterOptimization += () =>
            {
                joint.EndPlateThickness = designer.EndPlateThickness;
                joint.OuterTopBoltsNro = designer.OuterTopBoltRowNro;
                joint.InnerTopBoltsNro = designer.InnerTopBoltRowNro;
                joint.OuterBottomBoltsNro = designer.OuterBottomBoltRowNro;
                joint.InnerBottomBoltsNro = designer.InnerBottomBoltRowNro;
                joint.Bolt = designer.Bolt;
                joint.FlangeWeldSize = designer.TopFlangeWeldSize;
                joint.WebWeldSize = designer.WebWeldSize;
                joint.HasBeamStiffeners = designer.HasBeamStiffeners;
            };

            return designer;
        }

        /// <summary>
        /// Bearing pad on a LoadsV2 table; every row is forced to Ultimate, and the
        /// shear-connection converter used for the seated joint is reused.
        /// </summary>
        public IDesign DesignBearingPadBCF(DesignConfiguration configuration, LoadsV2 loads, BearingPadJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designParts = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // The result goes to a bearing pad builder, but the load set has the same type as the
            // seated joint's.
            BearingPadDesignerBuilder builder = new BearingPadDesignerBuilder(joint, loadsClipAngle, designParts.Designer,
                designParts.Optimizer, designParts.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Bearing pad variant for a LoadsV2OpV2 table, using the OppV2 converter and the same
        /// builder as DesignBearingPadBCF.
        /// </summary>
        public IDesign DesignBearingPadBCW(DesignConfiguration configuration, LoadsV2OpV2 loads, BearingPadJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            SupportBeamDesignLoadsShearConnectionsNZS loadsClipAngle = NZSLoadConversor.ConvertLoadsV2OppV2(loadCursor, loads, joint);

            if (loadsClipAngle == null)
                return null;

            NZS3404_97_DesignObjects designParts = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            BearingPadDesignerBuilder builder = new BearingPadDesignerBuilder(joint, loadsClipAngle, designParts.Designer,
                designParts.Optimizer, designParts.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Weld group design with rows forced to Ultimate; the converter gets the joint so the
        /// loads match its weld layout.
        /// </summary>
        public IDesign DesignWeldGroup(DesignConfiguration configuration, WeldGroupLoad loads, WeldGroupJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            var _load = NZSLoadConversor.ConvertWeldGroupLoads(loadCursor, loads, joint);

            if (_load == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Builder arguments follow the shared-builder pattern: joint, loads, designer,
            // optimizer, code, parameters, 0.
            WeldGroupDesignerBuilder builder = new WeldGroupDesignerBuilder(joint, _load, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Bolt group design, assembled here from a geometry description and an optimization range
        /// rather than through a builder.
        /// </summary>
        public IDesign DesignBoltsGroup(DesignConfiguration configuration, BoltGroupLoad loads, BoltGroupJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
               loads.Count,
               loadIndex => loads.Description[loadIndex],
               loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Unlike most converters, this one is not given the joint, so the loads do not depend
            // on bolt geometry.
            var designLoads = NZSLoadConversor.ConvertLoadsGroup(loadCursor, loads);

            if (designLoads == null)
                return null;

            // Both plates are described from joint fields. The first PlateInfo ends with 1; the
            // second ends with 1 when ShearPlanes is One and with 2 for any other value.
            var geometry = new BoltsGroupDesignInfo(joint.ArrangementType, joint.BoltsCoordinates, joint.SpaH, joint.SpaV, joint.LeH, joint.LeV, joint.Staggered,
                    new PlateInfo(joint.PlateMaterial1, joint.PlateThickness1, joint.HoleType1, joint.VertSlot1, joint.PlateType1, 1),
                    new PlateInfo(joint.PlateMaterial2, joint.PlateThickness2, joint.HoleType2, joint.VertSlot2, joint.PlateType2, joint.ShearPlanes == ShearPlanes.One ? 1 : 2))
                        { Bolt = joint.Bolt, Ncol = joint.Ncol, Nrow = joint.Nrow };

            // Carries the OptimizeBolt flag and the column and row limits, which bound how Ncol
            // and Nrow may change.
            var optimization = new BoltsGroupOptimizationInfo(joint.OptimizeBolt, joint.MaxCols, joint.MinCols, joint.MaxRows, joint.MinRows);

            // AfterOptimization is assigned in an object initializer, not added with +=, and the
            // handler reads its values from the geometry object built above rather than from the
            // design.
            return new BoltsGroupDesign(geometry, optimization, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designLoads, designParameters)
                {
                    AfterOptimization = () =>
                    {
                        joint.Bolt = geometry.Bolt;
                        joint.Ncol = geometry.Ncol;
                        joint.Nrow = geometry.Nrow;
                    }
                };
        }

        /// <summary>
        /// End plate column splice with typed rows. Conversion comes first, and only a successful
        /// result leads to design objects carrying the splice filter.
        /// </summary>
        public IDesign DesignEndPlateCS(DesignConfiguration configuration, LoadsCM3Ax loads, EndPlateCSJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadIndex]);
            // This CM3Ax conversion takes no ShearConnectionExist argument, unlike the flange
            // plate column splice.
            var loadsEndPlateCS = NZSLoadConversor.ConvertLoadsCM3Ax(loadCursor, loads, joint);
            if (loadsEndPlateCS == null)
                return null;

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor,
                (int capacityName, int location, int loadID) => IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            // Builder argument order differs from the shear-connection builders: the design code
            // comes second, followed by loads, designer, optimizer and parameters.
            EndPlateCSDesignerBuilder builder = new EndPlateCSDesignerBuilder(joint, designObjects.DesignCode, loadsEndPlateCS, designObjects.Designer, designObjects.Optimizer, designParameters);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// End plate beam splice. Unlike the other splices it forces every row to Ultimate and
        /// passes no row filter, so every capacity sees every row.
        /// </summary>
        public IDesign DesignEndPlateBS(DesignConfiguration configuration, LoadsV2M3Ax loads, EndPlateBSJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                 loads.Count,
                 loadIndex => loads.Description[loadIndex],
                 loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            // The converter also receives the joint; a null result ends the call before any design
            // objects are built.
            var loadsEndPlateBS = NZSLoadConversor.ConvertLoadsV2M3Ax(loadCursor, loads, joint);
            if (loadsEndPlateBS == null)
                return null;
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            EndPlateBSDesignerBuilder builder = new EndPlateBSDesignerBuilder(joint, designObjects.DesignCode, loadsEndPlateBS, designObjects.Designer, designObjects.Optimizer,
                designParameters);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Tubular Mitred Knee
        /// </summary>
        public IDesign DesignHSSMitredKnee(DesignConfiguration configuration, LoadsHSSMitredKnee loads, HSSMitredKneeJoint joint, DesignParametersNZS designParameters)
        {
            // The loads arrive already as a tubular knee table, and every row is typed Ultimate.
            var loadCursor = NZSLoadConversor.CreateLoadCursor(loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            // True only when the beam rotation is Strong; this flag feeds both the load conversion
            // and the beam's MemberDesignInfo.
            var beamOrthogonalToSupport = joint.BeamRotation == ConnectionDesignFramework.Database.SectionRotationAngle.Strong;
            // True only when the column position type is MitredKnee, and it is used for the
            // support member only.
            var gousetOrthogonalToBeam = joint.ColumnPositionType == JointType.MitredKnee;

            // The converter receives the angle between members and both depths, in addition to the
            // orientation flag, so changes to joint geometry change the design loads.
            var load = NZSLoadConversor.ConvertLoadsMitredKneeHSS(loadCursor, loads, joint.GetAngleBetweenMembers(), joint.GetSupportDepth(), joint.GetBeamDepth(), beamOrthogonalToSupport);
            if (load == null)
                return null;

            var designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Each member is described by section, material and its orientation flag from above.
            var beamInfo = new MemberDesignInfo(joint.BeamSection, joint.BeamMaterial, beamOrthogonalToSupport);
            var supportInfo = new MemberDesignInfo(joint.SupportSection, joint.SupportMaterial, gousetOrthogonalToBeam);
            // The full namespace is needed because a PlateDesignInfo type also exists in the
            // CapPlate design namespace imported above.
            var plateDesignInfo = new NZS3404_1997.Design.HSSMitredKnee.PlateDesignInfo(joint.PlateMaterial, joint.PlateComponentType, joint.IncludeStiffeningPlate);
            var weldDesignInfo = new WeldDesignInfo(joint.Weld);

            // Current weld size and plate dimensions are the optimizer's starting values, and the
            // member angle is converted from degrees with Angle.FromDegrees.
            var design = new HSSMitredKneeDesign(load, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, plateDesignInfo, beamInfo, supportInfo, weldDesignInfo,
                joint.WeldSize, joint.PlateLength, joint.PlateWidth, joint.PlateThickness, joint.ColumnPositionType, Angle.FromDegrees(joint.GetAngleBetweenMembers()), 0);

            // Copies optimized weld size, plate length, width and thickness back onto the joint.
            design.AfterOptimization += () =>
            {
                joint.WeldSize = design.PlateWeldSize;
                joint.PlateLength = design.PlateLength;
                joint.PlateWidth = design.PlateWidth;
                joint.PlateThickness = design.PlateThickness;
            };

            return design;
        }

        /// <summary>
        /// Truss gusset with chord branches. The loads object is created from the cursor and filled
        /// in place rather than returned by a converter.
        /// </summary>
        public IDesign DesignTrussGussetChordBranches(DesignConfiguration configuration, LoadsTGB loads, TrussGussetBranchesJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // Created from the cursor first so the rows it holds line up with the cursor's
            // indices, then populated by the call below.
            TrussGussetChordBranchesDesignLoadsNZS designLoads = new TrussGussetChordBranchesDesignLoadsNZS(loadCursor);
            NZSLoadConversor.FillLoadsTrussGussetChordBranches(loadCursor, loads, designLoads);

            // CreateDesigner is called directly on the new builder; nothing else is done with the
            // builder.
            return new TrussGussetChordBranchesBuilder(designObjects.Designer, designObjects.Optimizer, designLoads, joint, designObjects.DesignCode, 0)
                        .CreateDesigner();
        }

        /// <summary>
        /// Cap plate design, assembled here from member, plate and bolt descriptions and returned
        /// without a builder or a write-back handler.
        /// </summary>
        public IDesign DesignCapPlate(DesignConfiguration configuration, LoadsCM3CV2CAx loads, CapPlateJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);

            // The converter takes the joint, so the resulting loads depend on its geometry as well
            // as on the table.
            var _load = NZSLoadConversor.ConvertLoadsCM3CV2CAx(loadCursor, loads, joint);

            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            var designer = designObjects.Designer;
            // The support is described with Rotation.Angle0.
            var supportMemberInfo = new MemberHSSInfo(joint.SupportSection, joint.SupportMaterial, Rotation.Angle0);
            // The full namespace picks the cap plate PlateDesignInfo over the HSS mitred knee one;
            // the plate component type is fixed to Plate here.
            var plateDesignInfo = new NZS3404_1997.Design.CapPlate.PlateDesignInfo(joint.CapPlateMaterial, joint.DistBoltsFlange, joint.PlateLeH, joint.PlateLeV, joint.PlateSpaV, joint.CapPlateHoleType,
                joint.CapPlateVertSlot, PlateComponentType.Plate);
            // PlateSpaV appears here as well as in the plate description, so both objects read the
            // same vertical spacing from the joint.
            var boltDesignInfo = new BoltDesignInfo(joint.BoltsBeam, joint.PlateSpaV, joint.LongBoltSpacing);

            return new CapPlateDesign(_load, designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters, supportMemberInfo, plateDesignInfo, boltDesignInfo);
        }

        /// <summary>
        /// Tubular chord and branches design; the only builder in this class that also receives
        /// configuration.Optimization.
        /// </summary>
        public IDesign DesignTubularChordBranches(DesignConfiguration configuration, LoadsChordBranches loads, TubularChordBranchesJoint joint, DesignParametersNZS designParameters)
        {
            var loadCursor = NZSLoadConversor.CreateLoadCursor(
                loads.Count,
                loadIndex => loads.Description[loadIndex],
                loadIndex => SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate);
            NZS3404_97_DesignObjects designObjects = new NZS3404_97_DesignObjects(configuration, loadCursor, designParameters);

            // The converter receives only the cursor and the table, not the joint; a null result
            // ends the call with null.
            TrussDesignLoadsNZS designLoads = NZSLoadConversor.ConvertTrussLoads(loadCursor, loads);

            if (designLoads == null)
                return null;

            // Design objects, loads, joint and configuration.Optimization are all passed in, and
            // the new builder's designer is returned at once.
            return new TubularChordBranchesDesignBuilder(designObjects.Designer, designObjects.Optimizer, designLoads, joint, designObjects.DesignCode,
                designParameters, 0, configuration.Optimization).CreateDesigner();
        }
    }
}
