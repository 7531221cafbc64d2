/*
 * Turns a joint description plus its load set into a configured design object for one of several
 * connection types. Every public Design method follows the same path. It builds a load cursor over
 * the load count and descriptions, and wraps the configuration and that cursor into a
 * design-objects bundle. It then converts the raw loads for the joint and returns null if
 * conversion yields null. Otherwise it copies joint properties into info records through the
 * private helpers and constructs the design, often attaching an AfterOptimization callback that
 * writes optimized sizes back onto the same joint. The class holds no fields, so calls share
 * nothing but the joint objects passed in.
 */
using System;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.Design.FinPlate;
using JalsaLia.BS5950_00.Design;
using JalsaLia.BS5950_00.Loads;
using JalsaLia.BS5950_00.Design.FlexibleEndPlate;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Elements;
using JalsaLia.Connections;
using ConnectionDesignFramework.Database;

namespace JalsaLia.Builders
{
    /// <summary>
    /// Each public method works only from its arguments, so one instance can serve any number of
    /// joints. The joint is changed when the attached callbacks run at the end of optimization, not
    /// while the design is being built here.
    /// </summary>
    internal class BS5950_00_Designer
    {

        #region Flange cover

        /// <summary>
        /// Builds the flange cover plate record for one column of a splice.
        /// DesignFlangeCoverPlateColumnSplice calls it once with topColumn true and once with
        /// false. Both branches use the same argument layout, drawing on the Top* or Bottom* joint
        /// values. They swap which column section comes first, so the first SectionIInfo is the
        /// column being described and the second is the one across the splice. Plate width,
        /// thickness, material and the double-plate flag are shared by both calls.
        /// </summary>
        private JalsaLia.BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateInfo CreateFlangeCoverCSConnectorInfo(FlangePlateCSJoint joint, bool topColumn)
        {
            // Top branch: top-column bolt pattern, edge distances, connection type and material,
            // with the top column section placed first.
            if (topColumn)
            {
                // The argument order must match the FlangeCoverPlateInfo constructor position by
                // position. Several joint values, such as TopPlateLeH, TopColumnPlateNCol,
                // TopColumnPlateSpaV and PlateWidth, appear more than once because they fill
                // separate parameters. Reordering or merging them changes which parameter each
                // value lands in.
                return new BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateInfo(
                    JointType.Interior,
                    joint.Setback,
                    joint.BoltsColumn,
                    joint.ColumnHoleType,
                    joint.ColumnVertSlot,
                    joint.TopPlateHoleType,
                    joint.TopPlateVertSlot,
                    joint.TopPlateHoleType,
                    joint.TopPlateVertSlot,
                    new SectionIInfo(joint.TopColumnSection, joint.TopColumnFlangePosition),
                    new SectionIInfo(joint.BottomColumnSection, joint.BottomColumnFlangePosition),
                    joint.TopLongDistToEdge,
                    joint.TopColumnConnectionType,
                    joint.PlateMaterial,
                    joint.TopLongDistToEdge,
                    joint.TopColumnMaterial,
                    joint.TopPlateLeH,
                    joint.TopColumnPlateSpaV,
                    joint.PackingThickness,
                    joint.TopPlateLeV,
                    joint.TopPlateLeH,
                    joint.TopPlateLeV,
                    joint.TopPlateLeH,
                    joint.TopColumnPlateNCol,
                    joint.PlateWidth,
                    joint.TopColumnPlateNCol,
                    joint.TopPlateLeV,
                    joint.TopColumnPlateSpaH,
                    joint.PlateWidth,
                    joint.TopColumnPlateNCol,
                    joint.HasDoublePlate,
                    joint.PlateThickness,
                    joint.TopColumnPlateSpaV,
                    joint.TopColumnPlateSpaH,
                    joint.PlateThickness,
                    joint.TopColumnPlateNrow,
                    joint.TopColumnLocation,
                    joint.TopColumnPlateSpaV
                    );
            }
            else
            {
                // Bottom branch mirrors the top one with Bottom* values and the two sections
                // swapped. It passes a literal 0 in the position where the top branch passes
                // joint.PackingThickness, so the packing value reaches the design only through the
                // top column record.
                return new BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateInfo(
                                    JointType.Interior,
                                    joint.Setback,
                                    joint.BoltsColumn,
                                    joint.ColumnHoleType,
                                    joint.ColumnVertSlot,
                                    joint.BottomPlateHoleType,
                                    joint.BottomPlateVertSlot,
                                    joint.BottomPlateHoleType,
                                    joint.BottomPlateVertSlot,
                                    new SectionIInfo(joint.BottomColumnSection, joint.BottomColumnFlangePosition),
                                    new SectionIInfo(joint.TopColumnSection, joint.TopColumnFlangePosition),
                                    joint.BottomLongDistToEdge,
                                    joint.BottomColumnConnectionType,
                                    joint.PlateMaterial,
                                    joint.BottomLongDistToEdge,
                                    joint.BottomColumnMaterial,
                                    joint.BottomPlateLeH,
                                    joint.BottomColumnPlateSpaV,
                                    0,
                                    joint.BottomPlateLeV,
                                    joint.BottomPlateLeH,
                                    joint.BottomPlateLeV,
                                    joint.BottomPlateLeH,
                                    joint.BottomColumnPlateNCol,
                                    joint.PlateWidth,
                                    joint.BottomColumnPlateNCol,
                                    joint.BottomPlateLeV,
                                    joint.BottomColumnPlateSpaH,
                                    joint.PlateWidth,
                                    joint.BottomColumnPlateNCol,
                                    joint.HasDoublePlate,
                                    joint.PlateThickness,
                                    joint.BottomColumnPlateSpaV,
                                    joint.BottomColumnPlateSpaH,
                                    joint.PlateThickness,
                                    joint.BottomColumnPlateNrow,
                                    joint.BottomColumnLocation,
                                    joint.BottomColumnPlateSpaV
                                    );
            }
        }

