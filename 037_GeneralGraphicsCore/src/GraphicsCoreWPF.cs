/*
 * Adapts the base drawing core to WPF. CreateImageSource turns the drawn HBITMAP into a frozen
 * BitmapSource, or returns null when the base class produces no bitmap. The two text methods each
 * create a new TextCollectionBuilder and pass it the text groups, the cancellation source and
 * FontSizeFactor. They either build a standalone DrawingGroup sized to DCSize or draw the text
 * over a bitmap the caller supplies.
 */
using System.Threading;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Windows.Media;
using General.Core.Drawing;

namespace General.GraphicsCore
{
    public class GraphicsCoreWPF : GraphicsCore
    {
        /// <summary>
        /// uniqueText goes straight to the base class; the GDI core always passes false.
        /// </summary>
        public GraphicsCoreWPF(bool uniqueText = false) : base(uniqueText)
        {
        }

        public BitmapSource CreateImageSource()
        {
            if (!TryDrawHBitmap(out var hBitmap))
            {
                return null;
            }

            var imageSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, System.IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // A frozen BitmapSource is read-only and can be handed to other threads, such as the
            // UI thread.
            imageSource.Freeze();

            return imageSource;
        }

        public DrawingGroup AddTextToDrawing(IEnumerable<TextGroup> textGroups, CancellationTokenSource cancellationTokenSource)
        {
            TextCollectionBuilder textCollectionBuilder = new TextCollectionBuilder();
            return textCollectionBuilder.DrawTextOverDrawing(DCSize.X, DCSize.Y, textGroups, cancellationTokenSource, FontSizeFactor);
        }

        public ImageSource AddTextToBitmap(BitmapSource bitmap, IEnumerable<TextGroup> textGroups, CancellationTokenSource cancellationTokenSource)
        {
            TextCollectionBuilder textCollectionBuilder = new TextCollectionBuilder();
            return textCollectionBuilder.DrawTextOverBitmap(bitmap, textGroups, FontSizeFactor, cancellationTokenSource);
        }
    }
}
