/*
 * Turns one connection joint and its load table into a designer object for many kinds of steel
 * connection: cleats, side plates, seating angles, end plates, splices, base plates and bracing
 * gussets. Most methods take the same path. They build a LoadsCursor over the load descriptions,
 * then create an IS800_07_DesignObjects that supplies the designer, optimizer and design code.
 * Next they convert the raw loads into a typed design-load object through ISLoadConversor, and
 * hand all of it to a builder for that connection type, returning the result of its CreateDesigner
 * or CreateDesign. The same cursor is passed both to the design objects and to the load converter,
 * so both work over one load list. A private predicate decides, for each capacity check and load,
 * whether that load takes part in the check.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using System;
using ISConnectionDesign.Loads;
using ISConnectionDesign.Connections;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds no fields, so every public method is independent and builds fresh cursor, design
    /// objects and builder on each call.
    /// </summary>
    class IS800_07_Builder
    {
        /// <summary>
        /// Tells whether a load of the given type counts toward a capacity check. Capacity names 44
        /// and 45 pair the load type with the slip limit state. Every other capacity name accepts
        /// Design loads only, whatever the limit state.
        /// </summary>
        private bool IsValidLoadForSplices(int capacityName, SteelFrameConnectionElements.Loads.DesignLoadType loadType, SlipResistanceLimitState slipLimitState)
        {
            // Because && binds tighter than ||, this reads as (Service and Serviceability) or
            // (Design and Ultimate). Examples: 44 with Service and Serviceability gives true, 44
            // with Service and Ultimate gives false, and 45 with Design and Ultimate gives true.
            // For capacity 10, a Design load gives true and a Service load gives false.
            if (capacityName == 44 || capacityName == 45)
                return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Service && slipLimitState == SlipResistanceLimitState.Serviceability || loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Design && slipLimitState == SlipResistanceLimitState.Ultimate;

            else
                return loadType == SteelFrameConnectionElements.Loads.DesignLoadType.Design;
        }
        /// <summary>
        /// Designs double angle cleats from LoadsV2Ax loads. It returns null when the converter
        /// returns null, so callers must accept a null IDesign.
        /// </summary>
        public IDesign DesignDoubleAngleCleats(DesignConfiguration configuration, LoadsV2Ax Loads, ClipAngleJoint joint, DesignParametersIS designParameters)
        {
            // The cursor's length comes from Loads.Count, and each description is fetched by index
            // from Loads.Description through the lambda whenever the cursor asks for it.
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);
            // The lambda ignores location and looks up the load type in Loads.LoadType by loadID,
            // casting it to DesignLoadType. It captures Loads and designParameters, so the type
            // and SlipLimitState are read at each call rather than here. loadID must therefore be
            // a valid index into Loads.LoadType.
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);
            // The converter gets the same cursor as the design objects, so the converted loads
            // follow the same load ordering and count.
            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2Ax(loadsCursor, Loads);

            // A null result ends the method before any builder is created.
            if (designLoads == null)
                return null;

            // The designer, optimizer and design code all come from one IS800_07_DesignObjects, so
            // they share its configuration and its load filter.
            DoubleAngleCleatsDesignerBuilder designBuildier = new DoubleAngleCleatsDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuildier.CreateDesigner();
        }

        /// <summary>
        /// Follows the same steps as DesignDoubleAngleCleats but takes LoadsV2AxOpV2 loads. The
        /// only difference is the converter, which also receives the joint.
        /// </summary>
        public IDesign DesignDoubleAngleCleatsBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2 Loads, ClipAngleJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);
            // This converter takes the joint along with the loads, unlike ConvertLoadsV2Ax.
            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2AxOpV2(loadsCursor, Loads, joint);

            if (designLoads == null)
                return null;

            DoubleAngleCleatsDesignerBuilder designBuildier = new DoubleAngleCleatsDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuildier.CreateDesigner();
        }

        /// <summary>
        /// Designs a web side plate from LoadsV2Ax loads. It returns null when conversion yields
        /// nothing.
        /// </summary>
        public IDesign DesignWebSidePlate(DesignConfiguration configuration, LoadsV2Ax Loads, SinglePlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);
            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2Ax(loadsCursor, Loads);

            if (designLoads == null)
                return null;

            // Besides the optimizer from objects, this builder also receives
            // configuration.Optimization as its last argument.
            WebSidePlateDesignerBuilder designBuildier = new WebSidePlateDesignerBuilder(joint, designLoads,
                objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0, configuration.Optimization);

            return designBuildier.CreateDesigner();
        }

        /// <summary>
        /// LoadsV2AxOpV2 counterpart of DesignWebSidePlate, which passes the joint to the load
        /// conversion.
        /// </summary>
        public IDesign DesignWebSidePlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2 Loads, SinglePlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);
            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2AxOpV2(loadsCursor, Loads, joint);

            if (designLoads == null)
                return null;

            WebSidePlateDesignerBuilder designBuildier = new WebSidePlateDesignerBuilder(joint, designLoads,
                objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0, configuration.Optimization);

            return designBuildier.CreateDesigner();
        }

        /// <summary>
        /// Designs a seating angle from LoadsV2 loads, converted into the simple shear load type
        /// SupportBeamDesignLoadsSimpleShearConnectionsIS.
        /// </summary>
        public IDesign DesignSeatingAngle(DesignConfiguration configuration, LoadsV2 Loads, FlangeAnglesJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            // The converted loads go straight on to the builder below.
            SupportBeamDesignLoadsSimpleShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2(loadsCursor, Loads);

            // Like the web side plate builder, this one takes configuration.Optimization after the
            // numeric argument.
            SeatingAngleDesignerBuilder designBuilder = new SeatingAngleDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0, configuration.Optimization);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Builds a seating angle designer from the joint, the design parameters and
        /// configuration.Optimization only. No cursor or design objects are created.
        /// </summary>
        public IDesign DesignSeatingAngleBCW(DesignConfiguration configuration, LoadsV2 loads, FlangeAnglesJoint joint, DesignParametersIS designParameters)
        {
            // Null is passed in place of the design loads, designer, optimizer and design code.
            SeatingAngleDesignerBuilder designBuilder = new SeatingAngleDesignerBuilder(joint, null, null, null, null, designParameters, 0, configuration.Optimization);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a simple end plate from LoadsV2Ax loads, using the same steps as the cleat
        /// method. It returns null when conversion yields nothing.
        /// </summary>
        public IDesign DesignEndPlate(DesignConfiguration configuration, LoadsV2Ax Loads, SimpleEndPlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2Ax(loadsCursor, Loads);

            if (designLoads == null)
                return null;

            // The end plate builder takes its arguments in the same order as the cleat builder.
            EndPlateDesignerBuilder designBuilder = new EndPlateDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// LoadsV2AxOpV2 counterpart of DesignEndPlate. The joint goes into the load conversion.
        /// </summary>
        public IDesign DesignEndPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2 Loads, SimpleEndPlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            SupportBeamDesignLoadsShearConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2AxOpV2(loadsCursor, Loads, joint);

            if (designLoads == null)
                return null;

            EndPlateDesignerBuilder designBuilder = new EndPlateDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a moment end plate. LoadsStiffenerE loads are converted, together with the
        /// joint, into the moment-connection load type.
        /// </summary>
        public IDesign DesignMomentEndPlate(DesignConfiguration configuration, LoadsStiffenerE Loads, BoltedEndPlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            // ConvertLoadsStiffenerE takes the joint, so the converted moment loads are built with
            // the joint's data at hand.
            SupportBeamDesignLoadsMomentConnectionsIS designLoads = ISLoadConversor.ConvertLoadsStiffenerE(loadsCursor, Loads,joint);

            if (designLoads == null)
                return null;

            // This builder takes the design code before the loads and has no trailing numeric or
            // optimization argument.
            MomentEndPlateDesignerBuilder designBuilder = new MomentEndPlateDesignerBuilder(joint, objects.DesignCode, designLoads, objects.Designer, objects.Optimizer, designParameters);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a moment end plate beam splice from LoadsV2M3Ax loads. It returns null when
        /// conversion yields nothing.
        /// </summary>
        public IDesign DesignMomentEndPlateBeamSplice(DesignConfiguration configuration, LoadsV2M3Ax Loads, BEPlateBeamSpliceJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            // The conversion uses the joint and produces the same moment-connection load type as
            // DesignMomentEndPlate.
            SupportBeamDesignLoadsMomentConnectionsIS designLoads = ISLoadConversor.ConvertLoadsV2M3Ax(loadsCursor, Loads,joint);

            if (designLoads == null)
                return null;

            MomentEndPlateBeamSpliceDesignerBuilder designBuilder = new MomentEndPlateBeamSpliceDesignerBuilder(joint, objects.DesignCode, designLoads, objects.Designer, objects.Optimizer, designParameters);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a flange cover plate beam splice from LoadsM3M2Ax loads.
        /// </summary>
        public IDesign DesignFlangeCoverPlateBeamSplice(DesignConfiguration configuration, LoadsM3M2Ax Loads, FlangePlateBSJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            // The result is a member load type rather than a support-beam load type.
            MemberDesignLoadsM3M2AxConnectionsIS designLoads = ISLoadConversor.ConvertLoadsM3M2Ax(loadsCursor, Loads);

            if (designLoads == null)
                return null;
            FlangeCoverPlateBSDesignBuilder designBuilder = new FlangeCoverPlateBSDesignBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Column splice counterpart of DesignFlangeCoverPlateBeamSplice, taking LoadsCM3M2Ax
        /// loads.
        /// </summary>
        public IDesign DesignFlangeCoverPlateColumnSplice(DesignConfiguration configuration, LoadsCM3M2Ax Loads, FlangePlateCSJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); },
                 designParameters);

            // ConvertLoadsCM3M2Ax yields the same MemberDesignLoadsM3M2AxConnectionsIS type as the
            // beam splice conversion, so both splice builders take one load type.
            MemberDesignLoadsM3M2AxConnectionsIS designLoads = ISLoadConversor.ConvertLoadsCM3M2Ax(loadsCursor, Loads);

            if (designLoads == null)
                return null;

            FlangeCoverPlateCSDesignBuilder designBuilder = new FlangeCoverPlateCSDesignBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a moment angle connection from LoadsStiffenerE loads. It uses
        /// ConvertLoadsStiffener, not the ConvertLoadsStiffenerE that DesignMomentEndPlate uses,
        /// although both take the same input type.
        /// </summary>
        public IDesign DesignMomentAngle(DesignConfiguration configuration, LoadsStiffenerE Loads, FlangeAnglesJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); }
                 , designParameters);

            // The converted loads go straight on to the builder below.
            SupportBeamDesignLoadsMomentConnectionsIS designLoads = ISLoadConversor.ConvertLoadsStiffener(loadsCursor, Loads, joint);

            MomentAngleDesignerBuilder designBuilder = new MomentAngleDesignerBuilder(joint, designLoads,
                objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0, configuration.Optimization);

            return designBuilder.CreateDesigner();
        }
        /// <summary>
        /// Designs a base plate. Here the loads are converted before any design objects exist, so a
        /// null conversion returns before IS800_07_DesignObjects is built.
        /// </summary>
        public IDesign DesignBasePlate(DesignConfiguration configuration, LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // ConvertLoadsAxv2V3M2M3 produces the column base load type, which differs from every
            // beam and member load type in this class.
            ColumnBaseDesignLoadsIS designLoads = ISLoadConversor.ConvertLoadsAxv2V3M2M3(loadsCursor, loads);

            if (designLoads == null)
                return null;

            // This constructor overload takes no load predicate, so IsValidLoadForSplices plays no
            // part in base plate design.
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor, designParameters);
            // The designer and optimizer come first here, then the joint, design code, loads and
            // parameters.
            BasePlateDesignerBuilder designBuilder = new BasePlateDesignerBuilder(objects.Designer, objects.Optimizer,
                joint, objects.DesignCode, designLoads, designParameters);

            // This builder is finished with CreateDesign rather than CreateDesigner.
            return designBuilder.CreateDesign();
        }
        /// <summary>
        /// Designs a web cover plate beam splice from LoadsV2M3Ax loads. It returns null when
        /// conversion yields nothing.
        /// </summary>
        public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, LoadsV2M3Ax Loads, BSShearPlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); }
                 , designParameters);

            // Takes the same input type as DesignMomentEndPlateBeamSplice but uses a different
            // converter, without the joint, and returns the member load type.
            MemberDesignLoadsAxV2M3ConnectionIS designLoads = ISLoadConversor.ConvertLoadsAxV2M3(loadsCursor, Loads);

            if (designLoads == null)
                return null;

            WebCoverPlateBSDesignerBuilder designBuilder = new WebCoverPlateBSDesignerBuilder(joint, designLoads,
                objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Column splice counterpart of DesignWebCoverPlateBeamSplice, taking LoadsCV2M3Ax loads.
        /// </summary>
        public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, LoadsCV2M3Ax Loads, CSShearPlateJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor,
                    (int capacityName, int location, int loadID) => { return IsValidLoadForSplices(capacityName, (SteelFrameConnectionElements.Loads.DesignLoadType)Loads.LoadType[loadID], designParameters.SlipLimitState); }
                 , designParameters);

            // ConvertLoadsCAxV2M3 yields the same MemberDesignLoadsAxV2M3ConnectionIS type as the
            // beam splice conversion.
            MemberDesignLoadsAxV2M3ConnectionIS designLoads = ISLoadConversor.ConvertLoadsCAxV2M3(loadsCursor, Loads);

            if (designLoads == null)
                return null;

            WebCoverPlateCSDesignerBuilder designBuilder = new WebCoverPlateCSDesignerBuilder(joint, designLoads,
                objects.Designer, objects.Optimizer, objects.DesignCode, designParameters, 0);

            return designBuilder.CreateDesigner();
        }

        /// <summary>
        /// Designs a gusset bracing connection. There is no conversion step, so this method has no
        /// null return path of its own.
        /// </summary>
        public IDesign DesignBracingConnectionCBB(DesignConfiguration configuration, LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersIS designParameters)
        {
            LoadsCursor loadsCursor = ISLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);

            // Built without a load predicate, as in DesignBasePlate.
            IS800_07_DesignObjects objects = new IS800_07_DesignObjects(configuration, loadsCursor, designParameters);

            // The raw LoadsCBB and the cursor both go to the builder. The design code comes before
            // the loads, and the cursor comes last.
            GussetBeamBracesDesignerBuilder designBuilder = new GussetBeamBracesDesignerBuilder(joint, objects.DesignCode, loads, objects.Designer, objects.Optimizer, designParameters, loadsCursor);

            return designBuilder.CreateDesigner();
        }
    }
}