        /// <summary>
        /// Builds the single flange cover plate record for a beam splice, tagged
        /// JointType.KneeInterior. Unlike the column variant, top and bottom plate data share one
        /// record. Top and bottom plate widths, thicknesses, edge distances and long edge distances
        /// each fill their own parameter, while the bolt pattern comes from the Beam* properties.
        /// The beam section comes first and the left beam section second. A 0 sits where the column
        /// top record carries PackingThickness.
        /// </summary>
        private JalsaLia.BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateInfo CreateFlangeCoverBSConnectorInfo(FlangePlateBSJoint joint)
        {
            return new BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateInfo(
                                JointType.KneeInterior,
                                joint.Setback,
                                joint.BoltsBeam,
                                joint.BeamHoleType,
                                joint.BeamVertSlot,
                                joint.TopPlateHoleType,
                                joint.TopPlateVertSlot,
                                joint.TopPlateHoleType,
                                joint.TopPlateVertSlot,
                                new SectionIInfo(joint.BeamSection, joint.BeamFlangePosition),
                                new SectionIInfo(joint.LeftBeamSection, joint.LeftBeamFlangePosition),
                                joint.BottomLongDistToEdge,
                                joint.BeamConnectionType,
                                joint.PlateMaterial,
                                joint.TopLongDistToEdge,
                                joint.BeamMaterial,
                                joint.TopPlateLeH,
                                joint.BeamPlateSpaV,
                                0,
                                joint.TopPlateLeV,
                                joint.TopPlateLeH,
                                joint.BottomPlateLeV,
                                joint.BottomPlateLeH,
                                joint.BeamPlateNCol,
                                joint.TopPlateWidth,
                                joint.BeamPlateNCol,
                                joint.TopPlateLeV,
                                joint.BeamPlateSpaH,
                                joint.BottomPlateWidth,
                                joint.BeamPlateNCol,
                                joint.HasDoublePlate,
                                joint.BottomPlateThickness,
                                joint.BeamPlateSpaV,
                                joint.BeamPlateSpaH,
                                joint.TopPlateThickness,
                                joint.BeamPlateNrow,
                                joint.Location,
                                joint.BeamPlateSpaV);
        }

        #endregion

        #region Fin plate

        private double GetSupportPlateTp(SinglePlateJoint joint)
        {
            // Shape is tested before position, so a rectangular section never reaches the tw or tf
            // choice.
            if (joint.SupportSection.Shape == SectionShapes.HSS_RECT || joint.SupportSection.Shape == SectionShapes.RectangularSr)
                return joint.SupportSection.T;
            if (joint.SupportPositionType == JointType.Exterior || joint.SupportPositionType == JointType.KneeExterior)
                return joint.SupportSection.tw;
            return joint.SupportSection.tf;
        }

        /// <summary>
        /// Packs the supported beam as a generic plate. Its web thickness tw becomes tp, and edge
        /// distances, bolt rows, bolt columns and spacings come from the Beam* joint values with
        /// the beam bolt set.
        /// </summary>
        private TGenericPlate CreateBeamPlate(SinglePlateJoint joint)
        {
            return new TGenericPlate()
            {
                Section = joint.BeamSection,
                Material = joint.BeamMaterial,
                tp = joint.BeamSection.tw,
                Setback = joint.Setback,
                LeV = joint.BeamLeV, LeH = joint.BeamLeH, Bolt = joint.BoltsBeam, nrow = joint.BeamNrow, ncol = joint.BeamNcol, SpaV = joint.BeamSpaV, SpaH = joint.BeamSpaH,
            };
        }

        /// <summary>
        /// Packs the supporting member as a generic plate, with tp chosen by GetSupportPlateTp and
        /// the single plate weld size attached. No bolt, edge distance or spacing values are set,
        /// so those members keep whatever TGenericPlate starts with.
        /// </summary>
        private TGenericPlate CreateSupportPlate(SinglePlateJoint joint)
        {
            return new TGenericPlate()
            {
                Section = joint.SupportSection,
                Material = joint.SupportMaterial,
                tp = GetSupportPlateTp(joint),
                PlateType = joint.SupportConnectionType,
                WeldSize = joint.SinglePlateWeldSize
            };
        }

        /// <summary>
        /// Packs the fin plate itself. Length and width come from the ShearPlateBeam values,
        /// thickness and bolt layout from the SinglePlate* values, bolts from the beam bolt set,
        /// and PlateType from the beam connection type.
        /// </summary>
        private TGenericPlate CreatePlateBeam(SinglePlateJoint joint)
        {
            return new TGenericPlate()
            {
                Material = joint.Material,
                L = joint.ShearPlateBeamLength,
                tp = joint.SinglePlateTp,
                SideFillet = joint.SideFillet,
                PlateType = joint.BeamConnectionType,
                Bolt = joint.BoltsBeam,
                SpaV = joint.SinglePlateSpaV,
                SpaH = joint.SinglePlateSpaH,
                nrow = joint.SinglePlateNrow,
                ncol = joint.SinglePlateNcol,
                LeV = joint.SinglePlateLeV,
                LeH = joint.SinglePlateLeH,
                b = joint.ShearPlateBeamWidth
            };
        }

        /// <summary>
        /// Collects the fin plate's own geometry and hole data into the record that
        /// GetFinPlateDesign passes to both the standard and the extended design.
        /// </summary>
        private FinPlateDesignInfo CreateFinPlateDesignInfo(SinglePlateJoint joint)
        {
            return new FinPlateDesignInfo(
                    joint.Material,
                    joint.SinglePlateLeV,
                    joint.SinglePlateLeH,
                    joint.DistTopEdge,
                    joint.DistTopGirder,
                    joint.SinglePlateHoleType,
                    joint.SinglePlateVertSlot,
                    joint.PosOfConnection,
                    joint.StiffenPlate);
        }

        /// <summary>
        /// Builds the bolt group record from the BoltsPlate diameter, grade and pre-stress flag,
        /// together with the fin plate spacings and the distance from bolt line to weld line.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltDesignInfo(SinglePlateJoint joint)
        {
            return new BoltGroupDesignInfo(
                joint.DistanceBoltLineWeldLine,
                joint.BoltsPlate.Diameter,
                joint.SinglePlateSpaV,
                joint.SinglePlateSpaH,
                joint.BoltsPlate.Grade,
                joint.BoltsPlate.IsPreStressed);
        }

