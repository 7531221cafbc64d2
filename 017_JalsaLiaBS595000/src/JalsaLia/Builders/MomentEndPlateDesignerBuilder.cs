/*
 * Assembles a BS 5950 designer for a moment end plate connection from a
 * MomentEndPlateJointObsolete. The joint supplies each input through its own Create methods, which
 * CreateDesigner and the stiffener factories call at build time. The constructor's loads,
 * designer, optimizer, code and parameters go to each designer built. The result gets a column
 * panel zone designer with optional transverse, web panel and rib stiffener designers, optional
 * haunch data, and a callback that stores the optimized flush extension length on the joint.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using JalsaLia.BS5950_00.Design;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Framework;

namespace JalsaLia.Builders
{
    public class MomentEndPlateDesignerBuilder
    {
        private readonly MomentEndPlateJointObsolete m_joint;
        private readonly TDesignCodeBS m_designCodeBS;
        private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersBS m_designParameters;


        #region Creation Methods

        /// <summary>
        /// Built only when the joint reports rib stiffeners. It gets the same support info as the
        /// other stiffener designers, from a separate CreateSupportInfo call.
        /// </summary>
        private TRibStiffenerDesignBS CreateRibStiffenerDesignBS()
        {
            return new TRibStiffenerDesignBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateSupportInfo(),
                m_joint.CreateRibStiffenerInfo());
        }

        private TTransverseStiffenerDesignBS CreateTransverseStiffenerDesignBS()
        {
            return new TTransverseStiffenerDesignBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateSupportInfo(),
                m_joint.CreateTransverseStiffenerInfo());
        }

        private TDoublerStiffenerDesignerBS CreateDoublerStiffenerDesignerBS()
        {
            return new TDoublerStiffenerDesignerBS(
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateSupportInfo(),
                m_joint.CreateDoublerStiffenerInfo());
        }

        private TDiagonalShearStiffenerDesignerBS CreateDiagonalStiffenersDesignerBS()
        {
            return new TDiagonalShearStiffenerDesignerBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateDiagonalStiffenerInfo());
        }

        private TMorrisStiffenerDesignerBS CreateMorrisStiffenersDesignerBS()
        {
            return new TMorrisStiffenerDesignerBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateMorrisStiffenerInfo(),
                m_joint.CreateSupportInfo());
        }

        /// <summary>
        /// The panel zone designer always receives beam, support and panel zone info. Every other
        /// part depends on the parameters and the joint's stiffener settings.
        /// </summary>
        private TColumnPanelZoneDesignerBS CreateColumnPanelZoneDesignerBS()
        {
            var obj = new TColumnPanelZoneDesignerBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreateBeamInfo(),
                m_joint.CreateSupportInfo(),
                m_joint.CreateColumnPanelZoneInfo(),
                MomentConnectorTypes.MomentEndPlate);

            // Opposite beam and connector info are requested from the joint only when the design
            // parameters flag an opposite connection.
            if (m_designParameters.HasOppositeConnection)
                obj.AssignOppositeData(
                    m_joint.CreateOppositeBeamInfo(),
                    m_joint.CreateOppositeConnectorInfo());

            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                obj.TransverseStiffenerDesign = CreateTransverseStiffenerDesignBS();

            // At most one web stiffener designer is attached, chosen by the stiffener type. A type
            // not listed in the switch attaches none.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                    obj.DoublerStiffenerDesigner = CreateDoublerStiffenerDesignerBS();
                    break;
                case WebStiffenerType.Diagonal:
                    obj.DiagonalStiffenerDesigner = CreateDiagonalStiffenersDesignerBS();
                    break;
                case WebStiffenerType.Morris:
                    obj.MorrisStiffenersDesigner = CreateMorrisStiffenersDesignerBS();
                    break;
            }

            // Rib stiffener design is decided separately from the web stiffener choice, so a joint
            // can get both a rib and a web stiffener designer.
            if (m_joint.RibTensionStiffenerJointData.HasRibStiffeners)
                obj.RibStiffenerDesign = CreateRibStiffenerDesignBS();

            return obj;
        }

        #endregion

        public MomentEndPlateDesignerBuilder(
            MomentEndPlateJointObsolete joint,
            TDesignCodeBS designCodeBS,
            SupportBeamDesignLoadsMomentConnectionsBS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignParametersBS designParameters)
        {
            m_joint = joint;
            m_designCodeBS = designCodeBS;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Each call builds a new designer and calls the joint's Create methods again, once for the
        /// main designer and once more for each stiffener designer that needs the same info.
        /// </summary>
        public MomentEndPlateDesignBS CreateDesigner()
        {
            var designBS = new MomentEndPlateDesignBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.CreatePlateGeometryInfo(),
                m_joint.CreateSupportBoltedDesignInfo(),
                m_joint.CreateBeamInfo(),
                m_joint.CreateWeldsIInfoAlert(),
                m_joint.CreateBoltsInfoAlert(),
                false,
                m_joint.Location);

            // Plain assignment replaces any earlier handler. For every plate configuration except
            // the one tested, the callback copies the optimized flush extension length to the
            // joint. For that configuration, FlushExtensionDistance is left as it was.
            designBS.AfterOptimization = delegate
            {
                if (m_joint.BEPlateType != ExtendedPlateConfiguration.FourBoltsExtendedUnstiffenedΙΙ)
                    m_joint.FlushExtensionDistance = designBS.FlushExtensionLength;
            };

            designBS.ColumnWebPanelDesigner = CreateColumnPanelZoneDesignerBS();

            // Haunch geometry and haunch weld info are assigned only for haunched joints.
            // Otherwise this builder gives the designer no haunch data.
            if (m_joint.IsHaunched())
                designBS.AssignHaunchInfo(
                    m_joint.CreateHaunchInfo(),
                    m_joint.CreateHaunchWeldInfoAlert());

            return designBS;
        }
    }
}
