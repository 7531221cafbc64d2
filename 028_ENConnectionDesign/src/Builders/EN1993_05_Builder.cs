/*
 * Turns a joint, its table of load cases and the design parameters into an IDesign for one
 * connection type. Most methods follow the same path: wrap the load table in a LoadsCursor, build
 * EN1993_05_DesignObjects (designer, optimizer, design code) from the configuration, convert the
 * raw loads through ENLoadConversor, and pass everything to a connection-specific builder whose
 * CreateDesigner (or CreateDesign) result is returned. When a conversion returns null, the method
 * returns null and no builder is made. The splice methods give the design objects a load filter
 * built on IsValidLoadForSplices. The bolt group and HSS mitred knee designs are created directly,
 * and their AfterOptimization callbacks write the optimized sizes back into the joint.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.Connections;
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.EN1993_05.Design.CapPlate;
using ENConnectionDesign.EN1993_05.Design.DirectlyWelded;
using ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats;
using ENConnectionDesign.EN1993_05.Design.EndPlate;
using ENConnectionDesign.EN1993_05.Design.EndPlateBS;
using ENConnectionDesign.EN1993_05.Design.EndPlateCS;
using ENConnectionDesign.EN1993_05.Design.FinPlate;
using ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate;
using ENConnectionDesign.EN1993_05.Design.HSSMitredKnee;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Loads;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// Holds no fields, so each method depends only on its arguments and the calls are independent
    /// of each other.
    /// </summary>
    class EN1993_05_Builder
    {
        /// <summary>
        /// Load filter for the splice designs: it decides whether a given load case is checked
        /// against a given capacity. Capacity 28 accepts a load only when the load type matches the
        /// slip limit state: Service goes with Serviceability and Ultimate goes with Ultimate.
        /// Every other capacity accepts ultimate loads only. For example, a Service load with the
        /// Serviceability setting passes for capacity 28 but fails for capacity 5.
        /// </summary>
        private bool IsValidLoadForSplices(int capacityName, DesignLoadType loadType, SlipResistanceLimitState slipLimitState)
        {
            // Capacity 28 is the only capacity here that can accept service loads.
            if (capacityName == 28)
            {
                // A Service load under the Ultimate slip setting is rejected, and so is an
                // Ultimate load under the Serviceability setting, so only one kind of load reaches
                // capacity 28.
                return (loadType == DesignLoadType.Service && slipLimitState == SlipResistanceLimitState.Serviceability) ||
                    (loadType == DesignLoadType.Ultimate && slipLimitState == SlipResistanceLimitState.Ultimate);
            }

            // All other capacities skip service loads, whatever slip limit state is set.
            return loadType == DesignLoadType.Ultimate;
        }

        /// <summary>
        /// Shared tail of the four directly welded methods. They differ only in how their load
        /// tables are converted, and all of them end up with
        /// SupportBeamDesignLoadsMomentConnectionsEN for a DWJoint.
        /// </summary>
        private IDesign GetDWDesign(EN1993_05_DesignObjects designObjects, DWJoint joint, DesignParametersEN designParameters, SupportBeamDesignLoadsMomentConnectionsEN designLoads)
        {
            DirectlyWeldedBuilder builder = new DirectlyWeldedBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            // Returns the builder's designer directly; optimization and checks run later through
            // the returned IDesign.
            return builder.CreateDesigner();
        }

        /// <summary>
        /// End plate design for a load table of type LoadsV2AxMmaxMLT. It feeds the same
        /// EndPlateDesignerBuilder as DesignEndPlateBCW_BG; only the load table shape and its
        /// conversion differ.
        /// </summary>
        public IDesign DesignEndPlate(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, SimpleEndPlateJoint joint, DesignParametersEN designParameters)
        {
            // The cursor receives the number of load cases and a lambda that looks up each case's
            // description by index. The lambda captures Loads, so descriptions come from the table
            // the caller passed in.
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // The design objects are built before the loads are converted, so when the conversion
            // fails they are simply discarded.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // The conversion also takes the joint, so the converted loads can depend on its
            // geometry as well as the table.
            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxMmaxMLT(cursor, Loads, joint);
            // A null conversion means no usable loads. The caller receives null instead of a
            // designer and must handle that case.
            if (designLoads == null)
                return null;


            EndPlateDesignerBuilder builder = new EndPlateDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Same as DesignEndPlate except for the load table type LoadsV2AxOpV2MmaxMLT and its
        /// matching conversion. Both methods produce SupportBeamDesignLoadsShearConnectionsEN.
        /// </summary>
        public IDesign DesignEndPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, SimpleEndPlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(cursor, Loads, joint);
            if (designLoads == null)
                return null;


            EndPlateDesignerBuilder builder = new EndPlateDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Column splice end plate. It converts compression/axial style tables into
        /// ColumnSpliceDesignLoadsTensionConnectionsEN.
        /// </summary>
        public IDesign DesignEndPlateCS(DesignConfiguration configuration, LoadsCAx Loads, EndPlateCSJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            ColumnSpliceDesignLoadsTensionConnectionsEN designLoads = ENLoadConversor.ConvertLoadsCAx(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            // This builder takes the design code before the loads and has no trailing 0 argument,
            // unlike the shear end plate builder.
            EndPlateCSDesignerBuilder builder = new EndPlateCSDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer,
               designObjects.Optimizer, designParameters);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Beam splice end plate. Loads become MemberDesignLoadsShearConnectionsEN rather than
        /// support-beam loads.
        /// </summary>
        public IDesign DesignEndPlateBS(DesignConfiguration configuration, LoadsV2M3Ax loads, EndPlateBSJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            MemberDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2M3Ax(cursor, loads, joint);
            if (designLoads == null)
                return null;

            // Argument order matches the column splice builder: joint, design code, loads,
            // designer, optimizer, parameters.
            EndPlateBSDesignerBuilder builder = new EndPlateBSDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer,
                designObjects.Optimizer, designParameters);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Double angle cleats for the LoadsV2AxMmaxMLT table. Its twin,
        /// DesignDoubleAngleCleatsBCW_BG, differs only in the load table type and conversion.
        /// </summary>
        public IDesign DesignDoubleAngleCleats(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, ClipAngleJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxMmaxMLT(cursor, Loads, joint);
            if (designLoads == null)
                return null;


            DoubleAngleCleatsDesignerBuilder builder = new DoubleAngleCleatsDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Same cleat builder as DesignDoubleAngleCleats, fed from the LoadsV2AxOpV2MmaxMLT table
        /// instead.
        /// </summary>
        public IDesign DesignDoubleAngleCleatsBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, ClipAngleJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(cursor, Loads, joint);
            if (designLoads == null)
                return null;


            DoubleAngleCleatsDesignerBuilder builder = new DoubleAngleCleatsDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Fin plate design. Unlike the end plate and cleat builders, it also receives
        /// configuration.Optimization.
        /// </summary>
        public IDesign DesignFinPlate(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, SinglePlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxMmaxMLT(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            // configuration is used twice: once inside EN1993_05_DesignObjects and again here for
            // the optimization setting.
            FinPlateDesignerBuilder builder = new FinPlateDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0, configuration.Optimization);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Fin plate design from the LoadsV2AxOpV2MmaxMLT table. Conversion and builder call
        /// otherwise match DesignFinPlate.
        /// </summary>
        public IDesign DesignFinPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, SinglePlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            FinPlateDesignerBuilder builder = new FinPlateDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0, configuration.Optimization);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Bolted end plate with moment loads. designParameters only reaches the design through
        /// designObjects; the builder itself is not given them.
        /// </summary>
        public IDesign DesignBoltedEndPlate(DesignConfiguration configuration, LoadsStiffenerE Loads, BoltedEndPlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // ConvertLoadsStiffenerE is also used by DesignFullyWeldedBCF, so both methods read
            // LoadsStiffenerE tables into the same moment load type.
            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsStiffenerE(cursor, Loads, joint);
            if (designLoads == null)
                return null;
            
            BoltedEndPlateDesignerBuilder builder = new BoltedEndPlateDesignerBuilder(joint, designObjects.DesignCode, designLoads,
                designObjects.Designer, designObjects.Optimizer);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Bolted end plate beam splice. It reuses ConvertLoadsV2M3Ax, the same conversion as
        /// DesignEndPlateBS and DesignFullyWeldedBCW, but assigns the result to
        /// SupportBeamDesignLoadsMomentConnectionsEN.
        /// </summary>
        public IDesign DesignBoltedEndPlateBeamSplice(DesignConfiguration configuration, LoadsV2M3Ax Loads, BEPlateBeamSpliceJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2M3Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            BoltedEndPlateBeamSpliceDesignerBuilder builder = new BoltedEndPlateBeamSpliceDesignerBuilder(
                joint, designObjects.DesignCode, designLoads, designObjects.Designer,
                designObjects.Optimizer, designParameters);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Web cover plate beam splice, the first of four splice methods that filter load cases
        /// through IsValidLoadForSplices.
        /// </summary>
        public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, LoadsSerV2M3Ax Loads, BSShearPlateJoint joint, DesignParametersEN designParameters)
        {
            // The load table carries a LoadType per case, which the filter below needs; that is
            // why the splice methods use the Ser tables.
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // The filter receives a capacity, a location and a load index. The location is
            // ignored, and the load index selects Loads.LoadType, which is cast to DesignLoadType.
            // designParameters.SlipLimitState is read each time the filter runs, not captured once
            // as a value.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor,
                (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState),
                designParameters);

            MemberDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsLoadsSerV2M3Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;
            
            // The filter lives inside designObjects, so the builder gets it indirectly through
            // Designer, Optimizer and DesignCode.
            WebCoverPlateBSDesignerBuilder builder = new WebCoverPlateBSDesignerBuilder(joint, designLoads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Web cover plate column splice, using the same load filter as the beam splice version.
        /// </summary>
        public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, LoadsSerCV2M3Ax Loads, CSShearPlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // Same filter as DesignWebCoverPlateBeamSplice, this time indexing the LoadType column
            // of LoadsSerCV2M3Ax.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor,
                (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState), designParameters);

            MemberDesignLoadsShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsLoadsSerCV2M3Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            // Like the fin plate builder, this one also takes configuration.Optimization.
            WebCoverPlateCSDesignerBuilder builder = new WebCoverPlateCSDesignerBuilder(joint, designLoads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0, configuration.Optimization);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange cover plate beam splice. The filtered loads are converted to
        /// MemberDesignLoadsMomentConnectionsEN.
        /// </summary>
        public IDesign DesignFlangeCoverPlateBeamSplice(DesignConfiguration configuration, LoadsSerM3M2Ax Loads, FlangePlateBSJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // The filter makes slip checks follow the chosen slip limit state, while every other
            // capacity sees ultimate cases only.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor,
                (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState), designParameters);

            MemberDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsLoadsSerM3M2Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            FlangeCoverPlateBSDesignBuilder builder = new FlangeCoverPlateBSDesignBuilder(joint, designLoads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange cover plate column splice. Apart from the load table type and its conversion, it
        /// is built the same way as the beam splice.
        /// </summary>
        public IDesign DesignFlangeCoverPlateColumnSplice(DesignConfiguration configuration, LoadsSerCM3M2Ax Loads, FlangePlateCSJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // Same filter again, reading LoadType from LoadsSerCM3M2Ax.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor,
                (capacityName, location, loadID) => IsValidLoadForSplices(capacityName, (DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState), designParameters);

            MemberDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsLoadsSerCM3M2Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            FlangeCoverPlateCSDesignBuilder builder = new FlangeCoverPlateCSDesignBuilder(joint, designLoads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Web cleat angle column splice. It uses no load filter, so every case goes to the design
        /// objects unfiltered.
        /// </summary>
        public IDesign DesignWebCleatAnglesColumnSplice(DesignConfiguration configuration, LoadsCV2Ax Loads, ColumnWebCleatAngleSpliceJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // The result is MemberDesignLoadsSimpleShearConnectionsEN, a different load type from
            // the other web splices.
            MemberDesignLoadsSimpleShearConnectionsEN designLoads = ENLoadConversor.ConvertLoadsCV2Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            WebAngleCleatsSpliceDesignerBuilder builder = new WebAngleCleatsSpliceDesignerBuilder(joint, designLoads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Base plate design. Here the loads are converted before the design objects are built, so
        /// a failed conversion returns before any design objects exist.
        /// </summary>
        public IDesign DesignBasePlate(DesignConfiguration configuration, LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // The only conversion in this class called without the joint; the column base loads
            // come from the table alone.
            ColumnBaseDesignLoadsEN designLoads = ENLoadConversor.ConvertLoadsAxv2V3M2M3(cursor, loads);
            if (designLoads == null)
                return null;

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // This builder takes designer and optimizer first and the joint third, a different
            // order from the other builders.
            BasePlateDesignerBuilder builder = new BasePlateDesignerBuilder(designObjects.Designer, designObjects.Optimizer,
                joint, designObjects.DesignCode, designLoads, designParameters);


            // The base plate builder exposes CreateDesign rather than CreateDesigner.
            return builder.CreateDesign();
        }

        /// <summary>
        /// Fully welded joint for LoadsStiffenerE tables. The four directly welded methods differ
        /// only in load table and conversion; all of them finish in GetDWDesign.
        /// </summary>
        public IDesign DesignFullyWeldedBCF(DesignConfiguration configuration, LoadsStiffenerE Loads, DWJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsStiffenerE(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Fully welded joint for LoadsV2M3Ax tables, converted with the same routine as the end
        /// plate beam splice.
        /// </summary>
        public IDesign DesignFullyWeldedBCW(DesignConfiguration configuration, LoadsV2M3Ax Loads, DWJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsV2M3Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Welded-flange joint for LoadsStiffenerM tables, converted with ConvertLoadsStiffenerM.
        /// </summary>
        public IDesign DesignFlangesWeldedBCF(DesignConfiguration configuration, LoadsStiffenerM Loads, DWJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsStiffenerM(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Welded-flange joint for LoadsM3Ax tables.
        /// </summary>
        public IDesign DesignFlangesWeldedBCW(DesignConfiguration configuration, LoadsM3Ax Loads, DWJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            SupportBeamDesignLoadsMomentConnectionsEN designLoads = ENLoadConversor.ConvertLoadsM3Ax(cursor, Loads, joint);
            if (designLoads == null)
                return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Gusset with beam and braces. There is no conversion step: the raw LoadsCBB table and the
        /// cursor go straight to the builder, so this method never returns null on its own.
        /// </summary>
        public IDesign DesignBracingConnectionCBB(DesignConfiguration configuration, LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // Passing the cursor lets the builder convert the loads itself against the same case
            // list the design objects were built with.
            GussetBeamBracesDesignerBuilder builder = new GussetBeamBracesDesignerBuilder(joint, designObjects.DesignCode,
                loads, designObjects.Designer, designObjects.Optimizer, designParameters, cursor);


            return builder.CreateDesigner();
        }
       
        /// <summary>
        /// Bolt group design. The design is assembled here rather than through a builder, and the
        /// optimized bolt layout is written back into the joint.
        /// </summary>
        public IDesign DesignBoltsGroup(DesignConfiguration configuration, BoltGroupLoad loads, BoltGroupJoint joint, DesignParametersEN designParameters)
        {

            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // ConvertLoadsGroup takes only the cursor and the table; the joint's geometry does not
            // affect the loads.
            GroupDesignLoad designLoads = ENLoadConversor.ConvertLoadsGroup(cursor, loads);
            if (designLoads == null)
                return null;

            // Describes the group from the joint's current arrangement, spacings, edge distances
            // and stagger, plus one PlateInfo for each side of the bolts.
            BoltsGroupDesignInfo geometry = new BoltsGroupDesignInfo(joint.ArrangementType, joint.BoltsCoordinates,
                joint.SpaH, joint.SpaV, joint.LeH, joint.LeV, joint.Staggered,
                new PlateInfo(joint.PlateMaterial1, joint.PlateThickness1, joint.HoleType1, joint.VertSlot1, joint.PlateType1, count: 1),
                new PlateInfo(joint.PlateMaterial2, joint.PlateThickness2, joint.HoleType2, joint.VertSlot2, joint.PlateType2,
                    count: joint.ShearPlanes == SteelFrameConnectionElements.ShearPlanes.One ? 1 : 2))
            {
                Bolt = joint.Bolt,
                Ncol = joint.Ncol,
                Nrow = joint.Nrow,
            };

            // Optimization limits come from the joint: whether to optimize the bolt, and the
            // minimum and maximum numbers of columns and rows.
            BoltsGroupOptimizationInfo optimization = new BoltsGroupOptimizationInfo(joint.OptimizeBolt,
                joint.MaxCols, joint.MinCols, joint.MaxRows, joint.MinRows);

            // The same geometry instance is handed to BoltsGroupDesign and captured by the
            // callback below, so values stored in it during optimization are visible when the
            // callback runs.
            return new BoltsGroupDesign(geometry, optimization, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                designLoads, designParameters)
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
        /// Weld group design. Like the base plate, its loads are converted before the design
        /// objects are built, so a null result returns early.
        /// </summary>
        public IDesign DesignWeldGroup(DesignConfiguration configuration, WeldGroupLoad loads, WeldGroupJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // The conversion takes the joint as well, so the weld geometry can affect the
            // converted loads.
            WeldGroupDesignLoads designLoads = ENLoadConversor.ConvertWeldGroupLoads(cursor, loads, joint);
            if (designLoads == null)
                return null;

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            WeldGroupDesignerBuilder builder = new WeldGroupDesignerBuilder(joint, designLoads, designObjects.Designer,
                designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// HSS mitred knee design. It converts the loads using the joint's angle and member depths,
        /// builds the design directly, and writes the optimized weld and plate sizes back into the
        /// joint.
        /// </summary>
        public IDesign DesignHSSMitredKnee(DesignConfiguration configuration, LoadsHSSMitredKnee loads, HSSMitredKneeJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // Only the Angle_90 setting counts as a rotated beam. The support counts as rotated
            // only when the column position is BeamToColumnWeb.
            bool beamRotation = joint.BeamRotation == SectionRotationAngle.Angle_90;
            bool supportRotation = joint.ColumnPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb;


            // The converted loads depend on the angle between members, the support depth, the beam
            // depth and the beam rotation flag computed above. All of these are read from the
            // joint now, when the design is set up.
            MomentConnectionsMitredLoadsEN designLoads = ENLoadConversor.ConvertLoadsMitredKneeHSS(cursor, loads,
                joint.GetAngleBetweenMembers(), joint.GetSupportDepth(), joint.GetBeamDepth(), beamRotation);
            if (designLoads == null)
                return null;

            // Built only after a successful conversion, so the null return above leaves no design
            // objects behind.
            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            // The types are fully qualified because both the HSSMitredKnee and CapPlate namespaces
            // are imported, and both define a PlateDesignInfo.
            EN1993_05.Design.HSSMitredKnee.MemberDesignInfo beamInfo = new EN1993_05.Design.HSSMitredKnee.MemberDesignInfo(joint.BeamSection, joint.BeamMaterial, beamRotation);
            // The support's rotation flag is true only for BeamToColumnWeb, so a
            // beam-to-column-flange support is never treated as rotated.
            EN1993_05.Design.HSSMitredKnee.MemberDesignInfo supportInfo = new EN1993_05.Design.HSSMitredKnee.MemberDesignInfo(joint.SupportSection, joint.SupportMaterial, supportRotation);
            EN1993_05.Design.HSSMitredKnee.PlateDesignInfo plateInfo = new EN1993_05.Design.HSSMitredKnee.PlateDesignInfo(joint.PlateMaterial, joint.PlateComponentType, joint.IncludeStiffeningPlate);
            EN1993_05.Design.HSSMitredKnee.WeldDesignInfo weldInfo = new EN1993_05.Design.HSSMitredKnee.WeldDesignInfo(joint.Weld);

            // The joint's current weld size and plate length, width and thickness are passed as
            // starting values. The same angle sent to the load conversion is passed again, wrapped
            // with Angle.FromDegrees, so GetAngleBetweenMembers is read as degrees.
            HSSMitredKneeDesign design = new HSSMitredKneeDesign(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                plateInfo, beamInfo, supportInfo, weldInfo, joint.WeldSize, joint.PlateLength, joint.PlateWidth, joint.PlateThickness,
                joint.ColumnPositionType, Angle.FromDegrees(joint.GetAngleBetweenMembers()), 0);

            // The handler is added with +=, so it runs together with any handlers the design
            // already has. It copies the optimized weld size and plate dimensions from the design
            // back onto the joint.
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
        /// Truss gusset with chord and branches. The load object is created from the cursor and
        /// filled in place, and the result is never checked for null.
        /// </summary>
        public IDesign DesignTrussGussetChordBranches(DesignConfiguration configuration, LoadsTGB loads, TrussGussetBranchesJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);

            TrussGussetChordBranchesDesignLoadsEN designLoads = new TrussGussetChordBranchesDesignLoadsEN(cursor);
            // The fill step writes into designLoads, so it must run before the builder receives
            // that object.
            ENLoadConversor.FillLoadsTrussGussetChordBranches(cursor, loads, designLoads);

            // The builder is given no design parameters; they reach it only through designObjects.
            TrussGussetChordBranchesBuilder builder = new TrussGussetChordBranchesBuilder(designObjects.Designer,
                designObjects.Optimizer, designLoads, joint, designObjects.DesignCode, 0);

            return builder.CreateDesigner();
        }

        /// <summary>
        /// Cap plate design, built directly from the joint's support, plate and bolt data together
        /// with the converted column cap loads.
        /// </summary>
        public IDesign DesignCapPlate(DesignConfiguration configuration, LoadsCM3CV2CAx loads, CapPlateJoint joint, DesignParametersEN designParameters)
        {
            LoadsCursor cursor = ENLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // The loads are converted before the design objects are built, and the result goes
            // straight to CapPlateDesign.
            ColumnCapDesignLoadsEN designLoads = ENLoadConversor.ConvertLoadsCM3CV2CAx(cursor, loads, joint);

            EN1993_05_DesignObjects designObjects = new EN1993_05_DesignObjects(configuration, cursor, designParameters);
            ConnectionDesigner designer = designObjects.Designer;
            // The support section and material are read from the joint. The support member is
            // always treated as not rotated.
            MemberHSSInfo memberInfo = new MemberHSSInfo(joint.SupportSection, joint.SupportMaterial, SteelFrameConnectionElements.Rotation.Angle0);

            // Plate data combine the cap plate material with the bolt distance from the flange,
            // the edge distances, the vertical spacing and the hole type, including any vertical
            // slot.
            EN1993_05.Design.CapPlate.PlateDesignInfo plateInfo = new EN1993_05.Design.CapPlate.PlateDesignInfo(joint.CapPlateMaterial, joint.DistBoltsFlange,
                joint.PlateLeH, joint.PlateLeV, joint.PlateSpaV, joint.CapPlateHoleType, joint.CapPlateVertSlot);

            // PlateSpaV is used twice: as the plate's vertical spacing above and as the bolt
            // spacing here, so both describe the same spacing.
            EN1993_05.Design.CapPlate.BoltDesignInfo boltInfo = new EN1993_05.Design.CapPlate.BoltDesignInfo(joint.BoltsBeam, joint.PlateSpaV, joint.LongBoltSpacing);

            // The design receives the joint's connector and the design parameters directly, along
            // with the member, plate and bolt info built above.
            return new CapPlateDesign(designLoads, designer, designObjects.Optimizer, designObjects.DesignCode,
                joint.Connector, designParameters, memberInfo, plateInfo, boltInfo);

        }
    }
}
