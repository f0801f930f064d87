/*
 * Draws its text as one black, extra-bold glyph shape stretched to fill a SkiaSharp canvas, and
 * carries the position, size and reservation values of a graphic element. Setting Text invalidates
 * the canvas, whose paint handler turns the text into a path, maps the path's tight bounds onto
 * the surface and fills the clipped area. Dispose unhooks that handler and disposes the surface
 * and canvas kept from the last paint.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls.GraphicElements
{
	public class LabeledText : ContentView, IGraphicElement, IDisposable
	{
		#region Fields

		#region Drawing

		SKCanvasView canvasView;
		SKSurface surface;
		SKCanvas canvas;

		#endregion

		#region Data

		string text;

		#endregion

		#region Events

		public event OnTouch Touch = delegate { };

		#endregion

		#endregion

		#region Life Cycle

		public LabeledText()
		{
			canvasView = new SKCanvasView();
			canvasView.PaintSurface += CanvasView_PaintSurface;
			Content = canvasView;
		}

		private void CanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			// Width and Height stay negative until layout, so nothing is drawn before sizing or
			// without text.
			if (Width < 0 || Height < 0 || string.IsNullOrEmpty(text))
			{
				return;
			}

			var info = e.Info;
			surface = e.Surface;
			canvas = surface.Canvas;

			canvas.Clear();

			SKPaint paint = new SKPaint
			{
				Style = SKPaintStyle.StrokeAndFill,
				Color = Color.Black.ToSKColor(),
				Typeface = SKTypeface.FromFamilyName(
					"Arial",
					SKFontStyleWeight.ExtraBold,
					SKFontStyleWidth.Normal,
					SKFontStyleSlant.Upright),
			};

			using (var path = paint.GetTextPath(text, 0, 0))
			{
				path.GetTightBounds(out var bounds);

				// offset and scale
				canvas.Translate(info.Width / 2, info.Height / 2);
				// Scaling is per axis, so the glyphs stretch: a 400x100 surface with 100x50 bounds
				// scales by 4 horizontally and 2 vertically.
				canvas.Scale(info.Width / bounds.Width, info.Height / bounds.Height);
				// Transforms act on points in reverse order: the bounds' midpoint moves to the
				// origin, is scaled, then lands at the surface centre.
				canvas.Translate(-bounds.MidX, -bounds.MidY);

				canvas.ClipPath(path);
			}

			// Only the clipped glyph area receives the fill.
			canvas.DrawPaint(paint);

			paint.Dispose();
		}

		#endregion

		#region Dispose

		public void Dispose()
		{
			if (canvasView != null)
			{
				canvasView.PaintSurface -= CanvasView_PaintSurface;
			}

			canvas?.Dispose();
			surface?.Dispose();

			EventDisposer.DisposeEventHandler(ref Touch);

		}

		#endregion

		#region Properties from IGraphicElement

		public Guid PublicKey { get; set; }

		public Point Location { get; set; }
		public Point LocationOriginal { get; set; }
		public AreaSchemaObjectType ObjectType
		{
			get { return AreaSchemaObjectType.Text; }
			set { }
		}
		/// <summary>
		/// Reads the laid-out Width but writes WidthRequest, so a new value shows on read only
		/// after layout.
		/// </summary>
		public double ObjectWidth
		{
			get { return Width; }
			set { WidthRequest = value; }
		}
		public double ObjectHeight
		{
			get { return Height; }
			set { HeightRequest = value; }
		}
		public double WidthOriginal { get; set; }
		public double HeightOriginal { get; set; }

		public string Text
		{
			get { return text; }
			set
			{
				// Equal text, including null replacing null, skips the redraw.
				if (string.Compare(text, value) == 0)
					return;

				text = value;
				canvasView.InvalidateSurface();
			}
		}
		public int? Capacity { get; set; }

		public int Shape { get; set; }

		public bool IsExcludedFromReservation { get; set; }
		public DateTime? ReservationHour { get; set; }
		public string ReservationHourString { get; set; }
		public string ReservationInfo { get; set; }
		public Color ReservationHourColor { get; set; }
		public Color? ObjectBackgroundColor { get; set; }
		public Color? ObjectForeColor { get; set; }
		double IGraphicElement.Rotation
		{
			get { return base.Rotation; }
			set { base.Rotation = value; }
		}

		#endregion
	}
}
