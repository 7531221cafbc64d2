using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Mex = MathExtensions.MathEx;
using Bentley.Structural.Units;
using System.Linq;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// this class is base for drawing joints in a dxf drawing
    /// </summary>
    public abstract class SupportBeamJointDXFDeprecated : SupportBeamJointDeprecated
  {
    /// <summary>
    /// Per-drawing helpers set in InitializeDxf and nulled in FinalizeDxf. At most one of the two
    /// beam helpers is built, chosen by the beam section shape, and the draw methods call both with
    /// null-conditional calls.
    /// </summary>
    protected SectionIBeamDxfDrawing FBeamDrawing;
    protected SectionCBeamDxfDrawing m_channelBeamDrawing;
    protected TSupportDxfDrawing FSupportDrawing;


    /// <summary>
    ///retorna la distancia del inicio de la viga de apoyo a la vista vertical
    /// Este inicio está referenciado a la cara del alma en el apoyo
    /// </summary>
    /// <returns></returns>
    private double GetDistanceStartSupportToWebSupport()
    {
      if (SupportSection.Shape != SectionShapes.I)
        return Support.SectionWidth;

      return Support.SectionWidth / 2;
    }

    /// returns true if there are sloped beams
    protected bool ExistsSlantedBeam()
    {
      // Mex.ZERO acts as the tolerance, and a nonzero slope or skew counts as slanted;
      // dxfShowFrontView uses this to hide the front view.
      return Math.Abs (SlopeAngle) > Mex.ZERO || Math.Abs (SkewAngle) > Mex.ZERO;
    }

    /// <summary>
    /// retorna la separación de todas las vistas respecto a los apoyos para que pueda tener suficiente
    /// espacio para poner el rótulo correspondiente a la vista
    /// </summary>
    /// <returns></returns>
    protected double GetOffsetDistanceTitle()
    {
      // Five inches, converted to the active unit system through GlobalUnitSystem.Length.In.
      return 5 * GlobalUnitSystem.Length.In;
    }

    /// <summary>
    /// retorna la distancia en X a la que se encuentra el apoyo e/a donde partimos a dibujar el resto de
    /// vistas de nuestra unión.
    /// Partimos desde la viga hasta situarnos a la altura correspondiente para dibujar el resto de la unión
    /// </summary>
    /// <returns></returns>
    protected double GetDistanceInitialPointXToStartSupport()
    {
      // Flange supports use the full section depth, web and girder supports measure to the web,
      // and any other position type gives 0.
      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          return Support.SectionDepth;

        case JointType.BeamToColumnWeb:
          return GetDistanceStartSupportToWebSupport();

        case JointType.BeamToGirder:
          return GetDistanceStartSupportToWebSupport();

        default:
          return 0;
      }
    }

    protected override void InitializeDxf(IDxf Dxf)
    {
      // The connector gets the same Dxf target before the beam and support helpers are built.
      GetConnector().InitialiceDxf(Dxf);

      // A null beam section gives a null shape, and then neither beam helper is created.
      SectionShapes? locShape = GetBeamSection()?.Shape;
      if (locShape.HasValue)
      {
        switch (locShape.GetValueOrDefault())
        {
          case SectionShapes.I:
            FBeamDrawing = new SectionIBeamDxfDrawing(Dxf, GetBeamDataToDrawing(), Beam.DogBone, Beam.Coped, OnDxfVariable);
            break;
          case SectionShapes.C:
            m_channelBeamDrawing = new SectionCBeamDxfDrawing(Dxf, GetChannelBeamDrawingData(), Beam.Coped, OnDxfVariable);
            break;
        }
      }
      // The support helper is built whatever the beam shape, because every view calls it without a
      // null check.
      FSupportDrawing = new TSupportDxfDrawing(Dxf, GetSupportDataToDrawing(), SupportPositionType, IsColumnEnd, OnDxfVariable);
    }

    protected override void FinalizeDxf()
    {
      GetConnector().FinaliceDxf();

      FBeamDrawing = null;
      m_channelBeamDrawing = null;
      FSupportDrawing = null;
    }

    protected override void DrawTitleFrontView(IDxf Dxf, string Title)
    {
      // The matrix is saved so the title translations below do not shift anything drawn after the
      // title.
      Dxf.PushMatrix();

      // The title is centred over the support. For a girder the vertical reference is half the
      // beam depth. Other position types skip straight to the title offset.
      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          Dxf.Translate(-Support.SectionWidth / 2, Support.DrawingLength / 2);
          break;
        case JointType.BeamToColumnWeb:
          Dxf.Translate(-Support.SectionDepth / 2, Support.DrawingLength / 2);
          break;
        case JointType.BeamToGirder:
          Dxf.Translate(-Support.DrawingLength / 2, Beam.SectionDepth / 2);
          break;
      }

      // The title is raised by the title offset on top of the support-specific shift.
      Dxf.Translate(0, GetOffsetDistanceTitle());
      Dxf.dxfTitleForView(Title);
      Dxf.PopMatrix();
    }

    protected override void DrawTitleLateralView(IDxf Dxf, string Title)
    {
      Dxf.PushMatrix();

      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          // Lateral titles move left by the distance from the initial point to the support start,
          // then up by half the support extent seen in this view.
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
          break;
        case JointType.BeamToColumnWeb:
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
          break;
        case JointType.BeamToGirder:
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionDepth / 2);
          break;
      }

      Dxf.Translate(0, GetOffsetDistanceTitle());
      Dxf.dxfTitleForView(Title);
      Dxf.PopMatrix();
    }

    protected override void DrawTitleTopView(IDxf Dxf, string Title)
    {
      Dxf.PushMatrix();

      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionWidth / 2);
          break;
        case JointType.BeamToColumnWeb:
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionDepth / 2);
          break;
        case JointType.BeamToGirder:
          Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
          break;
      }

      Dxf.Translate(0, GetOffsetDistanceTitle());
      Dxf.dxfTitleForView(Title);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontView(IDxf Dxf)
    {
      // dxfShowBeamFrontView is virtual and returns true here, so subclasses can draw the front
      // view without the beam.
      if (dxfShowBeamFrontView())
      {
        FBeamDrawing?.DrawDXFFront();
        m_channelBeamDrawing?.DrawDXFFront(FlipChannelBeam);
      }

      Dxf.PushMatrix();
      FSupportDrawing.DrawDXFFront();
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      // In the front view the connector is shifted left by the horizontal eccentricity; the top
      // view applies the same eccentricity downward instead.
      Dxf.Translate(-HorizontalEccentricity, 0);
      GetConnector().DrawDxfFrontView(Dxf);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralView(IDxf Dxf)
    {
      // Both beam helpers take the support extra offset so the beam starts clear of the support.
      FBeamDrawing?.DrawDXFLateral(GetSupportExtraOffset());
      m_channelBeamDrawing?.DrawDXFLateral(GetSupportExtraOffset(), FlipChannelBeam);

      Dxf.PushMatrix();
      FSupportDrawing.DrawDXFLateral();
      Dxf.PopMatrix();
      GetConnector().DrawDxfLateralView(Dxf);
    }

    protected override void DrawDxfTopView(IDxf Dxf)
    {
      FBeamDrawing?.DrawDxfTop(GetSupportExtraOffset(), false);
      m_channelBeamDrawing?.DrawDxfTop(GetSupportExtraOffset(), false, FlipChannelBeam);
      FSupportDrawing.DrawDXFTop();

      Dxf.PushMatrix();
      Dxf.Translate(0, -HorizontalEccentricity);
      GetConnector().DrawDxfTopView(Dxf, true, true);
      Dxf.PopMatrix();
    }

    protected override void DrawDimSetback(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(GetSupportExtraOffset(), 0);

      // The setback dimension goes only in the view GetDxfDimSetbackPositionView picks. It sits 5
      // in below in the top view and 5 in beyond in the lateral view, and any other view gets
      // nothing.
      switch (GetDxfDimSetbackPositionView())
      {
        case ViewType.Top:
          FBeamDrawing?.cdxfDimSetbackForTopView(155, -5 * GlobalUnitSystem.Length.In);
          m_channelBeamDrawing?.cdxfDimSetbackForTopView(155, -5 * GlobalUnitSystem.Length.In);
          break;
        case ViewType.Lateral:
          FBeamDrawing?.cdxfDimSetbackForLateralView(156, 5 * GlobalUnitSystem.Length.In, true);
          m_channelBeamDrawing?.cdxfDimSetbackForLateralView(156, 5 * GlobalUnitSystem.Length.In, true);
          break;
      }
      Dxf.PopMatrix();
    }

    protected override void DrawDxfDetailingConnector(IDxf Dxf)
    {
      GetConnector().DrawDxfDetailing(Dxf, true);
    }

    protected virtual bool dxfShowBeamFrontView()
    {
      return true;
    }

    protected override bool dxfShowFrontView()
    {
      // The front view is hidden whenever the beam is sloped or skewed.
      return !ExistsSlantedBeam();
    }

    protected override void SetOnDxfVariable(TOnDxfVariable Value)
    {
      base.SetOnDxfVariable(Value);
      // The connector gets the same callback so its drawing reports through the same handler as
      // the joint.
      GetConnector().OnDxfVariable = Value;
    }

    /// <summary>
    /// high of the area where we'll draw the views
    /// </summary>
    /// <returns></returns>
    protected virtual double GetOffsetDistanceHorizontalView()
    {
      // This padding is halved and added to each side in GetPositionLeft and GetPositionRight.
      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          return 20 * GlobalUnitSystem.Length.In;
        case JointType.BeamToColumnWeb:
          return 20 * GlobalUnitSystem.Length.In;
        case JointType.BeamToGirder:
          return 10 * GlobalUnitSystem.Length.In;
        default:
          return 0;
      }
    }

    /// <summary>
    /// wide of the area where we'll draw the views
    /// </summary>
    /// <returns></returns>
    protected virtual double GetOffsetDistanceVerticalView()
    {
      // This padding is halved and added to the top and bottom in GetPositionTop and
      // GetPositionBottom.
      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          return 10 * GlobalUnitSystem.Length.In;
        case JointType.BeamToColumnWeb:
          return 10 * GlobalUnitSystem.Length.In;
        case JointType.BeamToGirder:
          return 8 * GlobalUnitSystem.Length.In;
        default:
          return 0;
      }
    }

    protected override double GetPositionTop()
    {
      double tmp;
      switch (SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
          tmp = Math.Max (Beam.SectionWidth, Support.SectionWidth);
          break;
        case JointType.BeamToColumnWeb:
          tmp = Support.SectionDepth / 2;
          break;
        case JointType.BeamToGirder:
          tmp = Support.DrawingLength / 2;
          break;
          default:
          tmp = 0;
          break;
      }
      // Only a positive eccentricity widens the area; a negative one is ignored. Example for a
      // column web of depth 14 with eccentricity 2: 7 + 2 + 10/2 = 14 in.
      if (HorizontalEccentricity > Mex.ZERO)
        tmp += HorizontalEccentricity;

      tmp += GetOffsetDistanceVerticalView () / 2;
      return tmp;
    }

    protected override double GetPositionBottom()
    {
        double tmp;
        switch (SupportPositionType)
        {
        case JointType.BeamToColumnFlange:
          tmp = Support.DrawingLength / 2;
          break;
        case JointType.BeamToColumnWeb:
          tmp = Support.DrawingLength / 2;
          break;
          case JointType.BeamToGirder:
            tmp = Beam.SectionDepth / 2;
          break;
          default:
            tmp = 0;
          break;
      }
      // Example for a column flange with drawing length 40: 20 + 5 + 10/2 = 30, returned as -30
      // because the bottom lies below the origin.
      tmp = tmp + GetOffsetDistanceTitle() + GetOffsetDistanceVerticalView () / 2;
      tmp *= -1; //inverted
      return tmp;
    }

    
    protected override double GetPositionLeft()
    {
      // The beam extends left of the origin, so its parts are summed and negated. With extra
      // offset 0, out-of-axis distance 0, setback 0.5, length 24 and padding 20, the result is
      // -(0.5 + 24 + 10) = -34.5.
      return (GetSupportExtraOffset() + LongitudinalDistanceOutOfAxis + GetBeamPlate().Setback + GetBeamLength() + GetOffsetDistanceHorizontalView() / 2) * -1;
    }

    protected override double GetPositionRight()
    {
        double tmp;
        switch (SupportPositionType)
        {
        case JointType.BeamToColumnFlange:
          tmp = Support.SectionWidth / 2;
          break;
        case JointType.BeamToColumnWeb:
          tmp = Support.SectionDepth / 2;
          break;
          case JointType.BeamToGirder:
            tmp = Support.DrawingLength / 2;
          break;
          default:
            tmp = 0;
            break;
      }
      // A fixed 5 in margin is added on the right beyond the support, before eccentricity and
      // padding.
      tmp += (5 * GlobalUnitSystem.Length.In);
      if (HorizontalEccentricity > Mex.ZERO)
        tmp += HorizontalEccentricity;

      tmp += GetOffsetDistanceHorizontalView () / 2;
      return tmp;
    }
  }
}
