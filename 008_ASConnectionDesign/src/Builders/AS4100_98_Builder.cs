/*
 * Turns a joint definition and its raw load table into a ready-to-run IDesign, with one method per
 * connection type. Each method wraps the load table in a LoadsCursor built from the row count, a
 * per-row description and a per-row load type, which is either read from the table or fixed at
 * Ultimate. It then converts the loads for that joint through ASLoadConversor and builds an
 * AS4100_98_DesignObjects bundle from the configuration, the same cursor and the parameters. The
 * bundle's Designer, Optimizer and DesignCode go to a connection-specific builder or design class.
 * Splice methods also give the bundle a per-capacity load filter backed by IsValidLoadForSplices.
 * Methods that build the design themselves hook AfterOptimization to copy optimized sizes back
 * onto the joint.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Definitions.Elements;
using ASConnectionDesign.Loads;
using ASConnectionDesign.Connections;
using ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using HSSMitredKnee = ASConnectionDesign.AS4100_1998.Design.HSSMitredKnee;
using CapPlate = ASConnectionDesign.AS4100_1998.Design.CapPlate;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// The class holds no fields, so every call builds its own cursor, converted loads and design
    /// objects, and calls never share state; the only lasting side effect is through the
    /// AfterOptimization handlers, which write into the joint passed in.
    /// </summary>
    class AS4100_98_Builder
    {
        /// <summary>
        /// Decides whether a load row takes part in a given capacity check, using the slip limit
        /// state the check belongs to. Capacity identifier 15 is checked against both the load type
        /// and the limit state, and every other capacity only against the load type.
        /// </summary>
        private bool IsValidLoadForSplices(int capacityName, DesignLoadType loadType, SlipResistanceLimitState slipLimitState)
        {
            bool output;
            // Capacity 15 is the only identifier given special treatment; any other value falls
            // through to the plain Ultimate test below.
            if (capacityName == 15)
            {
                // Because && binds tighter than ||, this reads as (serviceability-with-slip load
                // and Serviceability state) or (Ultimate load and Ultimate state). Example: an
                // Ultimate load under the Ultimate state gives true, an Ultimate load under the
                // Serviceability state gives false, and a ServiceabilityConsiderSlipResistance
                // load under the Ultimate state also gives false.
                output = loadType == DesignLoadType.ServiceabilityConsiderSlipResistance && slipLimitState == SlipResistanceLimitState.Serviceability ||
                    loadType == DesignLoadType.Ultimate && slipLimitState == SlipResistanceLimitState.Ultimate;
            }
            else
            {
                // For all other capacities only Ultimate loads count, so serviceability rows never
                // reach those checks.
                output = loadType == DesignLoadType.Ultimate;
            }
            return output;
        }

        /// <summary>
        /// Variant driven by a plain on/off flag instead of a limit state; the splice methods pass
        /// designParameters.ConsiderSlipResistance here through the filter lambdas given to
        /// AS4100_98_DesignObjects.
        /// </summary>
        private bool IsValidLoadForSplices(int capacityName, DesignLoadType loadType, bool considerSlipResistance)
        {
            bool output;
            if (capacityName == 15)
            {
                // With capacity 15, only ServiceabilityConsiderSlipResistance rows pass, and only
                // when the flag is on. An Ultimate row is rejected for capacity 15 even with the
                // flag on, and with the flag off capacity 15 accepts no row at all.
                output = loadType == DesignLoadType.ServiceabilityConsiderSlipResistance && considerSlipResistance;
            }
            else
            {
                // Every other capacity accepts only Ultimate rows, whatever the flag says, so a
                // serviceability-with-slip row is seen by capacity 15 alone.
                output = loadType == DesignLoadType.Ultimate;
            }
            return output;
        }

        /// <summary>
        /// Web side plate for the beam-to-column-flange case; the load type of each row comes from
        /// the table's LoadType column, cast to DesignLoadType, so rows of several types can reach
        /// the designer.
        /// </summary>
        public IDesign DesignWebSidePlateBCF(DesignConfiguration configuration, Connections.LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersAS designParameters)
        {
            // The cursor reads the table lazily through the lambdas, indexed by row number, so the
            // table must stay valid and unchanged while the cursor is in use.
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            // Conversion is tied to the joint as well as the loads, and a null result is the only
            // failure signal used here.
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
            // Returning before the design objects are built means a failed conversion creates no
            // Designer or Optimizer.
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            // The builder takes the converted loads rather than the raw table, along with the
            // three parts of the shared bundle, so all checks run against one DesignCode instance.
            WebSidePlateDesignerBuilder webSidePlateDesignerBuilder = new WebSidePlateDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return webSidePlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Same flow as DesignWebSidePlateBCF, but the loads come as LoadsV2AxOpV2 and go through
        /// ConvertLoadsV2AxOppV2, which produces the same load class for the builder.
        /// </summary>
        public IDesign DesignWebSidePlateBCW(DesignConfiguration configuration, Connections.LoadsV2AxOpV2 loads, SinglePlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2AxOppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            WebSidePlateDesignerBuilder webSidePlateDesignerBuilder = new WebSidePlateDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return webSidePlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// The body is the same as DesignWebSidePlateBCW's; only the method name differs, so any
        /// distinction between these joint cases must live in the joint object or the builder.
        /// </summary>
        public IDesign DesignWebSidePlateBG(DesignConfiguration configuration, Connections.LoadsV2AxOpV2 loads, SinglePlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2AxOppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            WebSidePlateDesignerBuilder webSidePlateDesignerBuilder = new WebSidePlateDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return webSidePlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Cleat angle counterpart of DesignWebSidePlateBCF: same cursor and LoadsV2Ax conversion,
        /// with a ClipAngleJoint and AngleCleatDesignerBuilder in place of the side plate types.
        /// </summary>
        public IDesign DesignCleatAngleBCF(DesignConfiguration configuration, Connections.LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            AngleCleatDesignerBuilder angleCleatDesignerBuilder = new AngleCleatDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return angleCleatDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Cleat angle with LoadsV2AxOpV2 loads; the flow matches DesignWebSidePlateBCW apart from
        /// the builder.
        /// </summary>
        public IDesign DesignCleatAngleBCW(DesignConfiguration configuration, Connections.LoadsV2AxOpV2 loads, ClipAngleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2AxOppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            AngleCleatDesignerBuilder angleCleatDesignerBuilder = new AngleCleatDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return angleCleatDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// The body is the same as DesignCleatAngleBCW's, with the same conversion and builder.
        /// </summary>
        public IDesign DesignCleatAngleBG(DesignConfiguration configuration, Connections.LoadsV2AxOpV2 loads, ClipAngleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);

            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2AxOppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            AngleCleatDesignerBuilder angleCleatDesignerBuilder = new AngleCleatDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return angleCleatDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Seated connection; unlike the side plate and cleat methods, every row is marked Ultimate
        /// here whatever the table holds, because LoadsV2 is read without a load type column.
        /// </summary>
        public IDesign DesignSeatedBCF(DesignConfiguration configuration, Connections.LoadsV2 loads, FlangeAnglesJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);

            // Conversion of plain LoadsV2 loads with the flange angles joint; a null result stops
            // the method before any design objects exist.
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            SeatedDesignerBuilder seatedDesignerBuilder = new SeatedDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return seatedDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Bolt group design built directly rather than through a builder, so this method also
        /// wires the result back onto the joint after optimization.
        /// </summary>
        public IDesign DesignBoltsGroup(DesignConfiguration configuration, BoltGroupLoad loads, BoltGroupJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // Here the design objects are created before conversion, so they are built even when
            // ConvertLoadsGroup then returns null.
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            GroupDesignLoad groupLoads = ASLoadConversor.ConvertLoadsGroup(cursor, loads);
            if (groupLoads == null) return null;

            // Packs the joint's bolt layout and both plates into one geometry object. The second
            // plate's last argument is 1 when joint.ShearPlanes equals ShearPlanes.One and 2
            // otherwise, compared as ints because the two enums are different types; the first
            // plate always gets 1.
            BoltsGroupDesignInfo geometry = new BoltsGroupDesignInfo(joint.ArrangementType, joint.BoltsCoordinates,
                joint.SpaH, joint.SpaV, joint.LeH, joint.LeV, joint.Staggered,
                new PlateInfo(joint.PlateMaterial1, joint.PlateThickness1, joint.HoleType1, joint.VertSlot1, joint.PlateType1, 1),
                new PlateInfo(joint.PlateMaterial2, joint.PlateThickness2, joint.HoleType2, joint.VertSlot2, joint.PlateType2,
                (int)joint.ShearPlanes == (int)ShearPlanes.One ? 1 : 2))
            { Bolt = joint.Bolt, Ncol = joint.Ncol, Nrow = joint.Nrow };

            // Optimization limits come straight from the joint: whether the bolt may change, and
            // the min and max column and row counts the optimizer may try.
            BoltsGroupOptimizationInfo boltOptimization = new BoltsGroupOptimizationInfo(joint.OptimizeBolt, joint.MaxCols, joint.MinCols, joint.MaxRows, joint.MinRows);
            AS4100_1998.Design.BoltsGroup.BoltsGroupDesign boltsGroupDesign = new AS4100_1998.Design.BoltsGroup.BoltsGroupDesign(
                geometry, boltOptimization, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, groupLoads, designParameters);

            // This uses = rather than +=, so it replaces any handler already on AfterOptimization
            // instead of adding to it.
            boltsGroupDesign.AfterOptimization = () =>
            {
                // The optimizer changes Bolt, Ncol and Nrow on the geometry object; copying them
                // here is the only route by which those results reach the joint.
                joint.Bolt = geometry.Bolt;
                joint.Ncol = geometry.Ncol;
                joint.Nrow = geometry.Nrow;
            };
            return boltsGroupDesign;
        }

        /// <summary>
        /// Seated connection with LoadsV2OpV2 loads; rows are all Ultimate, as in DesignSeatedBCF,
        /// and conversion goes through ConvertLoadsV2OppV2.
        /// </summary>
        public IDesign DesignSeatedBCW(DesignConfiguration configuration, Connections.LoadsV2OpV2 loads, FlangeAnglesJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);

            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2OppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            SeatedDesignerBuilder seatedDesignerBuilder = new SeatedDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return seatedDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate moment connection that passes two converted load sets to the builder, both
        /// from the same rows and cursor.
        /// </summary>
        public IDesign DesignFlangePlateBCF(DesignConfiguration configuration, Connections.LoadsStiffenerE loads, FlangePlateSimpleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // The two conversions differ only in the final flag, false here and true below; the
            // first result becomes the builder's primary load set.
            MomentConnectionsLoadsAS factored = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, false);
            MomentConnectionsLoadsAS ultimate = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, true);
            // Only the result of the false-flag conversion decides the early return; the true-flag
            // result is handed on as it is.
            if (factored == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            FlangePlateDesignerBuilder flangePlateDesignerBuilder = new FlangePlateDesignerBuilder(joint, factored, ultimate, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return flangePlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate with LoadsM3Ax loads, whose row types come from the table; a single load
        /// set is converted and the builder's second load slot is given null.
        /// </summary>
        public IDesign DesignFlangePlateBCW(DesignConfiguration configuration, Connections.LoadsM3Ax loads, FlangePlateSimpleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);

            MomentConnectionsLoadsAS connectionLoads = ASLoadConversor.ConvertLoadsM3Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            FlangePlateDesignerBuilder flangePlateDesignerBuilder = new FlangePlateDesignerBuilder(joint, connectionLoads, null, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return flangePlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Column base plate; all rows are treated as Ultimate, and the conversion takes only the
        /// cursor and loads, with no joint.
        /// </summary>
        public IDesign DesignBasePlate(DesignConfiguration configuration, Connections.LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            
            ColumnBaseDesignLoadsAS connectionLoads = ASLoadConversor.ConvertLoadsAxv2V3M2M3(cursor, loads);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            // This builder takes its arguments in a different order from the others (designer and
            // optimizer first) and is finished with CreateDesign.
            BasePlateDesignerBuilder basePlateBuilder = new BasePlateDesignerBuilder(
                designObjects.Designer, designObjects.Optimizer, joint, designObjects.DesignCode, connectionLoads, designParameters);
            return basePlateBuilder.CreateDesign();
        }

        /// <summary>
        /// The body is the same as DesignBasePlate's line for line, so for the same inputs both
        /// return an equivalent design.
        /// </summary>
        public IDesign DesignBasePlateFixed(DesignConfiguration configuration, Connections.LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);

            ColumnBaseDesignLoadsAS connectionLoads = ASLoadConversor.ConvertLoadsAxv2V3M2M3(cursor, loads);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            BasePlateDesignerBuilder basePlateBuilder = new BasePlateDesignerBuilder(
                designObjects.Designer, designObjects.Optimizer, joint, designObjects.DesignCode, connectionLoads, designParameters);

            return basePlateBuilder.CreateDesign();
        }

        /// <summary>
        /// Bolted end plate between a beam and a column flange; besides the end plate design it
        /// builds a column panel zone designer and attaches optional stiffener and doubler
        /// designers to it.
        /// </summary>
        internal IDesign DesignBoltedEndPlateBCF(DesignConfiguration configuration, Connections.LoadsStiffenerE loads, BoltedEndPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // All rows are Ultimate; this ConvertLoadsStiffenerE call takes no flag, unlike the
            // two calls in DesignFlangePlateBCF.
            MomentConnectionsLoadsAS factored = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint);
            if (factored == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            // For the bottom flange, a Haunched beam takes the haunch flange weld type, weld and
            // weld size, and any other beam type takes the beam bottom flange ones. For example, a
            // Haunched beam with a haunch weld size of 8 gets WeldSize 8 on the bottom FlangeInfo,
            // whatever BeamBottomFlangeWeldSize holds.
            BoltedEndPlateInfo beamColumnConection = new BoltedEndPlateInfo(joint.BeamType, joint.BeamSectionInfo(), joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial,
                joint.ColumnSectionInfo(), joint.SupportMaterial, joint.Material, joint.PlateComponentType, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH, joint.SupportSpaH2,
                joint.PlateLeH, joint.PlateLeV,
                new FlangeInfo(joint.SlopeAngle, joint.OuterTopBoltSpaV, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV, joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeld, joint.BoltColumns) { ExtendedEndPlateForm = joint.ExtendedEndPlateFormTop, WeldSize = joint.BeamTopFlangeWeldSize },
                new FlangeInfo(joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltSpaV, joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
                joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldType : joint.BeamBottomFlangeWeldType, joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeld : joint.BeamBottomFlangeWeld, joint.BoltColumns)
                { ExtendedEndPlateForm = joint.ExtendedEndPlateFormBottom, WeldSize = joint.BeamType == MemberSectionType.Haunched ? joint.HaunchFlangeWeldSize : joint.BeamBottomFlangeWeldSize }, WeldTypeDraw.RootAndToe, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType, joint.BeamStiffenerWeldType, joint.BeamStiffenerWeld, joint.BeamStiffenerWeldSize, joint.IsColumnEnd, joint.ColumnEndDistance)
            {
                // Starting values the optimizer may change; AfterOptimization below copies the
                // final thickness, bolt and web weld size back to the joint.
                EndPlateThickness = joint.PlateThickness,
                Bolt = joint.BoltsSupport,
                WebWeldSize = joint.BeamWebWeldSize
            };
            // The panel zone description is shared by the panel zone designer and by every
            // stiffener and doubler designer created below, so all of them see the same column,
            // beam and doubler data.
            ColumnPanelZoneInfo columnPanelZoneInformation = new ColumnPanelZoneInfo(joint.SupportSection, joint.BeamSection, joint.SupportMaterial, joint.BeamMaterial, 0, 0, joint.TransverseStiffenersLocation,
                joint.WebPanelZoneStiffenersType, joint.BeamFlangePosition, joint.SupportFlangePosition, joint.IsColumnEnd, MomentConnectorTypes.BoltedEndPlate, joint.BeamTopFlangeWeldType, joint.BeamBottomFlangeWeldType,
                WeldTypeDraw.RootAndToe, joint.ColumnEndDistance, joint.ColumnFlangeDoublerLocation, joint.ColumnFlangeDoublerThickness, joint.ColumnFlangeDoublerMaterial, joint.GetColumnFlangeDoublerWidth(),
                joint.GetColumnFlangeDoublerWeldSize(), joint.ColumnFlangeDoublerPlateType);
            // Built before the optional parts so they can be attached to it; it receives the same
            // factored loads and connection description as the end plate design.
            ColumnPanelZoneDesign columnPanelZoneDesigner = new ColumnPanelZoneDesign(factored, designObjects.Designer, designObjects.DesignCode, columnPanelZoneInformation, beamColumnConection);
            // Transverse stiffeners are designed only when the joint places them somewhere; with
            // None the panel zone designer keeps no transverse stiffener designer.
            if (joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                // The stiffener weld and material enter only through their Fexx and Fy values.
                TransverseStiffenersInfo transverseStiffenerInformation = new TransverseStiffenersInfo(joint.TransverseStiffenersLocation, joint.IsStiffenersFullDepth, joint.StiffenersTp, joint.StiffenersWidth,
                    joint.TransStiffenerLength, joint.StiffenersWeldSize, joint.StiffenersWeld.Fexx, joint.StiffenerWeldType, joint.StiffenersMaterial.Fy, joint.StiffenersCornerClipWidth, joint.StiffenersPlateType);
                TransverseStiffenersDesign transverseStiffenersDesigner = new TransverseStiffenersDesign(factored, designObjects.Designer, designObjects.DesignCode, transverseStiffenerInformation, columnPanelZoneInformation,
                    MomentConnectorTypes.BoltedEndPlate, beamColumnConection);
                columnPanelZoneDesigner.TransverseStiffenersDesigner = transverseStiffenersDesigner;
            }
            // The web stiffener type picks at most one of the doubler or diagonal branches, since
            // one value can't equal both; any other type adds neither.
            if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                DoublerWebPlatesInfo doublerWebPlatesInformation = new DoublerWebPlatesInfo(joint.DoublerLocation, joint.DoublersFlush, joint.WebStiffenerTp,
                    joint.PanelZoneStiffenerLength, joint.WebStiffenerWebWeldSize, joint.WebStiffenerWeldSize, joint.WebStiffenerMaterial.Fy, joint.WebStiffenerWebWeldType, joint.WebStiffenerWeldType,
                    joint.WebStiffenerPlateType);

                // The doubler designer, unlike the stiffener designers, is not given the factored
                // loads.
                DoublerWebPlatesDesign supplementaryDoublerWebPlatesDesigner = new DoublerWebPlatesDesign(designObjects.Designer,
                    designObjects.DesignCode, columnPanelZoneInformation, doublerWebPlatesInformation);
                columnPanelZoneDesigner.SupplementaryWebPlatesDesigner = supplementaryDoublerWebPlatesDesigner;
            }
            // Diagonal web stiffeners take their weld strength from WebStiffenerWebWeld.Fexx and
            // their steel strength from WebStiffenerMaterial.Fy.
            if (joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                DiagonalStiffenersInfo diagonalStiffenersInformation = new DiagonalStiffenersInfo(joint.WebStiffenerTp, joint.WebStiffenerWidth,
                    joint.DiagonalStiffenerLength, joint.WebStiffenerWeldSize, joint.WebStiffenerMaterial.Fy, joint.WebStiffenerCornerClipLength, joint.DiagonalStiffenerAngle,
                    joint.WebStiffenerWebWeld.Fexx, joint.WebStiffenerWeldType, joint.WebShearStiffenerWeldedFullLength, joint.WebStiffenerWeldLength, joint.WebStiffenerPlateType);

                DiagonalStiffenersDesign diagonalStiffenersDesigner = new DiagonalStiffenersDesign(
                    factored, designObjects.Designer,
                    designObjects.DesignCode, diagonalStiffenersInformation, columnPanelZoneInformation);
                columnPanelZoneDesigner.DiagonalStiffenersDesigner = diagonalStiffenersDesigner;
            }
            // The panel zone designer goes in as the last argument, which ties its checks to this
            // end plate design.
            BoltedEndPlateDesign design = new BoltedEndPlateDesign(beamColumnConection, factored, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters, 0, columnPanelZoneDesigner);
            // These two calls come after construction and before the design is returned, so the
            // panel zone designer shares the end plate thickness and weld parameters that the
            // optimizer will vary.
            design.AssignEndPlateThicknessOptimizableParameterToColumnPanelDesigner();
            design.AssignWeldOptimizableParametersToColumnPanelDesigner();
            // Uses += so this write-back runs alongside any handler the design already carries.
            design.AfterOptimization += () =>
            {
                joint.PlateThickness = design.EndPlateThickness;
                joint.ExtendedEndPlateFormTop = design.TopFlangeEndPlateForm;
                joint.ExtendedEndPlateFormBottom = design.BottomFlangeEndPlateForm;
                joint.BoltsSupport = design.Bolt;
                joint.BeamTopFlangeWeldSize = design.TopFlangeWeldSize;
                // The bottom flange weld size is written to both the haunch and the beam bottom
                // flange fields, matching how the constructor call above picks one of them by beam
                // type.
                joint.HaunchFlangeWeldSize = design.BottomFlangeWeldSize;
                joint.BeamBottomFlangeWeldSize = design.BottomFlangeWeldSize;
                joint.BeamWebWeldSize = design.WebWeldSize;
            };
            return design;
        }

        /// <summary>
        /// Mitred knee built as a bolted end plate with no panel zone designer; the load conversion
        /// is given the joint's top flange angle in degrees, its beam arm and its beam depth
        /// change.
        /// </summary>
        internal IDesign DesignMitredKneeBCF(DesignConfiguration configuration, Connections.LoadsMitredKnee loads, MitredKneeJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // Design objects are built before conversion, and the converted loads are not
            // null-checked here.
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            MomentConnectionsLoadsAS factored = ASLoadConversor.ConvertLoadsMitredKnee(cursor, loads, joint.GetBeamTopFlangeAngleInDegrees(), joint.GetBeamArm(), joint.GetBeamDeltaDepth());

            // Both sections are wrapped as SectionIInfo with BuiltUpIFlangePosition.None. Where
            // DesignBoltedEndPlateBCF passes the second support spacing, the column-end flag and
            // the column-end distance, this call passes 0, false and 0. Both flanges use the same
            // weld type, weld and weld size, and a bolt column count of 2.
            BoltedEndPlateInfo beamColumnConection = new BoltedEndPlateInfo(joint.BeamType, new SectionIInfo(joint.BeamSection, BuiltUpIFlangePosition.None),
               joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial, new SectionIInfo(joint.ColumnSection, BuiltUpIFlangePosition.None),
               joint.ColumnMaterial, joint.EndPlateMaterial, joint.PlateComponentType, joint.EndPlateHoleType, joint.EndPlateVertSlot, joint.EndPlateSpaH, 0,
               joint.EndPlateLeH, joint.EndPlateLeV,
               new FlangeInfo(joint.GetBeamTopFlangeAngleInDegrees(), joint.OuterTopBoltSpaV, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, 2)
               { ExtendedEndPlateForm = joint.ExtendedEndPlateFormTop, WeldSize = joint.FlangeWeldSize },
               new FlangeInfo(joint.GetBeamBottomFlangeAngleInDegrees(), joint.OuterBottomBoltSpaV, joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV, joint.FlangeWeldType, joint.FlangeWeld, 2)
               { ExtendedEndPlateForm = joint.ExtendedEndPlateFormBottom, WeldSize = joint.FlangeWeldSize },
               joint.WebWeldType, joint.WebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType, joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize, false, 0)
            {
                // Initial sizes the optimizer may change; the handler below copies the results
                // back.
                EndPlateThickness = joint.EndPlateThickness,
                Bolt = joint.Bolt,
                WebWeldSize = joint.WebWeldSize,
            };

            // Uses the constructor without a panel zone designer or the extra numeric argument
            // given in DesignBoltedEndPlateBCF.
            BoltedEndPlateDesign design = new BoltedEndPlateDesign(beamColumnConection, factored, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters);
            design.AfterOptimization += () =>
            {
                joint.EndPlateThickness = design.EndPlateThickness;
                joint.ExtendedEndPlateFormTop = design.TopFlangeEndPlateForm;
                joint.ExtendedEndPlateFormBottom = design.BottomFlangeEndPlateForm;
                joint.Bolt = design.Bolt;
                // Only the top flange weld size is copied back, into the single FlangeWeldSize the
                // joint uses for both flanges.
                joint.FlangeWeldSize = design.TopFlangeWeldSize;
                joint.WebWeldSize = design.WebWeldSize;
            };
            return design;
        }

        /// <summary>
        /// Bolted end plate beam splice. It uses the mitred knee load conversion with the joint's
        /// slope angle, beam arm and beam depth change, and no panel zone designer.
        /// </summary>
        internal IDesign DesignBoltedEndPlateBS(DesignConfiguration configuration, Connections.LoadsMitredKnee loads, BEPlateBeamSpliceJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // Design objects come before conversion, and the converted loads go to the design
            // without a null check.
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            MomentConnectionsLoadsAS factored = ASLoadConversor.ConvertLoadsMitredKnee(cursor, loads, joint.SlopeAngle, joint.GetBeamArm(),
                joint.GetBeamDeltaDepth());

            // The beam section and beam material fill both the beam and the support positions, so
            // both sides of the end plate are described by the same member. The column-end flag
            // and distance are passed as false and 0.
            BoltedEndPlateInfo beamColumnConection = new BoltedEndPlateInfo(joint.BeamType, new SectionIInfo(joint.BeamSection, BuiltUpIFlangePosition.None),
               joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial, new SectionIInfo(joint.BeamSection, BuiltUpIFlangePosition.None),
               joint.BeamMaterial, joint.Material, joint.PlateComponentType, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH, joint.SupportSpaH2, joint.PlateLeH, joint.PlateLeV,
               new FlangeInfo(joint.SlopeAngle, joint.OuterTopBoltSpaV, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV,
               joint.FlangeWeldType, joint.FlangeWeld, joint.BoltColumns) { ExtendedEndPlateForm = joint.ExtendedEndPlateFormTop, WeldSize = joint.FlangeWeldSize },
               new FlangeInfo(joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltSpaV, joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
               joint.FlangeWeldType, joint.FlangeWeld, joint.BoltColumns) { ExtendedEndPlateForm = joint.ExtendedEndPlateFormBottom, WeldSize = joint.FlangeWeldSize },
               joint.BeamWebWeldType, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType, joint.StiffenerWeldType, joint.StiffenerWeld, joint.StiffenerWeldSize, false, 0)
            {
                EndPlateThickness = joint.PlateThickness,
                Bolt = joint.BoltsSupport,
                WebWeldSize = joint.BeamWebWeldSize,
            };

            // Same short constructor as the mitred knee, with no panel zone designer.
            BoltedEndPlateDesign design = new BoltedEndPlateDesign(beamColumnConection, factored, designObjects.Designer, designObjects.Optimizer,
                designObjects.DesignCode, designParameters);
            design.AfterOptimization += () =>
            {
                joint.PlateThickness = design.EndPlateThickness;
                joint.ExtendedEndPlateFormTop = design.TopFlangeEndPlateForm;
                joint.ExtendedEndPlateFormBottom = design.BottomFlangeEndPlateForm;
                joint.BoltsSupport = design.Bolt;
                // As in the mitred knee, only the top flange weld size is stored, in the one
                // FlangeWeldSize both flanges share.
                joint.FlangeWeldSize = design.TopFlangeWeldSize;
                joint.BeamWebWeldSize = design.WebWeldSize;
            };
            return design;
        }

        /// <summary>
        /// Simple end plate, beam to column flange; per-row load types come from the table. Design
        /// objects are built before conversion, so they exist even when the method then returns
        /// null.
        /// </summary>
        public IDesign DesignEndPlateBCF(DesignConfiguration configuration, Connections.LoadsV2Ax Loads, SimpleEndPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                Loads.Count, loadIndex => Loads.Description[loadIndex], loadIndex => (DesignLoadType)Loads.LoadType[loadIndex]);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2Ax(cursor, Loads, joint);
            if (connectionLoads == null) return null;
            EndPlateDesignerBuilder endPlateDesignerBuilder = new EndPlateDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return endPlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Simple end plate for the LoadsV2AxOpV2 case; the flow matches DesignEndPlateBCF except
        /// for the load class and the ConvertLoadsV2AxOppV2 call.
        /// </summary>
        public IDesign DesignEndPlateBCW_BG(DesignConfiguration configuration, Connections.LoadsV2AxOpV2 Loads, SimpleEndPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                Loads.Count, loadIndex => Loads.Description[loadIndex], loadIndex => (DesignLoadType)Loads.LoadType[loadIndex]);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2AxOppV2(cursor, Loads, joint);
            if (connectionLoads == null) return null;
            EndPlateDesignerBuilder endPlateDesignerBuilder = new EndPlateDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return endPlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Web cover plate beam splice; the design objects get a load filter, so each capacity
        /// check sees only the rows IsValidLoadForSplices accepts.
        /// </summary>
        public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, Connections.LoadsSerV2Ax loads, BSShearPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            // The filter ignores the location argument and looks up the row's type by loadID in
            // the raw table, so loadID must be a valid row index there. The ConsiderSlipResistance
            // flag is read when the filter runs, not when it is created.
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);
            // The load-type lambda is also handed to the conversion, so the converted loads and
            // the filter classify each row the same way.
            MemberDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsLoadsSerV2Ax(cursor, loads, joint, loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            if (connectionLoads == null) return null;
            WebCoverPlateBSDesignerBuilder webCoverPlateDesignerBuilder = new WebCoverPlateBSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return webCoverPlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Column splice counterpart of DesignWebCoverPlateBeamSplice, with LoadsSerCV2Ax loads and
        /// the column splice conversion and builder.
        /// </summary>
        public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, Connections.LoadsSerCV2Ax loads, CSShearPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);
            MemberDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsLoadsSerCV2Ax(cursor, loads, joint, loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            if (connectionLoads == null) return null;
            WebCoverPlateCSDesignerBuilder webCoverPlateDesignerBuilder = new WebCoverPlateCSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return webCoverPlateDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate beam splice. Conversion runs before the design objects here, and
        /// designParameters.ShearConnectionExist is passed into it.
        /// </summary>
        public IDesign DesignFlangePlateBeamSplice(DesignConfiguration configuration, Connections.LoadsM3Ax loads, FlangePlateBeamSpliceSimpleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            MemberDesignLoadsMomentConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsM3Ax(cursor, loads, joint, designParameters.ShearConnectionExist);
            if (connectionLoads == null) return null;
            // Same splice filter as the web cover plate methods, built only after the loads have
            // converted.
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            FlangePlateBSDesignerBuilder flangePlateBSDesignerBuilder = new FlangePlateBSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return flangePlateBSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Flange plate column splice. The conversion returns a flange-specific column splice load
        /// type and also takes ShearConnectionExist.
        /// </summary>
        public IDesign DesignFlangePlateColumnSplice(DesignConfiguration configuration, Connections.LoadsCM3Ax loads, FlangePlateColumnSpliceSimpleJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS connectionLoads = ASLoadConversor.ConvertLoadsCM3Ax(cursor, loads, joint, designParameters.ShearConnectionExist);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            FlangePlateCSDesignerBuilder flangePlateCSDesignerBuilder = new FlangePlateCSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return flangePlateCSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Directly welded beam splice. The per-row types come from the table and the splice filter
        /// applies, but no ShearConnectionExist flag is passed to the conversion.
        /// </summary>
        public IDesign DesignDirectlyWeldedBeamSplice(DesignConfiguration configuration, Connections.LoadsM3Ax loads, DirectlyWeldedBeamSpliceJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            MemberDesignLoadsMomentConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsM3Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            DirectlyWeldedBSDesignerBuilder directlyWeldedBSDesignerBuilder = new DirectlyWeldedBSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return directlyWeldedBSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Directly welded column splice; it mirrors DesignDirectlyWeldedBeamSplice with the column
        /// load class and conversion.
        /// </summary>
        public IDesign DesignDirectlyWeldedColumnSplice(DesignConfiguration configuration, Connections.LoadsCM3Ax loads, DirectlyWeldedColumnSpliceJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            MemberDesignLoadsMomentConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsCM3Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], designParameters.ConsiderSlipResistance), designParameters);

            DirectlyWeldedCSDesignerBuilder directlyWeldedCSDesignerBuilder = new DirectlyWeldedCSDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return directlyWeldedCSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Welded beam-to-column moment connection; every row is Ultimate, and it uses the same
        /// flagless ConvertLoadsStiffenerE as the bolted end plate.
        /// </summary>
        public IDesign DesignWeldedBeamToColumn(DesignConfiguration configuration, Connections.LoadsStiffenerE loads, DWJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            MomentConnectionsLoadsAS connectionLoads = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            WeldedBeamToColumnBuilder weldedBeamToColumnBuilder = new WeldedBeamToColumnBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return weldedBeamToColumnBuilder.CreateDesigner();
        }

        /// <summary>
        /// Gusset bracing connection. Here the raw loads are not converted first; the table and the
        /// cursor go to the builder, so this method never returns null on its own.
        /// </summary>
        public IDesign DesignBracingConnectionCBB(DesignConfiguration configuration, Connections.LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => (DesignLoadType)loads.LoadType[loadIndex]);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            // The DesignCode is passed second here, ahead of the loads, unlike the builders for
            // shear connections.
            GussetBeamBracesDesignerBuilder gussetBeamBracesDesignerBuilder = new GussetBeamBracesDesignerBuilder(joint, designObjects.DesignCode, loads, designObjects.Designer, designObjects.Optimizer, designParameters, cursor);
            return gussetBeamBracesDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Bearing pad with LoadsV2 loads; every row is Ultimate, and a null conversion stops the
        /// method before design objects are built.
        /// </summary>
        public IDesign DesignBearingPadBCF(DesignConfiguration configuration, Connections.LoadsV2 loads, BearingPadJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2(cursor, loads, joint);

            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            BearingPadDesignerBuilder bearingPadDesignerBuilder = new BearingPadDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return bearingPadDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// Bearing pad with LoadsV2OpV2 loads through ConvertLoadsV2OppV2; otherwise the same as
        /// DesignBearingPadBCF.
        /// </summary>
        public IDesign DesignBearingPadBCW(DesignConfiguration configuration, Connections.LoadsV2OpV2 loads, BearingPadJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            SupportBeamDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2OppV2(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            BearingPadDesignerBuilder bearingPadDesignerBuilder = new BearingPadDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return bearingPadDesignerBuilder.CreateDesigner();
        }

        public IDesign DesignWeldGroup(DesignConfiguration configuration, WeldGroupLoad loads, WeldGroupJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);     // All weld loads are ultimate

            // The weld group conversion takes the joint, and a null result is returned to the
            // caller unchanged.
            WeldGroupDesignLoads connectionLoads = ASLoadConversor.ConvertWeldGroupLoads(cursor, loads, joint);
            if (connectionLoads == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            WeldGroupDesignerBuilder weldGroupDesignBuilder = new WeldGroupDesignerBuilder(joint, connectionLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return weldGroupDesignBuilder.CreateDesigner();
        }

        /// <summary>
        /// End plate column splice. The rows are all Ultimate, so the splice load filter isn't
        /// used, and the builder takes the DesignCode before the loads.
        /// </summary>
        public IDesign DesignEndPlateCS(DesignConfiguration configuration, Connections.LoadsCM3Ax loads, EndPlateCSJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            ColumnSpliceDesignLoadsMomentConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsCM3Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            EndPlateCSDesignerBuilder endPlateCSDesignerBuilder = new EndPlateCSDesignerBuilder(joint, designObjects.DesignCode, connectionLoads, designObjects.Designer, designObjects.Optimizer, designParameters);

            return endPlateCSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// End plate beam splice with LoadsV2M3Ax loads. Like DesignEndPlateCS it treats every row
        /// as Ultimate and has no splice filter.
        /// </summary>
        public IDesign DesignEndPlateBS(DesignConfiguration configuration, Connections.LoadsV2M3Ax loads, EndPlateBSJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            MemberDesignLoadsShearConnectionsAS connectionLoads = ASLoadConversor.ConvertLoadsV2M3Ax(cursor, loads, joint);
            if (connectionLoads == null) return null;
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            EndPlateBSDesignerBuilder endPlateBSDesignerBuilder = new EndPlateBSDesignerBuilder(joint, designObjects.DesignCode, connectionLoads, designObjects.Designer, designObjects.Optimizer, designParameters);

            return endPlateBSDesignerBuilder.CreateDesigner();
        }

        /// <summary>
        /// HSS mitred knee designed directly. Two flags derived from the joint's orientation feed
        /// both the load conversion and the member descriptions.
        /// </summary>
        public IDesign DesignHSSMitredKnee(DesignConfiguration configuration, Connections.LoadsHSSMitredKnee loads, HSSMitredKneeJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            // True only when the beam is rotated by Angle_180. It goes both to the load conversion
            // and to the beam's member info, so the two always agree.
            bool duContinuous_R = joint.BeamRotation == SectionRotationAngle.Angle_180;
            // True only when the column position type is Flush. Only the column member info uses
            // it; the load conversion sees just the beam flag.
            bool duContinuous_L = joint.ColumnPositionType == JointType.Flush;

            // The conversion uses the angle between members, the support and beam depths, and the
            // beam flag; a null result ends the method before design objects are built.
            MomentConnectionsMitredLoadsAS factored = ASLoadConversor.ConvertLoadsMitredKneeHSS(cursor, loads, joint.GetAngleBetweenMembers(), joint.GetSupportDepth(),
                joint.GetBeamDepth(), duContinuous_R);
            if (factored == null) return null;

            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);

            HSSMitredKnee.MemberDesignInfo beamMemberDesignInfo = new HSSMitredKnee.MemberDesignInfo(joint.BeamSection, joint.BeamMaterial, duContinuous_R);
            HSSMitredKnee.MemberDesignInfo columnMemberDesignInfo = new HSSMitredKnee.MemberDesignInfo(joint.SupportSection, joint.SupportMaterial, duContinuous_L);
            HSSMitredKnee.PlateDesignInfo plateDesignInfo = new HSSMitredKnee.PlateDesignInfo(joint.PlateMaterial, joint.PlateComponentType, joint.IncludeStiffeningPlate);
            HSSMitredKnee.WeldDesignInfo weldDesignInfo = new HSSMitredKnee.WeldDesignInfo(joint.Weld);

            // The angle from GetAngleBetweenMembers is in degrees, the same value given to the
            // load conversion, and is turned into an Angle with FromDegrees. The weld size and
            // plate length, width and thickness given here are the optimizer's starting values.
            var design = new HSSMitredKnee.HSSMitredKneeDesign(factored, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                plateDesignInfo, beamMemberDesignInfo, columnMemberDesignInfo, weldDesignInfo, joint.WeldSize, joint.PlateLength, joint.PlateWidth, joint.PlateThickness,
                joint.ColumnPositionType, Bentley.GeometryNET.Angle.FromDegrees(joint.GetAngleBetweenMembers()));

            // Copies the optimized plate weld size and plate dimensions back onto the joint; the
            // plate weld size goes into joint.WeldSize.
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
        /// Truss gusset joint. The load object is built from the cursor and then filled in place,
        /// and there is no null path, so this method always returns the builder's designer.
        /// </summary>
        public IDesign DesignTrussGussetChordBranches(DesignConfiguration configuration, Connections.LoadsTGB loads, TrussGussetBranchesJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            var trussLoads = new TrussGussetChordBranchesDesignLoadsAS(cursor);
            // Fills trussLoads rather than returning a new object, so it must run after the
            // constructor above and before the builder receives trussLoads.
            ASLoadConversor.FillLoadsTrussGussetChordBranches(cursor, loads, trussLoads);

            TrussGussetChordBranchesBuilder builder = new TrussGussetChordBranchesBuilder(designObjects.Designer, designObjects.Optimizer,
                trussLoads, joint, designObjects.DesignCode, 0);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Tubular chord and branch joint; the builder also receives configuration.Optimization,
        /// which the other builders in this class don't get.
        /// </summary>
        public IDesign DesignTubularChordBranches(DesignConfiguration configuration, Connections.LoadsChordBranches loads, TubularChordBranchesJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            // A null truss load conversion is the only early exit.
            TrussDesignLoadsAS loadsAS = ASLoadConversor.ConvertTrussLoads(cursor, loads);
            if (loadsAS == null) return null;
            TubularChordBranchesDesignBuilder builder = new TubularChordBranchesDesignBuilder(designObjects.Designer, designObjects.Optimizer,
                loadsAS, joint, designObjects.DesignCode, designParameters, 0, configuration.Optimization);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Cap plate design built directly. The converted loads go to the design without a null
        /// check, and no AfterOptimization write-back is attached, so optimized values stay on the
        /// design object.
        /// </summary>
        public IDesign DesignCapPlate(DesignConfiguration configuration, Connections.LoadsCM3CV2CAx loads, CapPlateJoint joint, DesignParametersAS designParameters)
        {
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(
                loads.Count, loadIndex => loads.Description[loadIndex], loadIndex => DesignLoadType.Ultimate);
            var capPlateLoads = ASLoadConversor.ConvertLoadsCM3CV2CAx(cursor, loads, joint);
            AS4100_98_DesignObjects designObjects = new AS4100_98_DesignObjects(configuration, cursor, designParameters);
            // The support member is described as an HSS with Rotation.Angle0 fixed, whatever the
            // joint's orientation.
            var supportBeamInfo = new MemberHSSInfo(joint.SupportSection, joint.SupportMaterial, Rotation.Angle0);
            // The plate component type is fixed to Plate, and PlateSpaV is used here as well as in
            // the bolt info, so the plate and bolt descriptions share one vertical spacing.
            var plateInfo = new CapPlate.PlateDesignInfo(joint.CapPlateMaterial, joint.DistBoltsFlange, joint.PlateLeH, joint.PlateLeV, joint.PlateSpaV, joint.CapPlateHoleType, joint.CapPlateVertSlot, PlateComponentType.Plate);
            var boltInfo = new CapPlate.BoltDesignInfo(joint.BoltsBeam, joint.PlateSpaV, joint.LongBoltSpacing);
            // The connector and parameters go into the design as given, together with the three
            // info objects built above.
            return new CapPlate.CapPlateDesign(capPlateLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                joint.Connector, designParameters, supportBeamInfo, plateInfo, boltInfo);
        }
    }
}
