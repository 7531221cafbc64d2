/*
 * Finds which text item lies under a screen point by moving each item's rectangle into view space.
 * The stored transform group is applied first, then zoom about the drawing center, then the pan
 * offset. Items are tested in array order, and the first filled rectangle that contains the point
 * gives the ID.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    public class TextInformation : ITextInformation
    {
        private readonly LinkedText[] m_GeometryDataList;
        private readonly TransformGroup m_TransformGroup;
        private readonly Point m_DrawingCenter;


        public TextInformation(LinkedText[] geometryDataList, TransformGroup transformGroup, Point drawingCenter)
        {
            m_GeometryDataList = geometryDataList;
            m_TransformGroup = transformGroup;
            m_DrawingCenter = drawingCenter;

        }

        public uint? TextIDAtPoint(Point wantedPoint, Point panDelta, double zoomFactor)
        {

            foreach (LinkedText Item in m_GeometryDataList)
            {
                // Cloning leaves the shared group unchanged while the zoom and pan children are
                // added to the copy. The order matters, since scaling after panning would also
                // scale the offset.
                TransformGroup transformGroup = m_TransformGroup.CloneCurrentValue();
                transformGroup.Children.Add(new ScaleTransform(zoomFactor, zoomFactor, m_DrawingCenter.X, m_DrawingCenter.Y));
                transformGroup.Children.Add(new TranslateTransform(panDelta.X, panDelta.Y));

                // The item's own geometry is cloned, so assigning Transform leaves the original
                // untouched.
                RectangleGeometry rectangle = Item.RectangleGeometry.CloneCurrentValue();

                rectangle.Transform = transformGroup;

                bool b = rectangle.FillContains(wantedPoint);
                if (b)
                {
                    return (uint)Item.ID;
                }

            }
            // Reached when the list is empty or no rectangle contains the point.
            return null;
        }
    }
}