        /// <summary>
        /// Collects the beam side: section with its flange position, skew and slope angles, beam
        /// edge distances, hole data, centering, distance to the top of the girder, the beam-end
        /// flag and the setback.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo(SinglePlateJoint joint)
        {
            return new BeamDesignInfo(
                    new SectionIInfo(joint.BeamSection, joint.BeamFlangePosition),
                    joint.BeamMaterial,
                    joint.SkewAngle,
                    joint.SlopeAngle,
                    joint.BeamLeH,
                    joint.BeamLeV,
                    joint.BeamHoleType,
                    joint.BeamVertSlot,
                    joint.CenteredMembers,
                    joint.DistTopGirder,
                    joint.IsBeamEndInsideSupport,
                    joint.Setback);
        }

        /// <summary>
        /// Support section, material and flange position only; the thickness choice made by
        /// GetSupportPlateTp is not part of this record.
        /// </summary>
        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo(SinglePlateJoint joint)
        {
            return new SupportingMemberDesignInfo(
                    joint.SupportSection,
                    joint.SupportMaterial,
                    joint.SupportFlangePosition);
        }

        /// <summary>
        /// Copes are passed as depth then length, top before bottom. GetCleatsNotchDesignInfo fills
        /// the same constructor for cleats from the BeamCoped* values.
        /// </summary>
        private NotchDesignInfo CreateNotchDesignInfo(SinglePlateJoint joint)
        {
            return new NotchDesignInfo(
                joint.TopCopeDepth,
                joint.TopCopeLength,
                joint.BottomCopeDepth,
                joint.BottomCopeLength);
        }

        /// <summary>
        /// Reads the six limits through the joint's GetLimits out parameters and wraps them in the
        /// same order. GetEndPlateConnectorLimits and GetCleatConnectorLimits repeat this for their
        /// own joint types.
        /// </summary>
        private RGeometricLimits GetSinglePlateConnectorLimits(SinglePlateJoint joint)
        {
            double platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom;
            // The limits arrive as plain doubles, so the RGeometricLimits built below is a
            // snapshot. Later changes on the joint do not reach a design that already holds it.
            joint.GetLimits(out platewe_min, out platewe_nom, out plane_min, out plane_nom, out platewi_min, out platewi_nom);

            return new RGeometricLimits(platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom);
        }

        /// <summary>
        /// Same wrapping as GetSinglePlateConnectorLimits but for a SimpleEndPlateJoint. Both
        /// DesignFlexibleEndPlate variants pass the result straight into the designer.
        /// </summary>
        private RGeometricLimits GetEndPlateConnectorLimits(SimpleEndPlateJoint joint)
        {
            double platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom;
            joint.GetLimits(out platewe_min, out platewe_nom, out plane_min, out plane_nom, out platewi_min, out platewi_nom);

            return new RGeometricLimits(platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom);
        }

        #endregion

        #region Cleat

        /// <summary>
        /// Beam-side horizontal edge distance for the cleat. Exterior and KneeExterior positions
        /// take AngleBeamLeHFor2LineBolts, and all other positions take AngleBeamLeH.
        /// </summary>
        private double GetBeamPlateLeH(ClipAngleJoint joint)
        {
            if (joint.SupportPositionType == JointType.Exterior || joint.SupportPositionType == JointType.KneeExterior)
                return joint.AngleBeamLeHFor2LineBolts;
            return joint.AngleBeamLeH;
        }

        /// <summary>
        /// Same position rule as the fin plate overload but without the shape test. It reads the
        /// joint's SupportSectionTw and SupportSectionTf properties rather than the section object.
        /// </summary>
        private double GetSupportPlateTp(ClipAngleJoint joint)
        {
            if (joint.SupportPositionType == JointType.Exterior || joint.SupportPositionType == JointType.KneeExterior)
                return joint.SupportSectionTw;
            return joint.SupportSectionTf;
        }

        /// <summary>
        /// Packs the supported beam for the cleat. tp is the beam web thickness, h is the section's
        /// T and L is the angle length, and the horizontal edge distance is chosen by
        /// GetBeamPlateLeH.
        /// </summary>
        private TGenericPlate CreateCleatBeamPlate(ClipAngleJoint joint)
        {
            TGenericPlate plate = new TGenericPlate();
            plate.Section = joint.BeamSection;
            plate.Material = joint.BeamMaterial;
            plate.LeV = joint.AngleBeamLeV;
            plate.LeH = GetBeamPlateLeH(joint);
            plate.tp = joint.BeamSection.tw;
            plate.L = joint.AngleLength;
            plate.h = joint.BeamSection.T;
            plate.SpaV = joint.AngleBeamSpaV;
            plate.SpaH = joint.AngleBeamSpaH;
            plate.LeV = joint.BeamLeV;
            plate.VertSlot = joint.BeamVertSlot;
            plate.HoleType = joint.BeamHoleType;
            plate.nrow = joint.AngleBeamNrow;
            plate.ncol = joint.AngleBeamNcol;
            plate.Bolt = joint.BoltsBeam;
            plate.Setback = joint.Setback;
            plate.PlateType = joint.BeamConnectionType;
            return plate;
        }

        /// <summary>
        /// Packs the supporting member for the cleat. tp comes from the position rule in
        /// GetSupportPlateTp(ClipAngleJoint) and L from the connector angle length, with
        /// support-side hole data and bolt layout.
        /// </summary>
        private TGenericPlate CreateCleatSupportPlate(ClipAngleJoint joint)
        {
            TGenericPlate plate = new TGenericPlate();
            plate.Section = joint.SupportSection;
            plate.Material = joint.SupportMaterial;
            plate.LeV = joint.SupportLeV;
            plate.LeH = joint.SupportLeH;
            plate.tp = GetSupportPlateTp(joint);
            plate.L = joint.ConnectorAngleLength;
            plate.SpaV = joint.AngleSupportSpaV;
            plate.SpaH = joint.AngleSupportSpaH;
            plate.LeV = joint.SupportLeV;
            plate.LeH = joint.SupportLeH;
            plate.VertSlot = joint.SupportVertSlot;
            plate.HoleType = joint.SupportHoleType;
            plate.nrow = joint.AngleSupportNrow;
            plate.ncol = joint.AngleSupportNcol;
            plate.Bolt = joint.BoltsSupport;
            plate.PlateType = joint.SupportConnectionType;
            return plate;

        }

