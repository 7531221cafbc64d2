/*
 * Adds DXF and 3D output to a gusset joint that joins a column, a left and a right beam, and up to
 * four braces. The base class calls the overridden hooks. In view 0, BuilderDxf first draws the
 * column and whichever beams are present. DrawConnectorsDxf adds continuous clip-angle plates, and
 * DrawGussetsDxf draws one K gusset plate on any side that is K-braced, or else the separate brace
 * gussets. Each drawing step wraps its translations and attribute changes in Push/Pop calls on the
 * shared IDxf, so the next step starts from the same origin. Initialization, the variable callback
 * and finalization are passed to every connector that GetConnector returns for a
 * ConnectorPosition.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using static System.Math;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{

   public class GussetBeamBracesJointDXF : GussetBeamBracesJoint
   {

      #region Members

      /// <summary>
      /// UpdateMembersData must run first so the three drawers read current geometry. Layer and
      /// colour switching stay disabled while the members draw, and PopAttrib restores them.
      /// </summary>
      private void DrawMembers( IDxf Dxf )
      {
         this.UpdateMembersData();

         Dxf.PushAttrib();
         Dxf.Disable( DxfDrawing.EElement.LAYER );
         Dxf.Disable( DxfDrawing.EElement.COLOR );
         this.DrawMembers_DrawColumn( Dxf );
         this.DrawMembers_DrawBeamLeft( Dxf );
         this.DrawMembers_DrawBeamRight( Dxf );
         Dxf.PopAttrib();
      }

      /// <summary>
      /// The origin moves half the column depth along x and by the column difference along y before
      /// the lateral support drawing runs. The index 0 is passed as it stands.
      /// </summary>
      private void DrawMembers_DrawColumn( IDxf Dxf )
      {
         Dxf.PushMatrix();
         Dxf.Translate( this.GetColumnDepth() / 2.0 , this.GetColumnDifference() );
         TSupportDxfDrawing SupportDrawing = new TSupportDxfDrawing( Dxf , this.GetSupportDataToDrawing( this.Column , 0 ) , this.Column.PositionType , false , base.OnDxfVariable );
         SupportDrawing.DrawDXFLateral();
         Dxf.PopMatrix();
      }

      /// <summary>
      /// A null left beam draws nothing. The origin moves to minus half the column depth, for
      /// example -7 for a depth of 14, and FlipHorizontal mirrors x. The same lateral routine that
      /// draws the right beam toward +x then draws this beam toward -x.
      /// </summary>
      private void DrawMembers_DrawBeamLeft( IDxf Dxf )
      {
         if( this.LeftBeam == null )
            return;

         Dxf.PushMatrix();
         Dxf.Translate( -this.GetColumnDepth() / 2.0 , this.GetBeamVerticalDifference( BeamPosition.Left ) / 2.0 );
         Dxf.FlipHorizontal();
         SectionIBeamDxfDrawing BeamDrawing = new SectionIBeamDxfDrawing( Dxf , this.GetBeamDataToDrawing( this.LeftBeam , 1 , this.LeftBeamFlangePosition ) , this.LeftBeam.DogBone , this.LeftBeam.Coped , base.OnDxfVariable );
         BeamDrawing.DrawDXFLateral( 0.0 );
         Dxf.PopMatrix();
      }

      /// <summary>
      /// Matches the left beam but uses +depth/2 and no flip, so the beam extends toward +x.
      /// </summary>
      private void DrawMembers_DrawBeamRight( IDxf Dxf )
      {
         if( this.RightBeam == null )
            return;

         Dxf.PushMatrix();
         Dxf.Translate( this.GetColumnDepth() / 2.0 , this.GetBeamVerticalDifference( BeamPosition.Right ) / 2.0 );
         SectionIBeamDxfDrawing BeamDrawing = new SectionIBeamDxfDrawing( Dxf , this.GetBeamDataToDrawing( this.RightBeam , 2 , this.RightBeamFlangePosition ) , this.RightBeam.DogBone , this.RightBeam.Coped , base.OnDxfVariable );
         BeamDrawing.DrawDXFLateral( 0.0 );
         Dxf.PopMatrix();
      }

      #endregion

      #region K Brace

      /// <summary>
      /// The plate outline and its dimensions come from the same vertex list, so they always agree.
      /// The location code from the helper tells the dimensioner which side the plate is on.
      /// </summary>
      private void DrawKGussetPlateDxf( IDxf Dxf , BeamPosition Position )
      {
         Dxf.PushAttrib();
         Dxf.ConnectorGeometry();
         Dxf.cdxfPlate( this.GetKBraceVertexes( Position ) );
         Dxf.cdxfPolygonDimensions( this.DrawKGussetPlateDxf_GetKGussetLocation( Position ) , this.GetKBraceVertexes( Position ) );
         Dxf.PopAttrib();
      }

      /// <summary>
      /// All attributes are pushed and disabled. The origin is then moved by the negative connector
      /// insertion point, so the K plate is drawn in that connector's local frame.
      /// </summary>
      private void DrawKGussetPlateReferenceDxf( IDxf Dxf , ConnectorPosition Position , BeamPosition Side )
      {
         Dxf.PushAll();
         Dxf.Disable();
         XYZ.xyz ConnectorInserstionPoint = this.GetConnectorInsertionPoint( Position );
         Dxf.Translate( -ConnectorInserstionPoint.x , -ConnectorInserstionPoint.y );
         Dxf.cdxfPlate( this.GetKBraceVertexes( Side ) );
         Dxf.PopAll();
      }

      #endregion

      #region Gusset Beam Braces Joint

      /// <summary>
      /// Positions where IsContinuous is false are skipped. The origin goes to the connector's x
      /// and the continuous eccentricity, is rotated about Z, and is then shifted by half the angle
      /// leg width b and the clip angle's vertical eccentricity. The plate is b wide, has the
      /// global continuous length, and uses the angle thickness tp.
      /// </summary>
      private void DrawContinuousConnectors(IDxf Dxf , ConnectorPosition ConnectorPosition )
      {
         if( this.IsContinuous( ConnectorPosition ) == false )
            return;

         Dxf.PushAll();
         Dxf.ConnectorGeometry();
         XYZ.xyz coord = this.GetConnectorInsertionPoint( ConnectorPosition );
         Dxf.Translate( coord.x , this.GetContinuousEccentricity( ConnectorPosition ) );
         Dxf.Rotate( this.GetConnectorRotationAngleAboutZ( ConnectorPosition ) );

         TClipAngleGussetConnectorDXF clipAngle = this.GetClipAngle( ConnectorPosition );
         Dxf.Translate( clipAngle.AngleBeam.b/2.0 , clipAngle.VerticalEccentricity );

         Dxf.cdxfGeneralPlate( clipAngle.AngleBeam.b , this.GetContinuousGlobalLength( ConnectorPosition ) , clipAngle.AngleBeam.tp);

         Dxf.PopAll();
      }


      #endregion

      #region DXF Utils

      /// <summary>
      /// Right maps to 2, Left to 1, and any other value to 0.
      /// </summary>
      private int DrawKGussetPlateDxf_GetKGussetLocation(BeamPosition Position)
      {
         switch( Position )
         {
            case BeamPosition.Right:
               return 2;
            case BeamPosition.Left:
               return 1;
            default:
               return 0;
         }
      }

      #endregion

      /// <summary>
      /// Members are drawn only in view 0, and before the base output.
      /// </summary>
      protected override void BuilderDxf( IDxf Dxf , int ViewIndex )
      {
         if( ViewIndex == 0 )
            this.DrawMembers( Dxf );

         base.BuilderDxf( Dxf , ViewIndex );
      }

      protected override void DrawConnectorsDxf( IDxf Dxf )
      {
         base.DrawConnectorsDxf( Dxf );

         // Walks the enum numerically from RightColumn to LowerLeftColumn inclusive, so the range
         // depends on how the enum is declared. DrawContinuousConnectors filters out positions
         // that are not continuous.
         for( ConnectorPosition Position = ConnectorPosition.RightColumn ; Position <= ConnectorPosition.LowerLeftColumn ; Position++ )
            this.DrawContinuousConnectors( Dxf , Position );
      }

      /// <summary>
      /// On a K-braced side, the single K plate replaces both brace gussets. On the other sides,
      /// each upper or lower brace draws its own gusset only if it exists.
      /// </summary>
      protected override void DrawGussetsDxf( IDxf Dxf )
      {
         if( this.IsKSide( BeamPosition.Right ) == true )
         {
            this.DrawKGussetPlateDxf( Dxf , BeamPosition.Right );
         }
         else
         {
            if( this.UpperRightBrace != null )
               this.UpperRightBrace.DrawGussetPlateDxf( Dxf );
            if( this.LowerRightBrace != null )
               this.LowerRightBrace.DrawGussetPlateDxf( Dxf );
         }
         if( this.IsKSide( BeamPosition.Left ) == true )
         {
            this.DrawKGussetPlateDxf( Dxf , BeamPosition.Left );
         }
         else
         {
            if( this.UpperLeftBrace != null )
               this.UpperLeftBrace.DrawGussetPlateDxf( Dxf );
            if( this.LowerLeftBrace != null )
               this.LowerLeftBrace.DrawGussetPlateDxf( Dxf );
         }
      }

      /// <summary>
      /// Only the upper-column connectors on a K-braced side use the K plate as their reference.
      /// Every other case falls back to the base drawing.
      /// </summary>
      protected override void DrawGussetPlateReference( IDxf Dxf , int FilteredIndex )
      {
         ConnectorPosition ConnectorPos = GetConnectorPosition( this.DifferentConnector( FilteredIndex ).Location );
         if( ConnectorPos == ConnectorPosition.UpperLeftColumn && this.IsKSide( BeamPosition.Left ) == true )
         {
            this.DrawKGussetPlateReferenceDxf( Dxf , ConnectorPos , BeamPosition.Left );
         }
         else
         if( ConnectorPos == ConnectorPosition.UpperRightColumn && this.IsKSide( BeamPosition.Right ) == true )
         {
            this.DrawKGussetPlateReferenceDxf( Dxf , ConnectorPos , BeamPosition.Right );
         }
         else
         {
            base.DrawGussetPlateReference( Dxf , FilteredIndex );
         }
      }


      protected override void InitializeDxf( IDxf Dxf )
      {
         base.InitializeDxf( Dxf );

         // Every ConnectorPosition value is visited, and positions with no connector are skipped.
         // The same pattern is used in SetOnDxfVariable and FinalizeDxf.
         foreach( object item in Enum.GetValues( typeof( ConnectorPosition ) ) )
            if( this.GetConnector( (ConnectorPosition) item ) != null )
               this.GetConnector( (ConnectorPosition) item ).InitialiceDxf( Dxf );
      }

      protected override void SetOnDxfVariable(TOnDxfVariable Value)
      {
         base.SetOnDxfVariable( Value );

         foreach( object item in Enum.GetValues( typeof( ConnectorPosition ) ) )
            if( this.GetConnector( (ConnectorPosition) item ) != null )
               this.GetConnector( (ConnectorPosition) item ).OnDxfVariable = Value;
      }

      protected override void FinalizeDxf()
      {
         base.FinalizeDxf();

         foreach( object item in Enum.GetValues( typeof( ConnectorPosition ) ) )
            if( this.GetConnector( (ConnectorPosition) item ) != null )
               this.GetConnector( (ConnectorPosition) item ).FinaliceDxf();
      }

      [Rendering3DMethod]
      public void Render3D( Id3d d3d , bool DrawMembers )
      {
         if( DrawMembers == true )
            base.DrawMembersAndConnectors( d3d );
         else
            base.DrawConnectors( d3d );
      }

      [RenderingDxfMethod]
      public void RenderDxf( IDxf Dxf , int Index )
      {
         base.DrawDxf( Dxf , Index );
      }

      [DiagramNamesDxfMethod]
      public string[] DiagramNamesDxf()
      {
         return base.DxfConnectorNames();
      }
   }
}
