/*
 * Disposable renderer that exposes an IDXFGraphicsDrawer and saves a bitmap of given pixel width
 * and height to a file.
 */
using System;

namespace General.Core.Drawing
{
	public interface IGraphicsRenderer : IDisposable
	{
		IDXFGraphicsDrawer DxfGraphicsDrawer
		{
			get;
		}

		void SaveBitmapToFile(int PixelWidth, int PixelHeight, string FileName);
	}

}
