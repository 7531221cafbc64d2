/*
 * Assembles a MomentEndPlateDesignAISC from a joint description on one of two paths chosen by
 * mDesignParameters.SeismicProvisions: a non-seismic path that uses the AISC code and ordinary
 * loads, and a seismic path that uses the seismic code and seismic loads. CreateDesign first
 * builds a design guide, whose concrete type depends on the seismic flag and the joint's plate
 * behaviour. It then passes the guide into the design and, where the support allows, attaches a
 * column panel zone designer. That panel zone designer in turn receives transverse, doubler or
 * diagonal stiffener designers, built from the same joint, code, optimizer and parameters, when
 * the joint has those stiffeners. The only state is the readonly set of collaborators given to the
 * constructor, and the private Create methods read the joint again on each call.
 */
using System;
using System.Collections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Class to build a design of a MomentEndPlateDesignAISC using MomentEndPlateAISCDesignGuide4/MomentEndPlateAISCDesignGuide16/MomentEndPlateAISCDesignGuideSeismic
    /// </summary>
    public class MomentEndPlateDesignerBuilder
    {
        #region Internal Data
        /// <summary>
        /// Supplies the section, plate, bolt, weld and stiffener info used below, fetched through
        /// its Create methods at the moment each designer is built.
        /// </summary>
        readonly MomentEndPlateJointObsolete mJoint;
        readonly TDesignCodeAISC mDesignCodeAISC;
        readonly TDesignCodeAISCSeismic mDesignCodeAISCSeismic;
        /// <summary>
        /// Loads for the non-seismic path; the seismic transverse stiffener designer also receives
        /// them together with mSeismicLoads.
        /// </summary>
        readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;
        /// <summary>
        /// Loads for the seismic design and for the seismic panel zone and diagonal stiffener
        /// designers.
        /// </summary>
        readonly IDesignLoadsMomentConnectionsOnFlangesAISC mSeismicLoads;
        readonly ConnectionDesigner mDesigner;
        readonly SteelFrameConnectionOptimizer mOptimizer;
        /// <summary>
        /// Steers the build: SeismicProvisions picks the path and HasOppositeConnection decides
        /// whether opposite-side data are attached; it also carries the hinge distances, spans and
        /// gravity shears for the seismic hinge info.
        /// </summary>
        readonly DesignParametersAISC mDesignParameters;
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the larger depth d of the beam and the opposite beam when there is one,
        /// otherwise the beam's own depth; for example, depths 18 and 24 give 24.
        /// </summary>
        double MaxBeamDepth()
        {
            if (mJoint.HasOppositeBeam)
                return Math.Max(mJoint.CreateBeamInfo().d, mJoint.CreateOppositeBeamInfo().d);
            else
                return mJoint.CreateBeamInfo().d;
        }
        DiagonalStiffenersDesignerAISC CreateDiagonalStiffenerDesignerAISC()
        {
            // Built with the non-seismic loads and code, the joint skew angle, and the deeper beam
            // depth from MaxBeamDepth.
            DiagonalStiffenersDesignerAISC diagonalStiffenersDesignerAISCSeismic = new DiagonalStiffenersDesignerAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.SkewAngle, mJoint.CreateDiagonalStiffenerInfo(), mJoint.CreateSupportInfo(), MaxBeamDepth());

            // The doubler thickness is passed on only when the panel zone stiffener type is
            // Doubler.
            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                diagonalStiffenersDesignerAISCSeismic.AssingDoublerThickness(mJoint.CreateDoublerStiffenerInfo().Thickness);
            }

            return diagonalStiffenersDesignerAISCSeismic;
        }
        StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesignerAISC()
        {
            // Stays null and is returned as such when the joint has no transverse stiffeners, so
            // callers must allow for a null result.
            StiffenerTransverseDesignerAISC stiffenerTransverseDesignerAISC = null;

            if (mJoint.TransverseStiffenersLocation == TransverseStiffenerLocation.None)
                return stiffenerTransverseDesignerAISC;

            stiffenerTransverseDesignerAISC = new StiffenerTransverseDesignerAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.SkewAngle, mJoint.CreateTransverseStiffenerInfo());

            // The end plate serves as the connector, giving its thickness and width with the
            // BasicPlate connector type.
            stiffenerTransverseDesignerAISC.AssignConnectorInfo(mJoint.PlateThickness, mJoint.PlateWidth, MomentConnectorTypes.BasicPlate);

            // Passes the support section's connected depth, width and thickness and its web
            // thickness SectionTw.
            stiffenerTransverseDesignerAISC.AssignSupportSectionInfo(mJoint.CreateSupportInfo().ConnectedDepth, mJoint.CreateSupportInfo().ConnectedWidth, mJoint.CreateSupportInfo().ConnectedThickness, mJoint.CreateSupportInfo().SectionTw);

            // With an opposite connection, the stiffener designer also gets the opposite plate
            // thickness and whether the flange forces of both sides coincide, as
            // FlangeForcesCoincide reports.
            if (mDesignParameters.HasOppositeConnection)
            {
                stiffenerTransverseDesignerAISC.AssignOppositeConnectorData(mJoint.CreateOppositeConnectorInfo().BasicPlateInfo.Thickness, mJoint.FlangeForcesCoincide());
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                stiffenerTransverseDesignerAISC.AssingDoublerThickness(mJoint.CreateDoublerStiffenerInfo().Thickness);
            }

            return stiffenerTransverseDesignerAISC;
        }
        /// <summary>
        /// Returns null unless the panel zone is stiffened by a doubler plate; unlike the other
        /// stiffener designers, this one takes no loads.
        /// </summary>
        StiffenerWebDoublerPlateDesignerAISC CreateDoublerStiffenerDesignerAISC()
        {
            if (mJoint.WebPanelZoneStiffenersType != WebStiffenerType.Doubler)
                return null;

            return new StiffenerWebDoublerPlateDesignerAISC(mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.CreateDoublerStiffenerInfo(), mJoint.CreateSupportInfo());
        }
        ColumnPanelZoneDesignerAISC CreateColumnPanelZoneDesignerAISC()
        {
            // Non-seismic panel zone designer for the main beam and support, using the BasicPlate
            // connector type, with the end plate thickness assigned as the moment connector.
            ColumnPanelZoneDesignerAISC columnPanelZoneDesignerAISC = new ColumnPanelZoneDesignerAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.CreateBeamInfo(), mJoint.CreateSupportInfo(), mJoint.CreateColumnPanelZoneInfo(), MomentConnectorTypes.BasicPlate);
            columnPanelZoneDesignerAISC.AssignMomentConnectorInfo(mJoint.PlateThickness);

            // Opposite beam and connector info are added only when the parameters declare an
            // opposite connection.
            if (mDesignParameters.HasOppositeConnection)
                columnPanelZoneDesignerAISC.AssignOppositeData(mJoint.CreateOppositeBeamInfo(), mJoint.CreateOppositeConnectorInfo());

            // Each stiffener designer is attached only for its stiffener type; Doubler and
            // Diagonal are values of the same WebPanelZoneStiffenersType, so at most one of those
            // two is set.
            if (mJoint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                columnPanelZoneDesignerAISC.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISC();
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                columnPanelZoneDesignerAISC.DoublerStiffenerDesignerAISC = CreateDoublerStiffenerDesignerAISC();
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                columnPanelZoneDesignerAISC.DiagonalStiffenersDesignerAISC = CreateDiagonalStiffenerDesignerAISC();
            }

            return columnPanelZoneDesignerAISC;
        }
        // Seismic
        DiagonalStiffenersDesignerAISCSeismic CreateDiagonalStiffenerDesignerAISCSeismic()
        {
            // Seismic counterpart of the diagonal stiffener designer, built with the seismic loads
            // and seismic code and the deeper beam depth.
            DiagonalStiffenersDesignerAISCSeismic diagonalStiffenersDesignerAISCSeismic = new DiagonalStiffenersDesignerAISCSeismic(mSeismicLoads, mDesigner, mOptimizer, mDesignCodeAISCSeismic, mDesignParameters, mJoint.SkewAngle, mJoint.CreateDiagonalStiffenerInfo(), mJoint.CreateSupportInfo(), MaxBeamDepth());

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                diagonalStiffenersDesignerAISCSeismic.AssingDoublerThickness(mJoint.CreateDoublerStiffenerInfo().Thickness);
            }

            return diagonalStiffenersDesignerAISCSeismic;
        }
        /// <summary>
        /// Seismic counterpart of CreateTransverseStiffenerDesignerAISC; its constructor takes both
        /// the ordinary and the seismic loads and the connector type, and it likewise returns null
        /// when there are no transverse stiffeners.
        /// </summary>
        StiffenerTransverseDesignerAISCSeismic CreateTransverseStiffenerDesignerAISCSeismic(RPlasticHingeInfo PlasticHingeInfo)
        {
            StiffenerTransverseDesignerAISCSeismic stiffenerTransverseDesignerAISC = null;

            if (mJoint.TransverseStiffenersLocation == TransverseStiffenerLocation.None)
                return stiffenerTransverseDesignerAISC;

            stiffenerTransverseDesignerAISC = new StiffenerTransverseDesignerAISCSeismic(mLoads, mSeismicLoads, mDesigner, mOptimizer, mDesignCodeAISCSeismic, mDesignParameters, mJoint.SkewAngle, MomentConnectorTypes.BasicPlate, mJoint.CreateTransverseStiffenerInfo());

            stiffenerTransverseDesignerAISC.AssignConnectorInfo(mJoint.PlateThickness, mJoint.PlateWidth, MomentConnectorTypes.BasicPlate);

            stiffenerTransverseDesignerAISC.AssignSupportSectionInfo(mJoint.CreateSupportInfo().ConnectedDepth, mJoint.CreateSupportInfo().ConnectedWidth, mJoint.CreateSupportInfo().ConnectedThickness, mJoint.CreateSupportInfo().SectionTw);

            if (mDesignParameters.HasOppositeConnection)
            {
                stiffenerTransverseDesignerAISC.AssignOppositeConnectorData(mJoint.CreateOppositeConnectorInfo().BasicPlateInfo.Thickness, mJoint.FlangeForcesCoincide());
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                stiffenerTransverseDesignerAISC.AssingDoublerThickness(mJoint.CreateDoublerStiffenerInfo().Thickness);
            }

            return stiffenerTransverseDesignerAISC;
        }
        StiffenerWebDoublerPlateDesignerAISCSeismic CreateDoublerStiffenerDesignerAISCSeismic()
        {
            if (mJoint.WebPanelZoneStiffenersType != WebStiffenerType.Doubler)
                return null;

            // Returns null unless the panel zone type is Doubler; otherwise builds the seismic
            // doubler designer from the doubler and support info.
            return new StiffenerWebDoublerPlateDesignerAISCSeismic(mDesigner, mOptimizer, mDesignCodeAISCSeismic, mDesignParameters, mJoint.CreateDoublerStiffenerInfo(), mJoint.CreateSupportInfo());
        }
        ColumnPanelZoneDesignerAISCSeismic CreateColumnPanelZoneDesignerAISCSeismic(double PlasticHingeDistance)
        {
            // Main beam hinge info: the three leading values are zero and the flag is false, and
            // only the hinge distance, the span between supports and the gravity hinge shear are
            // filled in.
            RPlasticHingeInfo PlasticHingeInfo = new RPlasticHingeInfo(0.0, 0.0, 0.0, PlasticHingeDistance, mDesignParameters.LengthBetweenSupports, mDesignParameters.GravityPlasticHingeShear, false);

            ColumnPanelZoneDesignerAISCSeismic columnPanelZoneDesignerAISC = new ColumnPanelZoneDesignerAISCSeismic(mSeismicLoads, mDesigner, mOptimizer, mDesignCodeAISCSeismic, mDesignParameters, mJoint.CreateBeamInfo(), mJoint.CreateSupportInfo(), mJoint.CreateColumnPanelZoneInfo(), mJoint.CreateConnectorInfo(), PlasticHingeInfo);
            
            columnPanelZoneDesignerAISC.AssignMomentConnectorInfo(mJoint.PlateThickness);

            if (mDesignParameters.HasOppositeConnection)
            {
                columnPanelZoneDesignerAISC.AssignOppositeData(mJoint.CreateOppositeBeamInfo(), mJoint.CreateOppositeConnectorInfo());

                // The opposite beam's hinge info takes RBSa, RBSb, RBSc and IsRBS from the
                // opposite beam data, plus the opposite hinge distance, span and gravity shear
                // from the parameters.
                RPlasticHingeInfo PlasticHingeInfoForOppositeBeam = new RPlasticHingeInfo(mJoint.OppositeBeamData.RBSa, mJoint.OppositeBeamData.RBSb, mJoint.OppositeBeamData.RBSc, mDesignParameters.OppositeHingeLocationDistance, mDesignParameters.OppositeLengthBetweenSupports, mDesignParameters.OppositeGravityPlasticHingeShear, mJoint.OppositeBeamData.IsRBS);
                columnPanelZoneDesignerAISC.AssignOppositePlasticHingeInfo(PlasticHingeInfoForOppositeBeam);
            }

            if (mJoint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                // The main beam hinge info built above is handed to the seismic transverse
                // stiffener builder.
                columnPanelZoneDesignerAISC.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISCSeismic(PlasticHingeInfo);
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                columnPanelZoneDesignerAISC.DoublerStiffenerDesignerAISC = CreateDoublerStiffenerDesignerAISCSeismic();
            }

            if (mJoint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                columnPanelZoneDesignerAISC.DiagonalStiffenersDesignerAISC = CreateDiagonalStiffenerDesignerAISCSeismic();
            }

            return columnPanelZoneDesignerAISC;
        }
        /// <summary>
        /// Without seismic provisions, AISC_DG4, Unstiffened_MEP and FML give DesignGuide4 with a
        /// Flush configuration, while AISC_DG16 and Stiffened_MEP give DesignGuide16 with the
        /// joint's BEPlateType; any other behaviour leaves the guide null. With seismic provisions,
        /// the seismic guide is built whatever the plate behaviour.
        /// </summary>
        MomentEndPlateAISCDesignGuide CreateMomentEndPlateDesignGuideAISC()
        {
            MomentEndPlateAISCDesignGuide designGuide;

            if (!mDesignParameters.SeismicProvisions)
            {
                switch (mJoint.PlateBehaviour)
                {
                    case MEPConnectionDesignType.AISC_DG4:
                    case MEPConnectionDesignType.Unstiffened_MEP:
                    case MEPConnectionDesignType.FML:
                        {
                            // The trailing argument is true only when the support section shape is
                            // H.
                            designGuide = new MomentEndPlateAISCDesignGuide4(mDesignCodeAISC, mDesignParameters, mJoint.CreateSupportBoltedDesignInfo(), mJoint.CreateBeamInfo(), mJoint.CreatePlateGeometryInfo(), ExtendedPlateConfiguration.Flush, mJoint.CreateBoltsInfoAlert(), mJoint.SupportSection.Shape == SectionShapes.H);
                            break;
                        }
                    case MEPConnectionDesignType.AISC_DG16:
                    case MEPConnectionDesignType.Stiffened_MEP:
                        {
                            designGuide = new MomentEndPlateAISCDesignGuide16(mDesignCodeAISC, mDesignParameters, mJoint.CreateSupportBoltedDesignInfo(), mJoint.CreateBeamInfo(), mJoint.CreatePlateGeometryInfo(), EndPlateType: mJoint.BEPlateType, mJoint.CreateBoltsInfoAlert(), mJoint.SupportSection.Shape == SectionShapes.H);
                            break;
                        }
                    default:
                        {
                            designGuide = null;
                            break;
                        }
                }
            }
            else
            {
                // The seismic guide also receives the designer, the weld info and the joint's
                // IncludeStiffener flag.
                designGuide = new MomentEndPlateAISCDesignGuideSeismic(mDesigner, mDesignCodeAISCSeismic, mDesignParameters, ExtendedPlateConfiguration.Flush, mJoint.CreatePlateGeometryInfo(), mJoint.CreateBoltsInfoAlert(), mJoint.CreateSupportBoltedDesignInfo(), mJoint.CreateBeamInfo(), mJoint.CreateWeldsIInfoAlert(), mJoint.IncludeStiffener, mJoint.SupportSection.Shape == SectionShapes.H);
            }

            // Optional parts are added after construction, whichever guide was chosen: haunch,
            // beam flange stiffeners, web gusset plates and transverse stiffeners.
            if (mJoint.IsHaunched())
            {
                designGuide.AssignBeamHaunchInfo(mJoint.CreateHaunchInfo());
            }

            // Both lists contain Both, so a Both location attaches top and bottom stiffeners, and
            // a location other than Top, Bottom or Both attaches neither.
            if ((new ArrayList() { BeamFlangeStiffenerLocation.Top, BeamFlangeStiffenerLocation.Both }).Contains(mJoint.BeamFlangeStiffenersLocation))
                designGuide.AssignBeamTopStiffener(mJoint.CreateBeamTopStiffenerInfo());

            if ((new ArrayList() { BeamFlangeStiffenerLocation.Bottom, BeamFlangeStiffenerLocation.Both }).Contains(mJoint.BeamFlangeStiffenersLocation))
                designGuide.AssignBeamBottomStiffener(mJoint.CreateBeamBottomStiffenerInfo());

            if (mJoint.IncludeTopWebGussetPlate())
                designGuide.AssignBeamWebTopGussetPlate(mJoint.TopWebGussetPlate);

            if (mJoint.IncludeBottomWebGussetPlate())
                designGuide.AssignBeamWebBottomGussetPlate(mJoint.BottomWebGussetPlate);

            // Passes the transverse stiffener location together with its thickness StiffenersTp.
            if (mJoint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                designGuide.AssignTransverseStiffener(mJoint.TransverseStiffenersLocation, mJoint.StiffenersTp);

            return designGuide;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the collaborators; nothing is built until CreateDesign runs.
        /// </summary>
        public MomentEndPlateDesignerBuilder(MomentEndPlateJointObsolete Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, IDesignLoadsMomentConnectionsOnFlangesAISC Loads, IDesignLoadsMomentConnectionsOnFlangesAISC SeismicLoads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersAISC DesignParameters)
        {
            mJoint = Joint;
            mDesignCodeAISC = DesignCodeAISC;
            mDesignCodeAISCSeismic = DesignCodeAISCSeismic;
            mLoads = Loads;
            mSeismicLoads = SeismicLoads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mDesignParameters = DesignParameters;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The guide is built first because the design takes it in its constructor; the design
        /// itself is then built on the path chosen by SeismicProvisions.
        /// </summary>
        public MomentEndPlateDesignAISC CreateDesign()
        {
            MomentEndPlateAISCDesignGuide designGuide = CreateMomentEndPlateDesignGuideAISC();

            if (!mDesignParameters.SeismicProvisions)
            {
                MomentEndPlateDesignAISC design = new MomentEndPlateDesignAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, designGuide, mJoint.CreatePlateGeometryInfo(), mJoint.CreateBoltsInfoAlert(), mJoint.CreateSupportBoltedDesignInfo(), mJoint.CreateBeamInfo(), mJoint.CreateWeldsIInfoAlert());

                // Is there a need for a connection plate between HSS member and supporting member
                if (mJoint.RequiresConnectionPlate())
                    design.AssignConnectionPlate(mJoint.ConnectionPlateThickness, mJoint.HSSSupportWeld.Fexx);

                // A haunched joint gives the design both the haunch weld info and the haunch
                // geometry, in addition to the haunch info already given to the guide.
                if (mJoint.IsHaunched())
                {
                    design.AssignHaunchWeldInfo(mJoint.CreateHaunchWeldInfoAlert());
                    design.AssignBeamHaunchInfo(mJoint.CreateHaunchInfo());
                }

                // The panel zone designer is attached only when the support section is not HSS;
                // with an HSS support, this path sets no ColumnPanelZoneDesigner.
                if (!mJoint.CreateSupportInfo().SectionIsHSS)
                {
                    ColumnPanelZoneDesignerAISC columnPanelZoneDesignerAISC = CreateColumnPanelZoneDesignerAISC();
                    design.ColumnPanelZoneDesigner = columnPanelZoneDesignerAISC;
                }

                // Any configuration other than Flush passes the joint's flush extension distance
                // to the design.
                if (mJoint.BEPlateType != ExtendedPlateConfiguration.Flush)
                {
                    design.AssignFlushExtensionLength(mJoint.FlushExtensionDistance);
                }

                return design;
            }
            else
            {
                // Same design constructor as the non-seismic path, but with the seismic loads and
                // seismic code.
                MomentEndPlateDesignAISC design = new MomentEndPlateDesignAISC(mSeismicLoads, mDesigner, mOptimizer, mDesignCodeAISCSeismic, mDesignParameters, designGuide, mJoint.CreatePlateGeometryInfo(), mJoint.CreateBoltsInfoAlert(), mJoint.CreateSupportBoltedDesignInfo(), mJoint.CreateBeamInfo(), mJoint.CreateWeldsIInfoAlert());

                // The panel zone designer needs design.HingeLocation, so it can only be built
                // after the design exists.
                design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesignerAISCSeismic(design.HingeLocation);

                return design;
            }
        }
        #endregion
    }
}
