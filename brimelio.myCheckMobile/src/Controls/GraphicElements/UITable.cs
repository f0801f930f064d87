/*
 * Skia canvas view that paints a table shape filled with its background color. Setting
 * BackgroundColor or TableType to a new value calls InvalidateSurface, which leads to
 * OnPaintSurface repainting; after Dispose, setters ignore changes.
 */
using System;
using brimelio.myCheckMobile.Helpers;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls.GraphicElements
{
	public class UITable : SKCanvasView, IDisposable
	{
		SKSurface? surface;
		SKCanvas? canvas;
		bool isDisposed;

		Color? backgroundColor;
		public Color? BackgroundColor
		{
			// The fallback applies only while the field is null; assigning null to a new instance
			// returns at the equality check, so this color stays.
			get => backgroundColor ?? TableColors.FreeTable.BackgroundColor;
			set
			{
				if (backgroundColor == value || isDisposed)
				{
					return;
				}
				backgroundColor = value ?? Color.Lime;
				InvalidateSurface();
			}
		}

		int tabletype;
		public int TableType
		{
			get => tabletype;
			set
			{
				if (tabletype == value || isDisposed)
				{
					return;
				}
				tabletype = value;
				InvalidateSurface();
			}
		}

		public UITable() { }

		protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
		{
			if (Width < 0 || Height < 0)
			{
				return;
			}

			// A 100 x 60 view at scale 2 gives a 200 x 120 rectangle.
			float w = (float)Width * Static.DisplayScale;
			float h = (float)Height * Static.DisplayScale;

			SKImageInfo info = e.Info;
			surface = e.Surface;

			canvas = surface.Canvas;
			canvas.Clear();

			SKPaint paint = new SKPaint()
			{
				Style = SKPaintStyle.StrokeAndFill,
				Color = BackgroundColor!.Value.ToSKColor()
			};


			SKRect skrect = new SKRect()
			{
				Left = 0,
				Top = 0,
				Size = new SKSize(w, h)
			};

			// 100 fills the rectangle and 101 an inscribed oval; other values draw an oval in the
			// bottom third, e.g. top 80 and height 40 when h is 120.
			switch (tabletype)
			{
				case 100:
					canvas.DrawRect(skrect, paint);
					break;
				case 101:
					canvas.DrawOval(skrect, paint);
					break;
				default:
					skrect.Left = 0;
					skrect.Top = h * 2 / 3;
					skrect.Size = new SKSize(w, h / 3);
					canvas.DrawOval(skrect, paint);
					break;
			}

			canvas.Flush();
			paint.Dispose();
		}

		public void Dispose()
		{
			// Repeated calls return here, so each object is disposed at most once.
			if (isDisposed) { return; }

			canvas?.Dispose();
			surface?.Dispose();
			isDisposed = true;
		}
	}
}
