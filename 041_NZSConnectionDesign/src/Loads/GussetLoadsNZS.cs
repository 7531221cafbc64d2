/*
 * Works out the forces a brace passes into the beam and column edges of a gusset, and the axial
 * components and beam-to-column totals the base class combines, by handing each brace's geometry
 * to the NZS design code object. The base class calls these overrides for each brace or connector
 * position. Each override reads the brace's factored axial force for the current case from the
 * loads, and the brace's angles and distances from the brace dictionary. The gusset info says how
 * the moment is carried.
 */
using General.Data;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;

namespace NZSConnectionDesign.Loads
{
	/// <summary>
	/// Applies the NZS design-code edge-force and component formulas to the force split set out by
	/// the base class.
	/// </summary>
	public class GussetLoadsNZS : GussetInterfaceLoads
	{
		#region Private variables

		private readonly IGussetDesignLoadsNZS m_loads;
		/// <summary>
		/// Keyed by brace position; a null entry means there is no brace there, and the edge-force
		/// split then gives zero forces.
		/// </summary>
		private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
		private readonly DesignCodeNZS m_designCode;
		private RGussetInfo m_gussetInfo;

		#endregion

		#region Private methods

        protected override void CalculateGussetInterfaceForces(BracePosition braceIndex, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            // Every output starts at zero, so a missing brace, or one that matches none of the
            // three cases below, gives no interface forces, and every out parameter is set on
            // every path. In the full split the cotangent of the brace angle is passed as
            // 1/TanAngle. dV is passed only when the gusset info says a moment goes to an
            // interface; otherwise zero is passed.
            Hb = 0.0;
            Vb = 0.0;
            Mb = 0.0;
            Hc = 0.0;
            Vc = 0.0;
            Mc = 0.0;
            if (m_braces[braceIndex] == null)
                return;
            // The full edge-force split applies only when the brace is connected to both the beam
            // and the column and both centroid distances are positive.
            if (m_braces[braceIndex].ConnectorToBeam != null && m_braces[braceIndex].ConnectorToColumn != null &&
                  m_braces[braceIndex].BetaBar > MathEx.ZERO && m_braces[braceIndex].AlphaBar > MathEx.ZERO)
                this.m_designCode.EdgeForces(this.m_gussetInfo.MomentProvidedBy, 1.0 / m_braces[braceIndex].TanAngle, 
                                        m_braces[braceIndex].eb, m_braces[braceIndex].ec, m_braces[braceIndex].BetaBar, 
                                        m_braces[braceIndex].AlphaBar, m_loads.BraceAxial(braceIndex),
                                        this.m_gussetInfo.MomentProvidedBy != UFMMomentAppliedToInterface.None ? m_braces[braceIndex].dV : 0.0, 
                                        out Hb, out Hc, out Vb, out Vc, out Mb, out Mc);
            else if (m_braces[braceIndex].ConnectorToBeam != null && m_braces[braceIndex].BetaBar < m_braces[braceIndex].GussetSetBackBeam + MathEx.ZERO)
            {
                // This is the beam-only case, reached when the full split does not apply and
                // BetaBar is within the beam set-back plus the tolerance. Only the beam-edge
                // forces are set, and the column ones stay zero.
                Hb = this.m_designCode.BeamConnectorEdgeForceHb(m_loads.BraceAxial(braceIndex), m_braces[braceIndex].CosAngle);
                Vb = this.m_designCode.BeamConnectorEdgeForceVb(m_loads.BraceAxial(braceIndex), m_braces[braceIndex].SinAngle);
                // The beam-edge moment comes from the vertical force acting at the connector's
                // vertical eccentricity.
                Mb = this.m_designCode.BeamConnectorEdgeForceMb(Vb, m_braces[braceIndex].ConnectorToBeam.VerticalEccentricity);
            }
            else if (m_braces[braceIndex].ConnectorToColumn != null && m_braces[braceIndex].AlphaBar < m_braces[braceIndex].GussetSetBackColumn + MathEx.ZERO)
            {
                // This is the column-only case, reached when neither case above applies and
                // AlphaBar is within the column set-back. Mc here is taken from Hc at the column
                // connector's vertical eccentricity.
                Hc = this.m_designCode.ColumnConnectorEdgeForceHc(m_loads.BraceAxial(braceIndex), m_braces[braceIndex].CosAngle);
                Vc = this.m_designCode.ColumnConnectorEdgeForceVc(m_loads.BraceAxial(braceIndex), m_braces[braceIndex].SinAngle);
                Mc = this.m_designCode.ColumnConnectorEdgeForceMc(Hc, m_braces[braceIndex].ConnectorToColumn.VerticalEccentricity);
            }
        }
        
        protected override double GetBraceAxialHorizontalComponent(ConnectorPosition ConnectorIndex)
        {
            // Maps the connector position to its brace through the base class, then splits that
            // brace's axial force with the cosine of its angle; the vertical part below uses the
            // sine.
            return this.m_designCode.AxialHorizontalComponent(m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)), m_braces[GetBraceIndex(ConnectorIndex)].CosAngle);
        }

        protected override double GetBraceAxialVerticalComponent(ConnectorPosition ConnectorIndex)
        {
            return this.m_designCode.AxialVerticalComponent(m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)),  m_braces[GetBraceIndex(ConnectorIndex)].SinAngle);
        }

        protected override double GetBeamToColumnTotalHorizontalForce(double beamHorizontalForce, double topGussetHorizontalForce, double bottomGussetHorizontalForce)
        {
            // The beam's own force and the top and bottom gusset shares go straight to the design
            // code, so the rule for combining them lives there.
            return this.m_designCode.BeamToColumnTotalHorizontalForce(beamHorizontalForce, topGussetHorizontalForce, bottomGussetHorizontalForce);
        }

        protected override double GetBeamToColumnTotalVerticalForce(double beamVerticalForce, double topGussetVerticalForce, double bottomGussetVerticalForce)
        {
            return this.m_designCode.BeamToColumnTotalVerticalForce(beamVerticalForce, topGussetVerticalForce, bottomGussetVerticalForce);
        }

        protected override double GetBeamToColumnMoment(double beamMoment, double topGussetMoment, double bottomGussetMoment)
        {
            return this.m_designCode.BeamToColumnMoment(beamMoment, topGussetMoment, bottomGussetMoment);
        }

		#endregion

		#region Constructor, properties, and methods

        public GussetLoadsNZS(IGussetDesignLoadsNZS loads, ConnectionDesigner designer, DesignCodeNZS designCode, EnumDictionary<BracePosition, TBraceDXF> braces, RGussetInfo gussetInfo)
            : base(loads, designer, braces, gussetInfo)
        {
		    // The overrides read these NZS-typed fields; the base gets the same objects.
		    m_loads = loads;
		    m_braces = braces;
		    m_designCode = designCode;
		    m_gussetInfo = gussetInfo;
		}

		#endregion
	}
}