        /// <summary>
        /// Packs the beam leg of the angle. Width b is the section's a leg, both L and h are the
        /// connector angle length, and the fillets, bolt length, hole data and bolt layout come
        /// from the beam-side angle values.
        /// </summary>
        private TGenericPlate CreateCleatAngleBeam(ClipAngleJoint joint)
        {
            return new TGenericPlate()
            {
                Section = joint.Section,
                Material = joint.Material,
                b = joint.Section.a,
                L = joint.ConnectorAngleLength,
                h = joint.ConnectorAngleLength,
                tp = joint.AngleThickness,
                SideFillet = joint.SideFillet,
                BottomFillet = joint.BottomFilletBeam,
                TopFillet = joint.TopFilletBeam,
                BoltLength = joint.BoltLengthBeam,
                SpaV = joint.AngleBeamSpaV,
                SpaH = joint.AngleBeamSpaH,
                LeV = joint.AngleBeamLeV,
                LeH = joint.AngleBeamLeH,
                VertSlot = joint.AngleBeamVertSlot,
                HoleType = joint.AngleBeamHoleType,
                nrow = joint.AngleBeamNrow,
                ncol = joint.AngleBeamNcol,
                Bolt = joint.BoltsBeam,
                PlateType = joint.BeamConnectionType
            };
        }

        /// <summary>
        /// Packs the support leg of the same angle with the same section, material and thickness as
        /// the beam leg. Here width b is the section's b leg, and fillets, bolt length, hole data
        /// and bolt layout come from the support-side values.
        /// </summary>
        private TGenericPlate CreateCleatAngleSupport(ClipAngleJoint joint)
        {
            TGenericPlate plate = new TGenericPlate();
            plate.Section = joint.Section;
            plate.Material = joint.Material;
            plate.b = joint.Section.b;
            plate.L = joint.ConnectorAngleLength;
            plate.h = joint.ConnectorAngleLength;
            plate.tp = joint.AngleThickness;
            plate.SideFillet = joint.SideFillet;
            plate.BottomFillet = joint.BottomFilletSupport;
            plate.TopFillet = joint.TopFilletSupport;
            plate.BoltLength = joint.BoltLengthSupport;
            plate.LeH = joint.AngleSupportLeH;
            plate.SpaV = joint.AngleSupportSpaV;
            plate.SpaH = joint.AngleSupportSpaH;
            plate.LeV = joint.AngleSupportLeV;
            plate.LeH = joint.AngleSupportLeH;
            plate.VertSlot = joint.AngleSupportVertSlot;
            plate.HoleType = joint.AngleSupportHoleType;
            plate.nrow = joint.AngleSupportNrow;
            plate.ncol = joint.AngleSupportNcol;
            plate.Bolt = joint.BoltsSupport;
            plate.PlateType = joint.SupportConnectionType;
            return plate;
        }

        /// <summary>
        /// Cleat counterpart of GetSinglePlateConnectorLimits. DesignCleatAngle and
        /// DesignCleatAngleBCW_BG pass the result into TCleatAngleDesignBS.
        /// </summary>
        private RGeometricLimits GetCleatConnectorLimits(ClipAngleJoint joint)
        {
            double platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom;
            joint.GetLimits(out platewe_min, out platewe_nom, out plane_min, out plane_nom, out platewi_min, out platewi_nom);

            return new RGeometricLimits(platewe_min, platewe_nom, plane_min, plane_nom, platewi_min, platewi_nom);
        }

        #endregion

        #region Creator from joint

