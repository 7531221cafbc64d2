using ConnectionDesignFramework.Framework;
using XYZ = MathExtensions.XYZ;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using System;
using _Units = Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// OBJ for the manage of Connectors
    /// </summary>
    public abstract class TConnectorDXF : TConnector
    {
        /// <summary>
        /// Location codes of a connector pair at a column splice: the top and bottom plates take the
        /// Top and Bottom location descriptors, as FlangePlateCSJoint describes its plates.
        /// </summary>
        public static class ConnectorLocation
        {
            public const int TopConnector = LanguageStrings.LocationDescriptors.Top;
            public const int BottomConnector = LanguageStrings.LocationDescriptors.Bottom;
        }

        /// <summary>
        /// Property for set a new custom DXF manager
        /// </summary>
        public ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable
        {
            // May stay null. Every emit in this class checks for null first, so drawing still
            // works and simply writes no variables.
            get { return m_onDXFVariable; }
            set { m_onDXFVariable = value; }
        }
        /// <summary>
        /// DXF manager variable
        /// </summary>
        private TOnDxfVariable m_onDXFVariable;

        /// <summary>
        /// System for the management of drawing
        /// </summary>
        private TConnectorTemplateDXFOld m_connectorTemplateDxfOld = null;

        /// <summary>
        /// Dxf file the drawing template was built for
        /// </summary>
        private IDxf m_templateDxf = null;

        /// <summary>
        /// Flag for included the support view or not
        /// </summary>
        private bool m_includeSupportSide;

        /// <summary>
        /// Flag for included the beam view or not
        /// </summary>
        private bool m_includeBeamSide;

        /// <summary>
        /// Abstract method for drawing the plate on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfTopPlate(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the beam side on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfTopBeamSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the support side on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfTopSupportSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for showing the main dimension on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfTopDimension(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the plate on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfLateralPlate(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the beam side on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfLateralBeamSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the support side on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfLateralSupportSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for showing the main dimension ion the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfLateralDimension(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the plate on the lateral front
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfFrontPlate(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the beam side on the front view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfFrontBeamSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for drawing the support side on the front view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfFrontSupportSide(IDxf Dxf);

        /// <summary>
        /// Abstract method for showing the main dimension ion the front view
        /// </summary>
        /// <param name="Dxf"></param>
        protected abstract void DrawDxfFrontDimension(IDxf Dxf);

        /// <summary>
        /// Abstract method for getting the eccentricity
        /// </summary>
        /// <returns>return the veritcal eccentricity</returns>
        protected abstract double GeConnectorVerticalEccentricity();

        /// <summary>
        /// Event for drawing the plate on the front view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawFrontConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfFrontPlate(Dxf);
        }

        /// <summary>
        /// Event for drawing the support and beam sides on the front view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawFrontCustomViewExecute(IDxf Dxf)
        {
            DrawDxfFrontSupportSide(Dxf);
            DrawDxfFrontBeamSide(Dxf);
        }

        /// <summary>
        /// Event for drawing the front dimesion
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawFrontDimensionExecute(IDxf Dxf)
        {
            DrawDxfFrontDimension(Dxf);
        }

        /// <summary>
        /// Event for drawing the plate on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawTopConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfTopPlate(Dxf);
        }

        /// <summary>
        /// Event for drawing the support and beam sides on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawTopCustomViewExecute(IDxf Dxf)
        {
            // Beam side is drawn before support side; both are skipped independently according to
            // the flags set in DrawDxfTopView.
            if (m_includeBeamSide)
            {
                DrawDxfTopBeamSide(Dxf);
            }
            if (m_includeSupportSide)
            {
                DrawDxfTopSupportSide(Dxf);
            }
        }

        /// <summary>
        /// Event for drawing the dimension on the top view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawTopDimensionExecute(IDxf Dxf)
        {
            DrawDxfTopDimension(Dxf);
        }

        /// <summary>
        /// Event for drawing the plate on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawLateralConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfLateralPlate(Dxf);
        }

        /// <summary>
        /// Event for drawing the support and beam sides on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawLateralCustomViewExecute(IDxf Dxf)
        {
            DrawDxfLateralBeamSide(Dxf);
            DrawDxfLateralSupportSide(Dxf);
        }

        /// <summary>
        /// Event for drawing the dimension on the lateral view
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawLateralDimensionExecute(IDxf Dxf)
        {
            DrawDxfLateralDimension(Dxf);
        }

        /// <summary>
        /// Event for drawing the detailig plate
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawDetailingConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfDetailingConnector(Dxf);
        }

        /// <summary>
        /// Event for drawing the detaling support and beam sides
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawDetailingCustomViewExecute(IDxf Dxf)
        {
            DrawDxfDetailingCustom(Dxf);
        }

        /// <summary>
        /// Event for drawing the detaling dimesion
        /// </summary>
        /// <param name="Dxf"></param>
        private void POnDrawDetailingDimensionExecute(IDxf Dxf)
        {
            DrawDxfDetailingDimension(Dxf);
        }

        /// <summary>
        /// Event for returning the connector vertical eccentricity
        /// </summary>
        /// <returns></returns>
        private double POnGetMoveConnectionValuesExecute()
        {
            // The template reads this to move the connection; it is the same eccentricity
            // DrawDxfMainView translates by.
            return GeConnectorVerticalEccentricity();
        }

        /// <summary>
        /// Event for returning the eccentricity for the own front view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        private void POnGetDxfEccentricityFrontViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityFrontView(out X, out Y);
        }

        /// <summary>
        /// Event for returning the eccentricity for the own lateral view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        private void POnGetDxfEccentricityLateralViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityLateralView(out X, out Y);
        }

        /// <summary>
        /// Event for returning the eccentricity for the own top view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        private void POnGetDxfEccentricityTopViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityTopView(out X, out Y);
        }

        /// <summary>
        /// Event for returning the maximum width for the left side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        private double POnGetLeftSideViewWidthExecute()
        {
            return GetLeftSideViewWidth();
        }

        /// <summary>
        /// Event for returning the maximum width for the right side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        private double POnGetRightSideViewWidthExecute()
        {
            return GetRightSideViewWidth();
        }

        /// <summary>
        /// Event for returning the maximum heigh for the bottom side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        private double POnGetBottomSideViewHeightExecute()
        {
            return GetBottomSideViewHeight();
        }

        /// <summary>
        /// Event for returning the maximum heigh for the top side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        private double POnGetTopSideViewHeightExecute()
        {
            return GetTopSideViewHeight();
        }

        /// <summary>
        /// Event for returnong the connector name
        /// </summary>
        /// <returns></returns>
        private string POnGetConnectorNameTitleExecute()
        {
            return GetConnectorNameTitle();
        }

        /// <summary>
        /// Event for returnong the connector bottom name
        /// </summary>
        /// <returns></returns>
        private string POnGetBottomConnectorTitleExecute()
        {
            return GetBottomConnectorTitle();
        }

        /// <summary>
        /// Event for returnong the connector lateral name
        /// </summary>
        /// <returns></returns>
        private string POnGetLateralConnectorTitleExecute()
        {
            return GetLateralConnectorTitle();
        }

        /// <summary>
        /// Event for returnong the connector top name
        /// </summary>
        /// <returns></returns>
        private string POnGetTopConnectorTitleExecute()
        {
            return GetTopConnectorTitle();
        }

        /// <summary>
        /// Event for returnong the connector front name
        /// </summary>
        /// <returns></returns>
        private string POnGetFrontConnectorTitleExecute()
        {
            return GetFrontConnectorTitle();
        }

        /// <summary>
        /// Draw the limites in the DXF file
        /// </summary>
        protected virtual void DrawLimits()
        {
            // Needs UpdateDxf to have run; until then m_connectorTemplateDxfOld is null.
            m_connectorTemplateDxfOld.DrawLimits();
        }

        /// <summary>
        /// Draw the detailing DXF Plate
        /// </summary>
        /// <param name="Dxf"></param>
        protected virtual void DrawDxfDetailingConnector(IDxf Dxf)
        {
        }

        /// <summary>
        /// Draw the detailing DXF support and beam sides
        /// </summary>
        /// <param name="Dxf"></param>
        protected virtual void DrawDxfDetailingCustom(IDxf Dxf)
        {
        }

        /// <summary>
        /// Draw the detailing DXF main dimension.
        /// </summary>
        /// <param name="Dxf"></param>
        protected virtual void DrawDxfDetailingDimension(IDxf Dxf)
        {
        }

        /// <summary>
        /// Get the eccentricity for the top view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected virtual void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // Redirects to the template's default; needs UpdateDxf to have run first. The same
            // holds for the other virtual getters below that read the template.
            m_connectorTemplateDxfOld.GetDxfEccentricityTopViewRedirect(out X,out Y);
        }

        /// <summary>
        /// Get the eccentricity for the lateral view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected virtual void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            m_connectorTemplateDxfOld.GetDxfEccentricityLateralViewRedirect(out X, out Y);
        }

        /// <summary>
        /// Get the eccentricity for the front view
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected virtual void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            m_connectorTemplateDxfOld.GetDxfEccentricityFrontViewRedirect(out X, out Y);
        }

        /// <summary>
        /// Get the maximum width for the left side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        protected virtual double GetLeftSideViewWidth()
        {
            return m_connectorTemplateDxfOld.GetLeftSideViewWidthRedirect();
        }

        /// <summary>
        /// Get the maximum width for the right side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        protected virtual double GetRightSideViewWidth()
        {
            return m_connectorTemplateDxfOld.GetRightSideViewWidthRedirect();
        }

        /// <summary>
        /// Get the maximum heigh for the top side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        protected virtual double GetTopSideViewHeight()
        {
            return m_connectorTemplateDxfOld.GetTopSideViewHeightRedirect();
        }

        /// <summary>
        /// Get the maximum heigh for the bottom side, considering the slanted beam
        /// </summary>
        /// <returns></returns>
        protected virtual double GetBottomSideViewHeight()
        {
            return m_connectorTemplateDxfOld.GetBottomSideViewHeightRedirect();
        }

        /// <summary>
        /// Set the properties for geometry
        /// </summary>
        /// <param name="Dxf"></param>
        protected void SetGeometroProperties(IDxf Dxf)
        {
            Dxf.ConnectorGeometry();
        }

        /// <summary>
        /// Get the horizontal size for the dimension: Beam Length
        /// </summary>
        /// <returns>Beam Length</returns>
        protected double GetHorizontalSizeForDims()
        {
            //the dimensions uses the beam length
            double Dim = GetBeamLength();
            //If it isn't enough, then uses other predefined value
            if (Dim < MathEx.ZERO) Dim = 10.0 * GlobalUnitSystem.Length.In;

            return Dim;
        }

        /// <summary>
        /// Get the vertical size for the dimension: For I shape is: Max(Depth, Flange Top, Flange Bottom)|For Custom is Max(Depth, Flange Width|Box Width)
        /// </summary>
        /// <returns>Max(Depth, Flange Width)|Max(Depth, Box Width)|Max(Depth, Flange Top, Flange Bottom)</returns>
        protected double GetVerticalSizeForDims()
        {
            double Dim;

            if (BeamPlate.Section != null)
            {
                // The I-section branch is taken when either the support or the beam is an
                // I-section, but it always reads the beam's depth and flange widths. For example,
                // D = 18 with both flanges 7.5 gives 18.
                if (IsISectionSupport || IsISectionBeam)
                {
                    Dim = MathEx.Max(BeamSectionD, BeamSectionBfTop, BeamSectionBfBot);
                }
                else
                {
                    Dim = Math.Max(BeamSectionD, BeamSectionBf);
                }
            }
            else
            {
                // With no beam section the size is half the horizontal size. For a zero-length
                // beam with an inch of 1, that is 10 / 2 = 5.
                Dim = GetHorizontalSizeForDims() / 2.0;
            }

            return Dim;
        }

        /// <summary>
        /// Get if there are any slanted beam
        /// </summary>
        /// <returns>Bool</returns>
        protected bool ExistSlantedBeam()
        {
            // Either a slope or a skew beyond the MathEx.ZERO tolerance counts as slanted. The
            // sign of the angle is ignored.
            return Math.Abs(SlopeAngle) > MathEx.ZERO || Math.Abs(SkewAngle) > MathEx.ZERO;
        }

        /// <summary>
        /// Get if the beam side plate is bolted
        /// </summary>
        /// <returns>Bool</returns>
        protected bool IsBeamPlateBolted()
        {
            return BeamPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Returnong the connector name
        /// </summary>
        /// <returns>the name of the connector</returns>
        protected virtual string GetConnectorNameTitle()
        {
            // Title getters fall back to the template's defaults; a subclass overrides them to
            // supply its own text. They need UpdateDxf to have run first.
            return m_connectorTemplateDxfOld.GetConnectorNameTitleRedirect();
        }

        /// <summary>
        /// Returnong the connector top name
        /// </summary>
        /// <returns></returns>
        protected virtual string GetTopConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetTopConnectorTitleRedirect();
        }

        /// <summary>
        /// Returnong the connector lateral name
        /// </summary>
        /// <returns></returns>
        protected virtual string GetLateralConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetLateralConnectorTitleRedirect();
        }

        /// <summary>
        /// Returnong the connector front name
        /// </summary>
        /// <returns></returns>
        protected virtual string GetFrontConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetFrontConnectorTitleRedirect();
        }

        /// <summary>
        /// Returnong the connector bottom name
        /// </summary>
        /// <returns></returns>
        protected virtual string GetBottomConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetBottomConnectorTitleRedirect();
        }

        /// <summary>
        /// Get the localized string for bolted
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetBoltLabel()
        {
            return LanguageDXF.Bolts;
        }

        /// <summary>
        /// Get the localized string for hole type
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetBoltHoleTypeLabel()
        {
            return LanguageDXF.HoleType;
        }

        /// <summary>
        /// Get the localized string for hole type connector
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetConnectorBoltHoleTypeLabel()
        {
            return LanguageDXF.ConnectorHoleType;
        }

        /// <summary>
        /// Get the localized string for hole type beam
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetBeamBoltHoleTypeLabel()
        {
            return LanguageDXF.BeamHoleType;
        }

        /// <summary>
        /// Get the localized string for hole type support
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetSupportBoltHoleTypeLabel()
        {
            return LanguageDXF.SupportHoleType;
        }

        /// <summary>
        /// Get the localized string for holes direction
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetBoltDirectionSlotLabel()
        {
            return LanguageDXF.DirectionSlot;
        }

        /// <summary>
        /// Get the localized string for weld setback
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetWeldSetbackLabel()
        {
            return LanguageDXF.WeldSetbackLabel;
        }

        /// <summary>
        /// Get the localized string for weld length
        /// </summary>
        /// <returns>the localized string</returns>
        protected string GetWeldLengthLabel()
        {
            return LanguageDXF.WeldLengthLabel;
        }

        /// <summary>
        /// Handling properties,colors, etc event for Bolted Information.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="BoltsCount">the number of bolts</param>
        protected virtual void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
        {
        }

        /// <summary>
        /// Handling properties,colors, etc event for Bolted Information.(Type Support or Connector)
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="BoltsCount">the number of bolts</param>
        protected virtual void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            // Support and connector bolt values use variable IDs 30 to 34; the beam variant uses 6
            // to 10. A handler matching on these IDs must be kept in step with both methods.
            if (m_onDXFVariable == null) return;

            //Bolts Count
            m_onDXFVariable(Location, 30, BoltsCount.ToString() + GetBoltLabel(), string.Empty);

            //holes types
            //for the support and connector
            m_onDXFVariable(Location, 33, GetConnectorBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 34, GetBoltDirectionSlotLabel(), string.Empty);

            //for the beam type because the leader have many problems of the direction.
            //the direction is used in a separate line for this reason
            m_onDXFVariable(Location, 31, GetSupportBoltHoleTypeLabel(), string.Empty);
            // The direction label is sent twice, once after the connector hole type (34) and once
            // after the support hole type (32), so each hole-type line gets its own direction
            // line.
            m_onDXFVariable(Location, 32, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Handling properties,colors, etc event for Bolted Information.(Type Beam)
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="BoltsCount">the number of bolts</param>
        protected virtual void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            // Beam bolt values use IDs 6 to 10. The bolt-count text is the count followed directly
            // by the localized label, with no separator added here; for 4 bolts it is "4" plus
            // LanguageDXF.Bolts.
            if (m_onDXFVariable == null) return;

            //Bolts Count
            m_onDXFVariable(Location, 6, BoltsCount.ToString() + GetBoltLabel(), string.Empty);

            //holes types
            //for the support and connector
            m_onDXFVariable(Location, 9, GetConnectorBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 10, GetBoltDirectionSlotLabel(), string.Empty);

            //for the beam type because the leader have many problems of the direction.
            //the direction is used in a separate line for this reason
            m_onDXFVariable(Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
            // The direction label is sent twice, after the connector hole type (10) and after the
            // beam hole type (8).
            m_onDXFVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Execute the handling properties,colors, ect event for a DXF file
        /// </summary>
        /// <param name="Location">DXF file location</param>
        /// <param name="VarName">DXF file var definition type</param>
        /// <param name="PreText">Prefix for value</param>
        /// <param name="PostText">Postfix for value</param>
        protected void DoDxfVariable(int Location, int VarName, string PreText, string PostText)
        {
            // Drawing helpers receive this method wrapped in a delegate rather than
            // m_onDXFVariable itself. The field is read at call time, so a handler assigned
            // through OnDxfVariable after a helper was built is still used, and a missing handler
            // makes every emit a no-op.
            if (m_onDXFVariable == null) return;

            m_onDXFVariable(Location, VarName, PreText, PostText);
        }

        /// <summary>
        /// Set the DXF properties for Dimensions
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        protected void SetDimesionsProperties(IDxf Dxf)
        {
            Dxf.ConnectorDimension();
        }

        /// <summary>
        /// Update the dxf connection drawing components
        /// </summary>
        /// <param name="Dxf">Dxf File</param>
        protected void UpdateDxf(IDxf Dxf)
        {
            // The template is built on the first call and rebuilt when a different Dxf is
            // passed; a later call with the same Dxf returns here. Every member that reads
            // m_connectorTemplateDxfOld needs this method to have run first; before that the field
            // is null.
            if (m_connectorTemplateDxfOld != null && ReferenceEquals(m_templateDxf, Dxf)) return;
            m_templateDxf = Dxf;

            // The template draws nothing itself. Each delegate wired below forwards to a private
            // handler, which calls the abstract or virtual member that a subclass overrides. This
            // is how a subclass's drawing, sizes and titles reach the shared view layout.
            m_connectorTemplateDxfOld = new TConnectorTemplateDXFOld(Dxf);
            m_connectorTemplateDxfOld.OnDrawFrontConnectorViewExecute = new TConnectorDrawView(POnDrawFrontConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawFrontCustomViewExecute = new TConnectorDrawView(POnDrawFrontCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawFrontDimensionExecute = new TConnectorDrawView(POnDrawFrontDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawTopConnectorViewExecute = new TConnectorDrawView(POnDrawTopConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawTopCustomViewExecute = new TConnectorDrawView(POnDrawTopCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawTopDimensionExecute = new TConnectorDrawView(POnDrawTopDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawLateralConnectorViewExecute = new TConnectorDrawView(POnDrawLateralConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawLateralCustomViewExecute = new TConnectorDrawView(POnDrawLateralCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawLateralDimensionExecute = new TConnectorDrawView(POnDrawLateralDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingConnectorViewExecute = new TConnectorDrawView(POnDrawDetailingConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingCustomViewExecute = new TConnectorDrawView(POnDrawDetailingCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingDimensionExecute = new TConnectorDrawView(POnDrawDetailingDimensionExecute);
            m_connectorTemplateDxfOld.OnGetMoveConnectionValuesExecute = new TMoveConnectorValues(POnGetMoveConnectionValuesExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityTopViewExecute = new TEccentricityView(POnGetDxfEccentricityTopViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityLateralViewExecute = new TEccentricityView(POnGetDxfEccentricityLateralViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityFrontViewExecute = new TEccentricityView(POnGetDxfEccentricityFrontViewExecute);
            m_connectorTemplateDxfOld.OnGetLeftSideViewWidthExecute = new TViewDimensions(POnGetLeftSideViewWidthExecute);
            m_connectorTemplateDxfOld.OnGetRightSideViewWidthExecute = new TViewDimensions(POnGetRightSideViewWidthExecute);
            m_connectorTemplateDxfOld.OnGetTopSideViewHeightExecute = new TViewDimensions(POnGetTopSideViewHeightExecute);
            m_connectorTemplateDxfOld.OnGetBottomSideViewHeightExecute = new TViewDimensions(POnGetBottomSideViewHeightExecute);
            m_connectorTemplateDxfOld.OnGetConnectorNameTitleExecute = new TTitlesText(POnGetConnectorNameTitleExecute);
            m_connectorTemplateDxfOld.OnGetBottomConnectorTitleExecute = new TTitlesText(POnGetBottomConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetLateralConnectorTitleExecute = new TTitlesText(POnGetLateralConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetTopConnectorTitleExecute = new TTitlesText(POnGetTopConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetFrontConnectorTitleExecute = new TTitlesText(POnGetFrontConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityTopViewExecute = new TEccentricityView(POnGetDxfEccentricityTopViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityLateralViewExecute = new TEccentricityView(POnGetDxfEccentricityLateralViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityFrontViewExecute = new TEccentricityView(POnGetDxfEccentricityFrontViewExecute);

            // Both sides are on by default when the template is first built. DrawDxfTopView
            // overwrites both flags before every top-view draw, so these defaults only matter to
            // callers that reach the top view through DrawDxf.
            m_includeSupportSide = true;
            m_includeBeamSide = true;
        }

        /// <summary>
        /// Basic constructor for a complete connection 
        /// </summary>
        /// <param name="BeamPlate">the beam plate</param>
        /// <param name="SupportPlate">the support plate</param>
        public TConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// Initialice the drawing
        /// </summary>
        /// <param name="Dxf">Dxf File</param>
        public virtual void InitialiceDxf(IDxf Dxf)
        {
        }

        /// <summary>
        /// Finalice the drawing in DXF
        /// </summary>
        public virtual void FinaliceDxf()
        {
        }

        /// <summary>
        /// Draw the own Top View
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        /// <param name="IncludeSupportSide">flag for including the support side in the drawing</param>
        /// <param name="IncludeBeamSide">flag for including the beam side in the drawing</param>
        public virtual void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            UpdateDxf(Dxf);

            // The flags must be set before DrawTopView runs, because POnDrawTopCustomViewExecute
            // reads them inside that call. Setting them afterwards would draw with the previous
            // call's choice.
            m_includeSupportSide = IncludeSupportSide;
            m_includeBeamSide = IncludeBeamSide;

            m_connectorTemplateDxfOld.DrawTopView();
        }

        /// <summary>
        /// Draw the own Lateral View
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public virtual void DrawDxfLateralView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            m_connectorTemplateDxfOld.DrawLateralView();
        }

        /// <summary>
        /// Draw the own Front View
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public virtual void DrawDxfFrontView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            m_connectorTemplateDxfOld.DrawFrontView();
        }

        /// <summary>
        /// Draw the Main View in Lateral View
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public virtual void DrawDxfMainView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            // Only the matrix push is protected by try/finally. If a subclass drawing throws, the
            // translation below is still removed before the exception leaves.
            Dxf.PushMatrix();
            try
            {
                // The whole lateral drawing is shifted vertically by the subclass's connector
                // eccentricity. Plate, beam side and support side therefore move together and keep
                // their relative positions.
                Dxf.Translate(0.0, GeConnectorVerticalEccentricity());

                Dxf.PushAttrib();
                SetGeometroProperties(Dxf);
                // The inner push scopes the thick line width to the plate only. It is popped
                // before the beam and support sides so they draw with the geometry properties
                // alone. The outer pop then drops those geometry properties too.
                Dxf.PushAttrib();
                Dxf.LineWidth(LineWidth.Heavy);
                DrawDxfLateralPlate(Dxf);
                Dxf.PopAttrib();
                DrawDxfLateralBeamSide(Dxf);
                DrawDxfLateralSupportSide(Dxf);
                Dxf.PopAttrib();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draw the detaling DXF file
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        /// <param name="IncludeTitle">flag indicates if including the title in the dxf file</param>
        public virtual void DrawDxfDetailing(IDxf Dxf, bool IncludeTitle)
        {
            // Only ensures the template exists; a subclass override adds the detailing drawing.
            UpdateDxf(Dxf);
        }

        /// <summary>
        /// Draw the own Lateral View but without sections
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public virtual void DrawDxfLateralViewWithoutSection(IDxf Dxf)
        {
            UpdateDxf(Dxf);
        }


        /// <summary>
        /// Draw the complete DXF file
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public virtual void DrawDxf(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            // Draws all views through the template, using the flags last set by DrawDxfTopView or
            // the defaults from the first UpdateDxf.
            m_connectorTemplateDxfOld.DrawDxf();
        }

        /// <summary>
        /// Method for checking if support plate is bolted
        /// </summary>
        /// <returns></returns>
        public bool IsSupportPlateBolted()
        {
            return SupportPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Get the end point for the leader in the bolted plate beam (assigned to DXF location 27)
        /// </summary>
        /// <returns></returns>
        private XYZ.xyz GetBoltedInfoForBeamWebFrontalLeaderEndPoint()
        {
            // When SupportPositionType matches none of the cases, the end point stays at the
            // origin.
            XYZ.xyz EndPoint = XYZ.xyz.ZERO;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    // x is half the support width plus one inch, less half the plate thickness. y
                    // is 40% of the support length. For example, width 12, inch 1, tp 0.5 and
                    // length 20 give (6.75, 8).
                    EndPoint = new XYZ.xyz((GetSupportWidth() / 2.0) + GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0, GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    EndPoint = new XYZ.xyz((GetSupportDepth() / 2.0) + GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0, GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToGirder:
                    EndPoint = new XYZ.xyz(GetSupportLength() * 0.2, -((GetSupportDepth() / 2.0) + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    // For a splice the point sits three inches past half the beam flange width,
                    // less half the plate thickness, and one inch below half the beam depth.
                    EndPoint = new XYZ.xyz((BeamSectionBf / 2.0) + 3 * GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0, -((BeamSectionD / 2.0) + GlobalUnitSystem.Length.In));
                    break;
            }
            return EndPoint;
        }

        /// <summary>
        /// Get the end point for the leader in the bolted plate support (assigned to DXF 28)
        /// </summary>
        /// <returns></returns>
        private XYZ.xyz GetBoltedInfoForGeneralSupportTopLeaderEndPoint()
        {
            // BeamSplice has no case here, so for a splice the end point stays at the origin.
            XYZ.xyz EndPoint = XYZ.xyz.ZERO;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    EndPoint = new XYZ.xyz(-(GetSupportDepth() * 0.5), -((GetSupportWidth() / 2.0) + (5 * GlobalUnitSystem.Length.In) - BeamPlate.tp / 2.0));

                    break;
                case JointType.BeamToColumnWeb:
                    EndPoint = new XYZ.xyz(-((GetSupportWidth() * 0.5) + SupportPlate.tp / 2.0 + GlobalUnitSystem.Length.In), GetSupportWidth() / 2.0);

                    break;
                case JointType.BeamToGirder:
                    EndPoint = new XYZ.xyz(-((GetSupportWidth() * 0.5) + SupportPlate.tp / 2.0 + GlobalUnitSystem.Length.In), GetSupportLength() * 0.3);

                    break;
            }
            return EndPoint;
        }

        /// <summary>
        /// Get the end point for the leader in the bolted plate support (assigned to DXF 29)
        /// </summary>
        /// <returns></returns>
        private XYZ.xyz GetBoltedInfoForGeneralSupportFrontaltLeaderEndPoint(TGenericPlate Bolted, double StartX)
        {
            // Same layout as the beam-web frontal point but mirrored to negative x, without the
            // plate-thickness term. Cases not listed leave it at the origin before the StartX
            // shift.
            XYZ.xyz EndPoint = XYZ.xyz.ZERO;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    EndPoint = new XYZ.xyz(-((GetSupportWidth() / 2.0) + GlobalUnitSystem.Length.In), GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    EndPoint = new XYZ.xyz(-((GetSupportDepth() / 2.0) + GlobalUnitSystem.Length.In), GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToGirder:
                    EndPoint = new XYZ.xyz(-(GetSupportLength() * 0.2), -((GetSupportDepth() / 2.0) + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    EndPoint = new XYZ.xyz(-((BeamSectionBf / 2.0) + 3 * GlobalUnitSystem.Length.In), -((BeamSectionD / 2.0) + GlobalUnitSystem.Length.In));
                    break;
            }
            // The caller translates the drawing by StartX before using this point, so StartX is
            // subtracted here to express the end point in that shifted frame.
            EndPoint = new XYZ.xyz(EndPoint.x - StartX, EndPoint.y);
            //Prevent overlap and offset longer beam plates
            if (Math.Abs(EndPoint.x) < Bolted.b)
            {
                // When the leader end would fall within the plate width b, it is moved to the
                // negative side, one inch past b. For example, with b = 8, an inch of 1 and x =
                // -5, |-5| < 8, so x becomes -9. A positive x inside that band is also flipped to
                // the negative side; y is left unchanged.
                EndPoint = new XYZ.xyz(-((Bolted.b) + GlobalUnitSystem.Length.In), EndPoint.y);
            }
            return EndPoint;
        }

        /// <summary>
        /// Draw the Welded drwaing for the General support
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Welded"></param>
        /// <param name="Symbol"></param>
        /// <param name="View"></param>
        /// <param name="RightSide"></param>
        private void DrawWeldedForGeneralSupport(IDxf Dxf, TGenericPlate Welded, int Symbol, ViewType View, bool RightSide)
        {
            // Only welded plates are drawn; any other plate type returns before attributes are
            // pushed.
            if (Welded.PlateType != ConnectionTypes.Welded) return;

            TDxfWeldedForSupport TDxf = new TDxfWeldedForSupport(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);

            // The top view and any other view draw nothing here, but the attribute push and pop
            // still run as a pair.
            switch (View)
            {
                case ViewType.Lateral:
                    TDxf.DrawLateralView();
                    break;
                case ViewType.Front:
                    TDxf.DrawFrontView(RightSide);
                    break;
                default:
                    break;
            }

            Dxf.PopAttrib();
        }

        /// <summary>
        /// Set the DXF properties for the welded plate
        /// </summary>
        /// <param name="Dxf">dxf file</param>
        public void SetWeldedProperties(IDxf Dxf)
        {
            // The group layer is set before the layer, so weld entities land on the welds layer
            // inside the geometry group, in the weld-dimension colour.
            Dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            Dxf.Layer(LanguageDXF.DxfLayerWelds);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Line segments for bolted plate
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="RowBoltCount"></param>
        /// <param name="Spacing"></param>
        /// <param name="Diameter"></param>
        /// <param name="BoltLength"></param>
        public void dxfRectangularBoltsBasic(IDxf Dxf, int RowBoltCount, double Spacing, double Diameter, double BoltLength)
        {
            TDxfBolted TDxf = new TDxfBolted(Dxf);
            TDxf.dxfRectangularBolts(RowBoltCount, Spacing, Diameter, BoltLength);
        }

        /// <summary>
        /// Cicular bolts for bolted plate
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="RowBoltCount"></param>
        /// <param name="ColumnBoltCount"></param>
        /// <param name="RowSpacing"></param>
        /// <param name="ColumnSpacing"></param>
        /// <param name="Diameter"></param>
        public void dxfCircularBoltsBasic(IDxf Dxf, int RowBoltCount, int ColumnBoltCount, double RowSpacing, double ColumnSpacing, double Diameter)
        {
            TDxfBolted TDxf = new TDxfBolted(Dxf);
            TDxf.dxfCircularBolts(RowBoltCount, ColumnBoltCount, RowSpacing, ColumnSpacing, Diameter);
        }

        /// <summary>
        /// Draw the info of the beam web bolts
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolts"></param>
        /// <param name="View"></param>
        public void dxfBoltsForBeamWeb(IDxf Dxf, TGenericPlate Bolts, ViewType View)
        {
            // This draws whatever the plate type; the flange and support variants return early for
            // non-bolted plates.
            TDxfBoltedForBeamWeb TDxf = new TDxfBoltedForBeamWeb(Dxf, Bolts, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    TDxf.DrawTopView();
                    break;
                case ViewType.Lateral:
                    TDxf.DrawLateralView();
                    break;
                case ViewType.Front:
                    TDxf.DrawFrontView();
                    break;
            }
        }

        /// <summary>
        /// Draw the info of the beam flange bolts
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolts"></param>
        /// <param name="View"></param>
        /// <param name="Invert"></param>
        public void dxfBoltsForBeamFlange(IDxf Dxf, TGenericPlate Bolts, ViewType View, bool Invert)
        {
            // Non-bolted plates draw nothing. Invert is passed straight to the flange drawer.
            if(Bolts.PlateType != ConnectionTypes.Bolted) return;

            TDxfBoltedForBeamFlange TDxf = new TDxfBoltedForBeamFlange(Dxf, Bolts, Invert, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    TDxf.DrawTopView();
                    break;
                case ViewType.Lateral:
                    TDxf.DrawLateralView();
                    break;
                case ViewType.Front:
                    TDxf.DrawFrontView();
                    break;
            }
        }

        /// <summary>
        /// Draw the info of the support bolts
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolts"></param>
        /// <param name="View"></param>
        public void dxfBoltsForGeneralSupport(IDxf Dxf, TGenericPlate Bolts, ViewType View)
        {
            // Non-bolted plates draw nothing; a view type not listed below also draws nothing.
            if (Bolts.PlateType != ConnectionTypes.Bolted) return;

            TDxfBoltedForGeneralSupport TDxf = new TDxfBoltedForGeneralSupport(Dxf, Bolts, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    TDxf.DrawTopView();
                    break;
                case ViewType.Lateral:
                    TDxf.DrawLateralView();
                    break;
                case ViewType.Front:
                    TDxf.DrawFrontView();
                    break;
            }
        }

        /// <summary>
        /// Basic Informacion for bolts (Number of bolts, holes types, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="StartPoint"></param>
        /// <param name="DistanceX"></param>
        /// <param name="DistanceY"></param>
        /// <param name="BoltsCount"></param>
        public void dxfBoltedInfo(IDxf Dxf, XYZ.xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo TDxf = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBolts);

            // 23 is the location passed to Draw for general bolt info. With the default empty
            // PonDxfVariablesForInfoBolts, no labelled values are emitted unless a subclass
            // overrides it.
            TDxf.Draw(23, StartPoint, DistanceX, DistanceY, BoltsCount);
        }

        /// <summary>
        /// Basic Informacion for beam bolts (Number of bolts, holes types, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="StartPoint"></param>
        /// <param name="DistanceX"></param>
        /// <param name="DistanceY"></param>
        /// <param name="BoltsCount"></param>
        public void dxfBoltedBeamInfo(IDxf Dxf, XYZ.xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo TDxf = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);

            // 24 is the location for beam bolt info; its labels come from
            // PonDxfVariablesForInfoBoltBeam.
            TDxf.Draw(24, StartPoint, DistanceX, DistanceY, BoltsCount);

        }

        /// <summary>
        /// Basic Informacion for support bolts (Number of bolts, holes types, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="StartPoint"></param>
        /// <param name="DistanceX"></param>
        /// <param name="DistanceY"></param>
        /// <param name="BoltsCount"></param>
        public void dxfBoltedSupportInfo(IDxf Dxf, XYZ.xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo TDxf = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport);

            // 25 is the location for support bolt info; its labels come from
            // PonDxfVariablesForInfoBoltSupport.
            TDxf.Draw(25, StartPoint, DistanceX, DistanceY, BoltsCount);
        }

        /// <summary>
        /// Full information for beam web bolts in Lateral View (Number of bolts, holes types, spacings, edges distances, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolted"></param>
        public void dxfBoltedInfoForBeamWebLateral(IDxf Dxf, TGenericPlate Bolted)
        {
            // Non-bolted plates return before any attribute push, so no pop is needed on that
            // path.
            if (Bolted.PlateType != ConnectionTypes.Bolted) return;
            TDxfBoltedInfoGeneral TDxf = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Lateral);
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);

            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);

            // The leader ends five inches past the plate's far edge less LeH, and five inches
            // below half the beam depth. For example, b = 10, LeH = 1.5, inch 1 and D = 18 give
            // (13.5, -14).
            TDxf.DrawBeamSide(26, new XYZ.xyz(Bolted.b - Bolted.LeH + 5 * GlobalUnitSystem.Length.In, -((BeamSectionD / 2.0) + 5 * GlobalUnitSystem.Length.In)));
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Full information for beam web bolts in Frontal View (Number of bolts, holes types, spacings, edges distances, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolted"></param>
        public void dxfBoltedInfoForBeamWebFrontal(IDxf Dxf, TGenericPlate Bolted)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted) return;
            TDxfBoltedInfoGeneral TDxf = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Front);
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);

            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);

            // 27 is the location for the beam-web frontal leader; its end point depends on
            // SupportPositionType.
            TDxf.DrawBeamSide(27, GetBoltedInfoForBeamWebFrontalLeaderEndPoint());
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Full information for support bolts in Top View (Number of bolts, holes types, spacings, edges distances, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolted"></param>
        public void dxfBoltedInfoForGeneralSupportTop(IDxf Dxf, TGenericPlate Bolted)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted) return;
            TDxfBoltedInfoGeneral TDxf = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Top);
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport);

            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);

            // 28 is the location for the support top leader; for a splice its end point is the
            // origin.
            TDxf.DrawSupportSide(28, GetBoltedInfoForGeneralSupportTopLeaderEndPoint());
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Full information for support bolts in Frontal View (Number of bolts, holes types, spacings, edges distances, etc...)
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Bolted"></param>
        /// <param name="StartX"></param>
        public void dxfBoltedInfoForGeneralSupportFrontal(IDxf Dxf, TGenericPlate Bolted, double StartX)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted) return;
            TDxfBoltedInfoGeneral TDxf = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Front);
            TDxf.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport);

            // PushAll is used rather than PushAttrib because the matrix is translated here as well
            // as the attributes. PopAll restores both, so later drawings are not shifted by
            // StartX.
            Dxf.PushAll();
            Dxf.Translate(StartX, 0);
            SetDimesionsProperties(Dxf);

            // The end point is computed from the same StartX used in the Translate above. The two
            // must stay in step, or the leader lands off by StartX.
            TDxf.DrawSupportSide(29, GetBoltedInfoForGeneralSupportFrontaltLeaderEndPoint(Bolted, StartX));
            Dxf.PopAll();
        }

        /// <summary>
        /// Draw a weld in the beam support using the predefined points
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Welded"></param>
        /// <param name="Points"></param>
        /// <param name="Location"></param>
        /// <param name="VarName"></param>
        public void dxfWeldFilletBasic(IDxf Dxf, TGenericPlate Welded, XYZ.xyz[] Points, int Location, int VarName, int Symbol)
        {
            // Non-welded plates draw nothing. The fillet is drawn with weld properties, which are
            // removed again afterwards.
            if (Welded.PlateType != ConnectionTypes.Welded) return;

            TDxfWeldedBase DxfBase = new TDxfWeldedBase(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            DxfBase.DrawWeldFillet(Points, Location, VarName);
            Dxf.PopAttrib();
        }

        public void dxfWeldFilletBasic(IDxf Dxf, XYZ.xyz[] Points, int Location, int VarName, int Symbol)
        {
            // This overload has no plate-type check and no connector location. It draws the fillet
            // and its leader from the given points alone.
            TDxfWelded TDxf = new TDxfWelded(Dxf, Symbol, new TOnDxfVariable(DoDxfVariable));
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            TDxf.dxfWeldFilletWithLeader(Points, Location, VarName);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the butt welds
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="StartPoint"></param>
        /// <param name="RightSide"></param>
        public void dxfButtWeldBasic(IDxf Dxf, XYZ.xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            // Weld types other than full and partial penetration draw nothing, though the
            // attributes are still pushed and popped. Only the partial-penetration weld is given
            // the variable callback.
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    Dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    Dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, new TOnDxfVariable(DoDxfVariable));
                    break;
                default:
                    break;
            }
            Dxf.PopAttrib();
        }

        public void dxfButtWeldBasic(IDxf Dxf, XYZ.xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            Dxf.cdxfLeader(Points);
            // The butt weld is placed at the last point of the leader. RightSide is true when the
            // first point lies left of the last one. For example, points (0,0) then (3,2) give
            // RightSide true, and (3,2) then (0,0) give false. The array must hold at least one
            // point, or the upper-bound index is -1 and the lookup throws after the leader has
            // already been drawn. The nested call pushes and pops its own attributes, so the stack
            // stays balanced.
            dxfButtWeldBasic(Dxf, Points[Points.GetUpperBound(0)],Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x, Location, VarName, WeldType);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draw the welded plate information in lateral view for beam web
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Welded"></param>
        public void dxfWeldedForBeamWebLateral(IDxf Dxf, TGenericPlate Welded, int Symbol)
        {
            if (Welded.PlateType != ConnectionTypes.Welded) return;

            TDxfWeldedForBeamWeb TDxf = new TDxfWeldedForBeamWeb(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            TDxf.DrawLateralView();
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draw the welded plate information in lateral view for general support
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Welded"></param>
        public void dxfWeldedForGeneralSupportLateral(IDxf Dxf, TGenericPlate Welded, int Symbol)
        {
            DrawWeldedForGeneralSupport(Dxf, Welded, Symbol, ViewType.Lateral, false);
        }

        /// <summary>
        /// Draw the welded plate information in front view for general support
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Welded"></param>
        public void dxfWeldedForGeneralSupportFrontal(IDxf Dxf, TGenericPlate Welded, int Symbol, bool RightSide)
        {
            DrawWeldedForGeneralSupport(Dxf, Welded, Symbol, ViewType.Front, RightSide);
        }
    }
}
