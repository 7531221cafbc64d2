using System;
using System.Windows;
using Bentley.GeometryNET;

namespace General.DesktopControls.ModelImage
{
	/// <summary>
	/// How the model image is shown: its pan in screen pixels, its view rotation and its zoom. A
	/// model point p is drawn at p * ZoomFactor + PanDelta.
	/// </summary>
	public struct Configuration3D
	{
		public Configuration3D(DVector2d PanDelta, DMatrix3d ViewMatrix, double ZoomFactor)
		{
			this.PanDelta = PanDelta;
			this.ViewMatrix = ViewMatrix;
			this.ZoomFactor = ZoomFactor;
		}

		public DVector2d PanDelta { get; private set; }

		public DMatrix3d ViewMatrix { get; private set; }

		public double ZoomFactor { get; private set; }

		/// <summary>
		/// The configuration that fits the screen rectangle Window into an image of Width by
		/// Height, with the window's centre at the image's centre.
		/// </summary>
		public Configuration3D ZoomWindows(double Width, double Height, Rect Window)
		{
			double factor = Math.Min(Width / Window.Width, Height / Window.Height);
			double centerX = Window.X + Window.Width / 2;
			double centerY = Window.Y + Window.Height / 2;
			var pan = new DVector2d(Width / 2 - (centerX - PanDelta.X) * factor, Height / 2 - (centerY - PanDelta.Y) * factor);
			return new Configuration3D(pan, ViewMatrix, ZoomFactor * factor);
		}

		/// <summary>
		/// The image dragged by Delta screen pixels.
		/// </summary>
		internal Configuration3D Pan(Vector Delta)
		{
			return new Configuration3D(new DVector2d(PanDelta.X + Delta.X, PanDelta.Y + Delta.Y), ViewMatrix, ZoomFactor);
		}

		/// <summary>
		/// The zoom multiplied by Factor, keeping the model point under the screen point Center
		/// where it is.
		/// </summary>
		internal Configuration3D ZoomAt(Point Center, double Factor)
		{
			var pan = new DVector2d(Center.X - (Center.X - PanDelta.X) * Factor, Center.Y - (Center.Y - PanDelta.Y) * Factor);
			return new Configuration3D(pan, ViewMatrix, ZoomFactor * Factor);
		}

		/// <summary>
		/// The view turned by a drag of Delta screen pixels, AngleStep degrees per pixel: a
		/// horizontal drag turns it about the screen's vertical axis, a vertical drag about the
		/// screen's horizontal axis, so the model follows the pointer. The view matrix holds by rows
		/// the screen right, up and towards-the-viewer directions, and screen Y grows downwards.
		/// </summary>
		internal Configuration3D Rotate(Vector Delta, double AngleStep)
		{
			DMatrix3d turn = DMatrix3d.Rotation(0, Angle.FromDegrees(Delta.Y * AngleStep)) * DMatrix3d.Rotation(1, Angle.FromDegrees(Delta.X * AngleStep));
			return new Configuration3D(PanDelta, turn * ViewMatrix, ZoomFactor);
		}
	}

	public class Configuration3DEventArgs : RoutedEventArgs
	{
		public Configuration3DEventArgs(Configuration3D Configuration3D, RoutedEvent RoutedEvent)
			: base(RoutedEvent)
		{
			this.Configuration3D = Configuration3D;
		}

		public Configuration3D Configuration3D { get; private set; }
	}

	/// <summary>
	/// The pointer position; the handler tells back whether it is over a model element.
	/// </summary>
	public class MouseMoveEventArgs : RoutedEventArgs
	{
		public MouseMoveEventArgs(Point Point, RoutedEvent RoutedEvent)
			: base(RoutedEvent)
		{
			this.Point = Point;
		}

		public Point Point { get; private set; }

		public bool IsMouseOverAnyElement { get; set; }
	}

	public class SelectEventArgs : RoutedEventArgs
	{
		public SelectEventArgs(Rect Rectangle, RoutedEvent RoutedEvent)
			: base(RoutedEvent)
		{
			this.Rectangle = Rectangle;
		}

		public Rect Rectangle { get; private set; }
	}

	public class ViewMatrixEventArgs : RoutedEventArgs
	{
		public ViewMatrixEventArgs(DMatrix3d ViewMatrix, RoutedEvent RoutedEvent)
			: base(RoutedEvent)
		{
			this.ViewMatrix = ViewMatrix;
		}

		public DMatrix3d ViewMatrix { get; private set; }
	}
}
