/*
 * Draws a haunch into a DXF drawing in two views. The lateral view shows the tapered web and
 * flange outline with a dimension along the beam. The front view shows a T section with a depth
 * dimension and a labelled leader. Each public view method runs a geometry step and then a
 * dimension step, and each step wraps its transforms in PushAll/PopAll so translations and flips
 * do not carry into the next step. Both offsets stay zero until AssignOffsets is called. Command
 * IDs are shifted by the constructor's location value.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    public class THaunchDXF
    {

        readonly IDxf mDxf;
        readonly TOnDxfVariable FOnDXFVariable;
        readonly int FLocation;
        double FVerticalOffset;
        double FLongitudinalOffset;
        RDrawingHaunchData FHaunchData;


        /// <summary>
        /// Adds the location to a base ID, so with location 100 the base 85 becomes 185.
        /// </summary>
        int GetCompleteCommandID(int Id) => Id + FLocation;

        void DrawLateralHaunch(double drawingLength)
        {            
            mDxf.PushAll();
            mDxf.MemberGeometry();

            // The vertical offset is negated, so a positive offset moves the haunch down.
            mDxf.Translate(FLongitudinalOffset, -FVerticalOffset);

            HaunchGeometry HaunchGeometry = new HaunchGeometry(DPoint3d.Zero, FHaunchData.TaperInitialDepth, FHaunchData.TaperFinalDepth, FHaunchData.TaperMemberLength, FHaunchData.TaperTopFlangeSlopeAngle, drawingLength, FHaunchData.Sectiontf);
            mDxf.DrawLineLoop(HaunchGeometry.WebPoints);
            mDxf.DrawLineLoop(HaunchGeometry.FlangePoints);
            mDxf.PopAll();

        }

        void DrawLateralDimension(double drawingLength)
        {
            // Skips the dimension when the taper length exceeds the drawing length plus the
            // offset's share along the slope. For example, length 30, drawing length 24, offset 10
            // and slope 30° give 24 + 5 = 29, which is less than 30, so nothing is drawn.
            if (FHaunchData.TaperMemberLength > (drawingLength + FVerticalOffset * FHaunchData.TaperTopFlangeSlopeAngle.SinDeg()))
                return;

            mDxf.PushAll();
            mDxf.Translate(FLongitudinalOffset, -FVerticalOffset);
            mDxf.PushAttrib();                     

            mDxf.MemberDimension();
            RDimensionValues DimensionAlongBeam = new RDimensionValues(mDxf, GetCompleteCommandID(85));
            // Splits the taper length into run and rise along the top flange slope, so length 20
            // at 30° gives 17.32 and 10, placed three inches out.
            DimensionAlongBeam.DrawIn(FHaunchData.TaperMemberLength * FHaunchData.TaperTopFlangeSlopeAngle.CosDeg(), FHaunchData.TaperMemberLength * FHaunchData.TaperTopFlangeSlopeAngle.SinDeg(), Bentley.Structural.Units.GlobalUnitSystem.Length.In * 3, FOnDXFVariable, FLocation, 104);

            mDxf.PopAttrib();
            mDxf.PopAll();
        }

        void DrawFrontHaunch()
        {
            mDxf.PushAll();
            mDxf.MemberGeometry();

            mDxf.Translate(0f, -FVerticalOffset);
            mDxf.FlipVertical();                  
            mDxf.dxfSectionT(FHaunchData.TaperInitialDepth, FHaunchData.SectionBf, FHaunchData.Sectiontf, FHaunchData.Sectiontw, FHaunchData.DividedFlange);

            mDxf.PopAll();
       }

        void DrawFrontDimension()
        {
            mDxf.PushAll();
            mDxf.Translate(0f, -FVerticalOffset);
            mDxf.PushAttrib();

            mDxf.MemberDimension();
            RDimensionValues FrontDimension = new RDimensionValues(mDxf, GetCompleteCommandID(84), FHaunchData.SectionBf / 2, -FHaunchData.TaperInitialDepth);

            FrontDimension.DrawInY(FHaunchData.TaperInitialDepth, -Bentley.Structural.Units.GlobalUnitSystem.Length.In * 3, FOnDXFVariable, FLocation, 101);

            // These text settings apply only to the leader below and are undone by PopAttrib.
            mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            mDxf.TextDirection(EStackedTextDirection.Downwards);
            mDxf.FontWeights(FontWeights.Bold);
            mDxf.FontStyle(FontStyles.Italic);

            // The leader is anchored at half the initial depth below the translated origin.
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(14), new xyz(0, -FHaunchData.TaperInitialDepth / 2), -FHaunchData.SectionBf / 2, FHaunchData.TaperInitialDepth / 3, FOnDXFVariable, new int[] { FLocation }, new int[] { 105 }, LanguageDXF.DxfHaunchSection);

            mDxf.PopAttrib();
            mDxf.PopAll();
        }

        public THaunchDXF(IDxf Dxf, RDrawingHaunchData HaunchData, TOnDxfVariable OnDXFVariable, int Location = 0, double deltaL = 0d)
        {
            mDxf = Dxf;
            FHaunchData = HaunchData;
            FOnDXFVariable = OnDXFVariable;
            FLocation = Location;
        }
        
        /// <summary>
        /// Offsets are read only when drawing, so calling this between views affects only the later
        /// views.
        /// </summary>
        public void AssignOffsets(double Vertical, double Longitudinal)
        {
            FVerticalOffset = Vertical;
            FLongitudinalOffset = Longitudinal;
        }

        public void DrawLateralView(double DrawingLength)
        {
            DrawLateralHaunch(DrawingLength);
            DrawLateralDimension(DrawingLength);
        }

        public void DrawFrontView()
        {
            DrawFrontHaunch();
            DrawFrontDimension();
        }

     

    }
}