        /// <summary>
        /// Shared by DesignFinPlate and DesignFinPlateBCW_BG, which differ only in how loads are
        /// converted. The joint's current plate thickness, bolt columns, bolt rows and weld size
        /// seed the optimizer. The joint's flags then pick the standard or the extended design. If
        /// neither flag is set, the method returns null, which is the same result a caller sees
        /// when load conversion fails.
        /// </summary>
        private IDesign GetFinPlateDesign(BS5950_00_DesignObjects designObjects, SinglePlateJoint joint, DesignParametersBS designParameters, SupportBeamDesignLoadsShearConnectionsBS designLoads)
        {
            // Argument order here is thickness, columns, rows, weld size. The callbacks below
            // write the optimized values back into these same four joint properties, so a later
            // design of this joint starts from them.
            FinPlateOptimizableDesignInfo optimizableparams = new FinPlateOptimizableDesignInfo(joint.SinglePlateTp,
                                                                                                joint.SinglePlateNcol,
                                                                                                joint.SinglePlateNrow,
                                                                                                joint.SinglePlateWeldSize);
            // All five records are built before the branch, so the standard and the extended
            // design receive identical inputs.
            FinPlateDesignInfo finPlateinfo = CreateFinPlateDesignInfo(joint);
            BoltGroupDesignInfo boltInfo = CreateBoltDesignInfo(joint);
            BeamDesignInfo beamInfo = CreateBeamDesignInfo(joint);
            SupportingMemberDesignInfo suppMemInfo = CreateSupportingMemberDesignInfo(joint);
            NotchDesignInfo notchInfo = CreateNotchDesignInfo(joint);

            // IsStandardSinglePlate is tested first, so a joint that reports both flags gets the
            // standard design.
            if (joint.IsStandardSinglePlate)
            {
                // The limits are read from the joint at this point through
                // GetSinglePlateConnectorLimits, along with the two checking flags and the joint
                // location.
                FinPlateDesignBS design = new FinPlateDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, finPlateinfo, boltInfo, beamInfo, suppMemInfo, notchInfo, joint.SupportPositionType,
                                              designParameters, GetSinglePlateConnectorLimits(joint), joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam, optimizableparams, joint.Location);
                // Attached with +=, so it runs alongside any handler the design already had. It
                // copies weld size, bolt columns, bolt rows and plate thickness back to the joint,
                // converting weld size and thickness explicitly to double. The lambda captures
                // both design and joint.
                design.AfterOptimization += () =>
                {
                    joint.SinglePlateWeldSize = (double)design.WeldSize;
                    joint.SinglePlateNcol = design.BoltsColumns;
                    joint.SinglePlateNrow = design.BoltsRows;
                    joint.SinglePlateTp = (double)design.PlateThickness;
                };
                return design;
            }
            else if (joint.IsExtendedSinglePlate)
            {
                // Extended fin plates take exactly the same inputs and write back the same four
                // values; only the design class differs.
                ExtendedFinPlateDesignBS design = new ExtendedFinPlateDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, finPlateinfo, boltInfo, beamInfo, suppMemInfo, notchInfo, joint.SupportPositionType, designParameters,
                    GetSinglePlateConnectorLimits(joint), joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam, optimizableparams, joint.Location);
                design.AfterOptimization += () =>
                {
                    joint.SinglePlateWeldSize = (double)design.WeldSize;
                    joint.SinglePlateNcol = design.BoltsColumns;
                    joint.SinglePlateNrow = design.BoltsRows;
                    joint.SinglePlateTp = (double)design.PlateThickness;
                };
                return design;
            }
            return null;
        }

        /// <summary>
        /// All welded moment designs go through DWConnectorDesignerBuilder, and the concrete design
        /// comes from its CreateDesigner. No write-back callback is attached here.
        /// </summary>
        private IDesign GetDWDesign(BS5950_00_DesignObjects designObjects, DWJoint joint, DesignParametersBS designParameters, SupportBeamDesignLoadsMomentConnectionsBS designLoads)
        {
            // The builder receives the joint itself rather than extracted records, so any reading
            // of joint values happens inside the builder.
            DWConnectorDesignerBuilder builder = new DWConnectorDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer, designObjects.Optimizer, designParameters);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Cleat design for LoadsV2AxMmaxMLT. Seven info records are built from the joint, and the
        /// design is constructed with the joint's position type and location. After optimization,
        /// the chosen angle section and the beam and support bolt row counts are written back.
        /// Returns null when load conversion returns null.
        /// </summary>
        public IDesign DesignCleatAngle(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, ClipAngleJoint joint, DesignParametersBS designParameters)
        {
            // The cursor gets the load count and a lambda that looks up each description by index.
            // The lambda captures Loads, so descriptions are read when the cursor invokes it, not
            // copied here.
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            // The bundle needs the cursor, so the cursor is built first. The bundle supplies the
            // Designer, Optimizer and DesignCode that are handed to the design below.
            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            // Conversion receives the joint as well as the loads. A null result ends the method
            // before any info record is built.
            var designLoads = BSLoadConversor.ConvertLoadsV2AxMmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            // Each helper reads only the joint. The same seven calls appear in
            // DesignCleatAngleBCW_BG, so a new joint value added in a helper reaches both methods.
            BS5950_00.Design.CleatAngle.CleatAngleDesignInfo cleatInfo = GetCleatsDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleSupportDesignInfo supportInfo = GetCleatsSupportDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBeamDesignInfo beamInfo = GetCleatsBeamDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo beamBoltInfo = GetCleatsBeamBoltsDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo supportBoltInfo = GetCleatsSupportBoltsDesignInfo(joint);
            BS5950_00.Design.NotchDesignInfo notchInfo = GetCleatsNotchDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatsOptimizationParametersInfo optimizableParams = GetCleatsOptimizationParametersInfo(joint);

            // The two bolt group records share one type and are passed beam first, then support.
            // Swapping them would still compile but would give each leg the other's bolts.
            BS5950_00.Design.CleatAngle.TCleatAngleDesignBS designer = new BS5950_00.Design.CleatAngle.TCleatAngleDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                                                                                                                           joint.SupportPositionType, joint.Location, cleatInfo, supportInfo,
                                                                                                                           beamInfo, beamBoltInfo, supportBoltInfo, notchInfo, optimizableParams,
                                                                                                                           designParameters, GetCleatConnectorLimits(joint),
                                                                                                                           joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam);
            // Assigned with = rather than +=, so this replaces whatever delegate the designer
            // held. It stores the optimized angle section and both bolt row counts on the joint.
            designer.AfterOptimization = () =>
            {
                joint.Section = designer.AngleSection;
                joint.AngleBeamNrow = designer.BeamBoltsRows;
                joint.AngleSupportNrow = designer.SupportBoltsRows;
            };

            return designer;
        }

        /// <summary>
        /// Same as DesignCleatAngle except that the loads are LoadsV2AxOpV2MmaxMLT and go through
        /// ConvertLoadsV2AxOpV2MmaxMLT. Records, design and write-back are identical.
        /// </summary>
        public IDesign DesignCleatAngleBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, ClipAngleJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            BS5950_00.Design.CleatAngle.CleatAngleDesignInfo cleatInfo = GetCleatsDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleSupportDesignInfo supportInfo = GetCleatsSupportDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBeamDesignInfo beamInfo = GetCleatsBeamDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo beamBoltInfo = GetCleatsBeamBoltsDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo supportBoltInfo = GetCleatsSupportBoltsDesignInfo(joint);
            BS5950_00.Design.NotchDesignInfo notchInfo = GetCleatsNotchDesignInfo(joint);
            BS5950_00.Design.CleatAngle.CleatsOptimizationParametersInfo optimizableParams = GetCleatsOptimizationParametersInfo(joint);

            BS5950_00.Design.CleatAngle.TCleatAngleDesignBS designer = new BS5950_00.Design.CleatAngle.TCleatAngleDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                                                                                                                           joint.SupportPositionType, joint.Location, cleatInfo, supportInfo,
                                                                                                                           beamInfo, beamBoltInfo, supportBoltInfo, notchInfo, optimizableParams,
                                                                                                                           designParameters, GetCleatConnectorLimits(joint),
                                                                                                                           joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam);
            designer.AfterOptimization = () =>
                {
                    joint.Section = designer.AngleSection;
                    joint.AngleBeamNrow = designer.BeamBoltsRows;
                    joint.AngleSupportNrow = designer.SupportBoltsRows;
                };

            return designer;
        }

        /// <summary>
        /// The end plate's bolt record uses the support bolt set with the end plate support
        /// spacings.
        /// </summary>
        private BoltDesignInfo CreateFlexibleEndPlateBoltInfo(SimpleEndPlateJoint joint)
        {
            return new BoltDesignInfo(
                joint.BoltsSupport,
                joint.EndPlateSupportSpaV,
                joint.EndPlateSupportSpaH);
        }

        /// <summary>
        /// End plate geometry: material, hole type and slot, connection position, centering,
        /// distances to the top edge and to the top of the girder, and the end plate edge
        /// distances.
        /// </summary>
        private PlateDesignInfo CreateFlexibleEndPlatePlateInfo(SimpleEndPlateJoint joint)
        {
            return new PlateDesignInfo(
                   joint.Material,
                   joint.EndPlateSupportHoleType,
                   joint.EndPlateSupportVertSlot,
                   joint.PosOfConnection,
                   joint.CenteredMembers,
                   joint.DistTopEdge,
                   joint.DistTopGirder,
                   joint.EndPlateSupportLeV,
                   joint.EndPlateSupportLeH);
        }

        /// <summary>
        /// The notch record is built inline from the same cope values CreateNotchDesignInfo uses.
        /// It travels inside the beam record rather than as a separate argument.
        /// </summary>
        private BeamDesignInfoFlexibleEndPlate CreateFlexibleEndPlateBeamInfo(SimpleEndPlateJoint joint)
        {
            NotchDesignInfo notchInfo = new NotchDesignInfo(
                joint.TopCopeDepth,
                joint.TopCopeLength,
                joint.BottomCopeDepth,
                joint.BottomCopeLength);
            return new BeamDesignInfoFlexibleEndPlate(
                    joint.BeamSection,
                    joint.BeamMaterial,
                    notchInfo);
        }

        /// <summary>
        /// The support record carries the joint's position type, so the end plate design receives
        /// it here rather than as its own argument.
        /// </summary>
        private SupportDesignInfoFlexibleEndPlate CreateFlexibleEndPlateSupportInfo(SimpleEndPlateJoint joint)
        {
            return new SupportDesignInfoFlexibleEndPlate(
                    joint.SupportSection,
                    joint.SupportMaterial,
                    joint.SupportPositionType,
                    joint.SupportHoleType,
                    joint.SupportVertSlot,
                    joint.SupportLeH);
        }

        /// <summary>
        /// Fills the same four positions that CreateNotchDesignInfo fills with top depth, top
        /// length, bottom depth and bottom length, in the order Dc1, Ct, Dc2, Cb.
        /// </summary>
        private static NotchDesignInfo GetCleatsNotchDesignInfo(ClipAngleJoint joint)
        {
            return new NotchDesignInfo(joint.BeamCopedDc1, joint.BeamCopedCt, joint.BeamCopedDc2, joint.BeamCopedCb);
        }

        /// <summary>
        /// Seeds cleat optimization with the current angle section and the bolt rows and columns on
        /// both legs. The AfterOptimization callbacks write back the section and the row counts.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatsOptimizationParametersInfo GetCleatsOptimizationParametersInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatsOptimizationParametersInfo(joint.Section, 
                                                                                   joint.AngleBeamNrow, joint.AngleBeamNcol,
                                                                                   joint.AngleSupportNrow, joint.AngleSupportNcol);
        }

        /// <summary>
        /// Support-leg bolt record: diameter, thread pitch, grade, pre-stress flag and width across
        /// corners from BoltsSupport, with the support spacings and AngleSupportGage.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo GetCleatsSupportBoltsDesignInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo(
                                            joint.BoltsSupport.Diameter, joint.BoltsSupport.PitchOfThread, 
                                            joint.AngleSupportSpaV, joint.AngleSupportSpaH, joint.AngleSupportGage, 
                                            joint.BoltsSupport.Grade, joint.BoltsSupport.IsPreStressed, joint.BoltsSupport.WidthAcrossCorners);
        }

        /// <summary>
        /// Beam-leg counterpart built from BoltsBeam. It passes 0 in the position where the support
        /// record passes AngleSupportGage.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo GetCleatsBeamBoltsDesignInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatAngleBoltGroupDesignInfo(
                                            joint.BoltsBeam.Diameter, joint.BoltsBeam.PitchOfThread,
                                            joint.AngleBeamSpaV, joint.AngleBeamSpaH, 0, 
                                            joint.BoltsBeam.Grade, joint.BoltsBeam.IsPreStressed, joint.BoltsBeam.WidthAcrossCorners);
        }

        /// <summary>
        /// Beam record for the cleat, including girder alignment, distance to the top of the
        /// girder, setback and slope angle alongside the section, material and hole data.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatAngleBeamDesignInfo GetCleatsBeamDesignInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatAngleBeamDesignInfo(
                                            joint.BeamSection, joint.BeamMaterial,
                                            joint.BeamLeV, joint.BeamLeH, joint.BeamHoleType, joint.BeamVertSlot, 
                                            joint.GirderBeamAlignment, joint.DistTopGirder, joint.Setback, joint.SlopeAngle);
        }

        /// <summary>
        /// Support record: section, material, edge distances and hole data of the supporting
        /// member.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatAngleSupportDesignInfo GetCleatsSupportDesignInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatAngleSupportDesignInfo(
                                            joint.SupportSection, joint.SupportMaterial,
                                            joint.SupportLeV, joint.SupportLeH, joint.SupportHoleType, joint.SupportVertSlot);
        }

        /// <summary>
        /// Pairs beam-leg and support-leg values position by position. The distance to the top edge
        /// comes from the joint's GetDistTopEdge method, so it is evaluated when this record is
        /// built.
        /// </summary>
        private static BS5950_00.Design.CleatAngle.CleatAngleDesignInfo GetCleatsDesignInfo(ClipAngleJoint joint)
        {
            return new BS5950_00.Design.CleatAngle.CleatAngleDesignInfo(
                                            joint.Material, 
                                            joint.AngleBeamLeV, joint.AngleBeamLeH, 
                                            joint.AngleSupportLeV, joint.AngleSupportLeH, 
                                            joint.AngleBeamHoleType, joint.AngleSupportHoleType,
                                            joint.AngleBeamVertSlot, joint.AngleSupportVertSlot, 
                                            joint.GetDistTopEdge(), 
                                            joint.DistTopGirder, joint.ShortSideOnBeam, joint.PosOfConnection);

        }


        /// <summary>
        /// Flexible end plate design for LoadsV2AxMmaxMLT. After the usual load steps, it builds
        /// bolt, plate, beam and support records and seeds the optimizer with the current end plate
        /// thickness, beam weld size and support bolt rows. It writes those three values back when
        /// optimization ends.
        /// </summary>
        public IDesign DesignFlexibleEndPlate(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, SimpleEndPlateJoint joint, DesignParametersBS designParameters)
        {

            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2AxMmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            BoltDesignInfo boltInfo = CreateFlexibleEndPlateBoltInfo(joint);
            PlateDesignInfo plateInfo = CreateFlexibleEndPlatePlateInfo(joint);
            BeamDesignInfoFlexibleEndPlate beamInfo = CreateFlexibleEndPlateBeamInfo(joint);
            SupportDesignInfoFlexibleEndPlate suppInfo = CreateFlexibleEndPlateSupportInfo(joint);
            // Order is thickness, weld size, rows. The callback below updates the same three
            // properties, so each new design of this joint starts from the last optimized result.
            FlexibleEndPlateOptimizableInfo optmParams = new FlexibleEndPlateOptimizableInfo(joint.EndPlateThickness, joint.BeamWeldSize, joint.EndPlateSupportNrow);

            // The beam weld strength comes from joint.WeldBeam.Fexx and is passed on its own, next
            // to the records.
            TFlexibleEndPlateDesignBS designer = new TFlexibleEndPlateDesignBS(
                designLoads,
                designObjects.Designer,
                designObjects.Optimizer,
                designObjects.DesignCode,
                designParameters,
                GetEndPlateConnectorLimits(joint), 
                joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam,
                joint.Location, boltInfo, plateInfo, joint.WeldBeam.Fexx, beamInfo,
                suppInfo, optmParams);

            // Plain assignment, so this replaces any delegate the designer held.
            designer.AfterOptimization = () =>
                {
                    joint.EndPlateThickness = designer.EndPlateThickness;
                    joint.EndPlateSupportNrow = designer.SupportBoltRows;
                    joint.BeamWeldSize = designer.BeamWeldSize;
                };
            return designer;
        }

        /// <summary>
        /// Same as DesignFlexibleEndPlate but for LoadsV2AxOpV2MmaxMLT, converted by
        /// ConvertLoadsV2AxOpV2MmaxMLT.
        /// </summary>
        public IDesign DesignFlexibleEndPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, SimpleEndPlateJoint joint, DesignParametersBS designParameters)
        {

            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            BoltDesignInfo boltInfo = CreateFlexibleEndPlateBoltInfo(joint);
            PlateDesignInfo plateInfo = CreateFlexibleEndPlatePlateInfo(joint);
            BeamDesignInfoFlexibleEndPlate beamInfo = CreateFlexibleEndPlateBeamInfo(joint);
            SupportDesignInfoFlexibleEndPlate suppInfo = CreateFlexibleEndPlateSupportInfo(joint);
            FlexibleEndPlateOptimizableInfo optmParams = new FlexibleEndPlateOptimizableInfo(joint.EndPlateThickness, joint.BeamWeldSize, joint.EndPlateSupportNrow);

            TFlexibleEndPlateDesignBS designer = new TFlexibleEndPlateDesignBS(
                designLoads,
                designObjects.Designer,
                designObjects.Optimizer,
                designObjects.DesignCode,
                designParameters,
                GetEndPlateConnectorLimits(joint),
                joint.CheckMembersCompatibility, joint.CheckConnectorFitInBeam,
                joint.Location, boltInfo, plateInfo, joint.WeldBeam.Fexx, beamInfo,
                suppInfo, optmParams);

            designer.AfterOptimization = () =>
                {
                    joint.EndPlateThickness = designer.EndPlateThickness;
                    joint.EndPlateSupportNrow = designer.SupportBoltRows;
                    joint.BeamWeldSize = designer.BeamWeldSize;
                };

            return designer;
        }

        /// <summary>
        /// Fin plate entry for LoadsV2AxMmaxMLT. It runs the load steps, then GetFinPlateDesign,
        /// which can also return null when the joint is neither a standard nor an extended single
        /// plate.
        /// </summary>
        public IDesign DesignFinPlate(DesignConfiguration configuration, LoadsV2AxMmaxMLT Loads, SinglePlateJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2AxMmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetFinPlateDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Same as DesignFinPlate but for LoadsV2AxOpV2MmaxMLT, converted by
        /// ConvertLoadsV2AxOpV2MmaxMLT.
        /// </summary>
        public IDesign DesignFinPlateBCW_BG(DesignConfiguration configuration, LoadsV2AxOpV2MmaxMLT Loads, SinglePlateJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2AxOpV2MmaxMLT(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetFinPlateDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Moment end plate design through MomentEndPlateDesignerBuilder, using LoadsStiffenerE
        /// converted by ConvertLoadsStifennerE. No write-back callback is attached here.
        /// </summary>
        public IDesign DesignMomentEndPlate(DesignConfiguration configuration, LoadsStiffenerE Loads, MomentEndPlateJointObsolete joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsStifennerE(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            MomentEndPlateDesignerBuilder builder = new MomentEndPlateDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer, designObjects.Optimizer, designParameters);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// The four welded designs that follow differ only in load type and conversion, and all
        /// hand off to GetDWDesign. This one takes LoadsStiffenerM.
        /// </summary>
        public IDesign DesignFlangesWeldedBSBCF(DesignConfiguration configuration, LoadsStiffenerM Loads, DWJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsStifennerM(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Welded variant for LoadsM3Ax, converted by ConvertLoadsM3Ax.
        /// </summary>
        public IDesign DesignFlangesWeldedBSBCW(DesignConfiguration configuration, LoadsM3Ax Loads, DWJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsM3Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Welded variant for LoadsStiffenerE, using the same conversion as DesignMomentEndPlate.
        /// </summary>
        public IDesign DesignFullyWeldedBSBCF(DesignConfiguration configuration, LoadsStiffenerE Loads, DWJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsStifennerE(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Welded variant for LoadsV2M3Ax, using the same conversion as
        /// DesignMomentEndPlateBeamSplice.
        /// </summary>
        public IDesign DesignFullyWeldedBSBCW(DesignConfiguration configuration, LoadsV2M3Ax Loads, DWJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2M3Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            return GetDWDesign(designObjects, joint, designParameters, designLoads);
        }

        /// <summary>
        /// Beam splice with moment end plates. Plate, support and right beam records come
        /// ready-made from the joint. Weld data comes from WeldsIInfoAlert for the right beam's
        /// prismatic section dimensions, and bolt data from BoltsInfoAlert. No AfterOptimization
        /// callback is set, so nothing is written back to the joint.
        /// </summary>
        public IDesign DesignMomentEndPlateBeamSplice(DesignConfiguration configuration, LoadsV2M3Ax Loads, BEPlateBeamSpliceJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2M3Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            var design = new MomentEndPlateBeamSpliceDesignBS(
                designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters,
                joint.PlateDesignInfo, joint.SupportDesingInfo, joint.RightBeamInfo, 
                joint.WeldsIInfoAlert(joint.RightPrismaticBeamSectionDimensions), joint.BoltsInfoAlert);

            // Haunch weld and haunch records are attached only when the joint reports a haunch.
            // Otherwise the design is returned without them.
            if (joint.IsHaunched())
                design.AssignHaunchInfo(joint.HaunchWeldInfoAlert, joint.RightHaunchDesingInfo);

            return design;
        }

        /// <summary>
        /// Web cover plate beam splice via WebCoverPlateBSDesignerBuilder with LoadsV2Ax converted
        /// by ConvertLoadsV2Ax. The builder's final argument is a literal 0.
        /// </summary>
        public IDesign DesignWebCoverPlateBeamSplice(DesignConfiguration configuration, LoadsV2Ax Loads, BSShearPlateJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsV2Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            WebCoverPlateBSDesignerBuilder builder = new WebCoverPlateBSDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Column splice counterpart for LoadsCV2Ax. Unlike the beam splice builder, it also
        /// receives configuration.Optimization, read straight from the configuration rather than
        /// from the design-objects bundle.
        /// </summary>
        public IDesign DesignWebCoverPlateColumnSplice(DesignConfiguration configuration, LoadsCV2Ax Loads, CSShearPlateJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsCV2Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            WebCoverPlateCSDesignerBuilder builder = new WebCoverPlateCSDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, 0, configuration.Optimization);
            return builder.CreateDesigner();
        }

        /// <summary>
        /// Flange cover beam splice: one KneeInterior record from CreateFlangeCoverBSConnectorInfo.
        /// After optimization, the bolt rows, top and bottom plate thicknesses and vertical spacing
        /// go back to the joint.
        /// </summary>
        public IDesign DesignFlangeCoverPlateBeamSplice(DesignConfiguration configuration, LoadsM3M2Ax Loads, FlangePlateBSJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsM3M2Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            // The record is built once from current joint values. The callback below changes some
            // of those joint values but does not rebuild this record.
            var info = CreateFlangeCoverBSConnectorInfo(joint);

            var design = new BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateBSDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, info, designParameters);
            // The written-back properties are among those CreateFlangeCoverBSConnectorInfo reads,
            // so the next design built from this joint starts from the optimized values.
            design.AfterOptimization = () =>
                {
                    joint.BeamPlateNrow = design.BoltRows;
                    joint.TopPlateThickness = design.TopFlangePlateThickness;
                    joint.BottomPlateThickness = design.BottomFlangePlateThickness;
                    joint.BeamPlateSpaV = design.BeamPlateSpaV;
                };
            return design;
        }

        /// <summary>
        /// Flange cover column splice for LoadsCM3M2Ax: a top and a bottom record from
        /// CreateFlangeCoverCSConnectorInfo, both handed to one design.
        /// </summary>
        public IDesign DesignFlangeCoverPlateColumnSplice(DesignConfiguration configuration, LoadsCM3M2Ax Loads, FlangePlateCSJoint joint, DesignParametersBS designParameters)
        {
            var loadCursor = BSLoadConversor.CreateLoadCursor(Loads.Count, loadIndex => Loads.Description[loadIndex]);

            BS5950_00_DesignObjects designObjects = new BS5950_00_DesignObjects(configuration, loadCursor);

            var designLoads = BSLoadConversor.ConvertLoadsCM3M2Ax(loadCursor, Loads, joint);
            if (designLoads == null) return null;

            // Both records come from the same joint, so shared values such as PlateWidth,
            // PlateThickness and PlateMaterial appear in each.
            var topInfo = CreateFlangeCoverCSConnectorInfo(joint, true);
            var bottomInfo = CreateFlangeCoverCSConnectorInfo(joint, false);

            var design = new BS5950_00.Design.FlangeCoverPlate.FlangeCoverPlateCSDesignBS(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, topInfo, bottomInfo, designParameters);
            // Attached with +=. PlateThickness is one value for both columns, matching the shared
            // thickness the two records were built from, while bolt rows and vertical spacing are
            // written back per column.
            design.AfterOptimization += () =>
                {
                    joint.PlateThickness = design.PlateThickness;
                    joint.TopColumnPlateNrow = design.TopBoltsRows;
                    joint.BottomColumnPlateNrow = design.BottomBoltsRows;
                    joint.TopColumnPlateSpaV = design.TopFlangePlateSpaV;
                    joint.BottomColumnPlateSpaV = design.BottomFlangePlateSpaV;
                };
            return design;
        }

        #endregion
    }
}
