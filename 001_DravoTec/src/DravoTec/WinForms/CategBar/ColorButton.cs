using System;
using System.Drawing;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.Internal;
namespace DravoTec.WinForms.CategBar
{
	/// <summary>
	/// Defines the colours to be used to render the looks of a <see cref="Category"/> or a
	/// <see cref="CategoryBar"/>.
	/// </summary>
	public sealed class ColorButton : IPersistable
	{
		internal Color FaceColor, ActiveFaceColor;
		internal Color DarkColor, DarkerColor, LightColor, LighterColor, TextColor, ActiveTextColor, InsideColor;
		internal ItemOptions FlagSet;

		/// <summary>
		/// Constructs a new colour class using default system colours.
		/// </summary>
		///
		/// <seealso cref="SetColorVariations(Color)"/>
		public ColorButton()
		{
			FaceColor = ActiveFaceColor = Color.FromKnownColor(KnownColor.Control);
			DarkColor = Color.FromKnownColor(KnownColor.ControlDark);
			DarkerColor = Color.FromKnownColor(KnownColor.ControlDarkDark);
			LightColor = Color.FromKnownColor(KnownColor.ControlLight);
			LighterColor = Color.FromKnownColor(KnownColor.ControlLightLight);
			this.ActiveTextColor = TextColor = Color.FromKnownColor(KnownColor.ControlText);
			// Color.Empty leaves the inside area without a colour of its own until one is
			// assigned.
			InsideColor = Color.Empty;
		}

		/// <summary>
		/// One method serves both loading and saving through ref arguments. The key names are part
		/// of the stored format, so renaming them loses existing data.
		/// </summary>
		void IPersistable.Serialize(bool fLoading, IPersistBase pb)
		{
			pb.Serialize("Face", ref FaceColor);
			pb.Serialize("ActiveFace", ref ActiveFaceColor);
			pb.Serialize("Dark", ref DarkColor);
			pb.Serialize("Darker", ref DarkerColor);
			pb.Serialize("Light", ref LightColor);
			pb.Serialize("Lighter", ref LighterColor);
			pb.Serialize("Text", ref TextColor);
			pb.Serialize("ActiveText", ref ActiveTextColor);
			pb.Serialize("Inside", ref InsideColor);
			this.FlagSet = (ItemOptions) pb.Serialize("Flags", this.FlagSet, default(ItemOptions));
		}

		/// <summary>
		/// The accentuated colour of the items.
		/// </summary>
		public Color Face
		{
			get
			{
				return FaceColor;
			}
			set
			{
				FaceColor = value;
				// Each setter records in FlagSet that this colour was set explicitly.
				this.FlagSet |= ItemOptions.Face;
			}
		}

		/// <summary>
		/// Colour of the items when they are active.
		/// </summary>
		public Color ActiveFace
		{
			get
			{
				return ActiveFaceColor;
			}
			set
			{
				ActiveFaceColor = value;
				this.FlagSet |= ItemOptions.ActiveFace;
			}
		}

		/// <summary>
		/// Colour of the lower twilight.
		/// </summary>
		public Color Dark
		{
			get
			{
				return DarkColor;
			}
			set
			{
				DarkColor = value;
				this.FlagSet |= ItemOptions.Dark;
			}
		}

		/// <summary>
		/// Colour of the upper twilight.
		/// </summary>
		public Color Light
		{
			get
			{
				return LightColor;
			}
			set
			{
				LightColor = value;
				this.FlagSet |= ItemOptions.Light;
			}
		}

		/// <summary>
		/// Colour of the item captions.
		/// </summary>
		public Color Text
		{
			get
			{
				return TextColor;
			}
			set
			{
				TextColor = value;
				this.FlagSet |= ItemOptions.Text;
			}
		}

		/// <summary>
		/// Colour to refresh the text when the item is active.
		/// </summary>
		public Color ActiveText
		{
			get
			{
				return ActiveTextColor;
			}
			set
			{
				ActiveTextColor = value;
				this.FlagSet |= ItemOptions.ActiveText;
			}
		}

		/// <summary>
		/// Colour of the inside area.
		/// </summary>
		public Color Inside
		{
			get
			{
				return InsideColor;
			}
			set
			{
				InsideColor = value;
				this.FlagSet |= ItemOptions.Inside;
			}
		}

		/// <summary>
		/// Sets colour variation based on category or category bar's face colour.
		/// </summary>
		///
		/// <remarks>
		/// There are two dark shades (7/8 and 6/8) and two light shades (9/8 and 10/8) of the colour.
		/// </remarks>
		///
		/// <param name="clr">
		/// Colour to base the variations on.
		/// </param>
		public void SetColorVariations(Color clr)
		{
			this.FaceColor = clr;
			this.FlagSet |= ItemOptions.Face;
			// The shades are recomputed from the face colour, so their flags are cleared to mark
			// them as derived rather than set explicitly.
			this.FlagSet &= ~(ItemOptions.Dark | ItemOptions.Darker | ItemOptions.Light | ItemOptions.Lighter);
			DarkenVariations(clr, out this.DarkColor, out this.DarkerColor);
			LightenVariations(clr, out this.LightColor, out this.LighterColor);
		}

		internal static void DarkenVariations(Color clr, out Color dark, out Color darker)
		{
			int r = clr.R + 1, g = clr.G + 1, b = clr.B + 1;
			// Adding 1 before scaling lets a full channel darken to an even value: 255 gives
			// 256*7/8 = 224 and 256*6/8 = 192, while 0 stays 0, so results always stay within
			// 0..224.
			dark = Color.FromArgb(clr.A, r * 7 / 8, g * 7 / 8, b * 7 / 8);
			darker = Color.FromArgb(clr.A, r * 6 / 8, g * 6 / 8, b * 6 / 8);
		}

		internal static void LightenVariations(Color clr, out Color light, out Color lighter)
		{
			int r = clr.R, g = clr.G, b = clr.B;
			// Each channel is clamped to 255: 200 gives 225 and 250, but 240 gives 270 and 300,
			// both capped to 255. Black stays black, since 0 scales to 0.
			light = Color.FromArgb(clr.A, (int) Math.Min(r * 9 / 8, 255), (int) Math.Min(g * 9 / 8, 255), (int) Math.Min(b * 9 / 8, 255));
			lighter = Color.FromArgb(clr.A, (int) Math.Min(r * 10 / 8, 255), (int) Math.Min(g * 10 / 8, 255), (int) Math.Min(b * 10 / 8, 255));
		}

		internal void PaintButton(IGraphicsEx cv, ref Rectangle r, LayoutFlags location, PaintOptions surround)
		{
			Color light, dark;
			Rectangle rect = r;
			for (;;)
			{
				if ((location & LayoutFlags.Outer) != 0)
				{
					if ((location & LayoutFlags.RaisedOuter) != 0)
					{
						light = this.LightColor;
						dark = this.DarkerColor;
					}
					else
					{
						light = this.DarkColor;
						dark = this.LightColor;
					}
					if ((surround & PaintOptions.Rect) != 0)
					{
						this.PaintBorders(cv, ref rect, light, dark, surround);
					}
					// The rectangle shrinks by one pixel per edge even when no border is drawn, so
					// the fill and adjusted bounds stay the same with or without
					// PaintOptions.Rect.
					rect.Inflate(-1, -1);
				}
				if ((location & LayoutFlags.Inner) != 0)
				{
					if ((location & LayoutFlags.RaisedInner) != 0)
					{
						light = ((location & LayoutFlags.RaisedOuter) != 0) ? this.FaceColor : this.LightColor;
						dark = this.DarkColor;
					}
					else
					{
						light = ((location & LayoutFlags.SunkenOuter) != 0) ? Color.Black : this.DarkColor;
						dark = this.FaceColor;
					}
					if ((surround & PaintOptions.Rect) != 0)
					{
						this.PaintBorders(cv, ref rect, light, dark, surround);
					}
					rect.Inflate(-1, -1);
				}
				if (location != (LayoutFlags.Outer | LayoutFlags.Inner))
				{
					break;
				}
				location &= ~LayoutFlags.Raised;
			}
			if ((surround & PaintOptions.Middle) != 0)
			{
				Brush face = new SolidBrush(((surround & PaintOptions.Active) != 0) ? ActiveFaceColor : FaceColor);
				cv.FillRectangle(face, rect);
				face.Dispose();
			}
			if ((surround & PaintOptions.Adjust) != 0)
			{
				// With Adjust, the caller receives the area inside the borders.
				r = rect;
			}
		}

		internal void PaintBorders(IGraphicsEx cv, ref Rectangle r, Color light, Color dark, PaintOptions surround)
		{
			// Top and left edges use the light colour and right and bottom use the dark one,
			// giving the raised or sunken look.
			Pen p = new Pen(light);
			if ((surround & PaintOptions.Top) != 0)
			{
				// Right and Bottom lie one pixel outside the rectangle, hence the -1.
				cv.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
			}
			if ((surround & PaintOptions.Left) != 0)
			{
				cv.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
			}
			p.Dispose();
			p = new Pen(dark);
			if ((surround & PaintOptions.Right) != 0)
			{
				cv.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
			}
			if ((surround & PaintOptions.Bottom) != 0)
			{
				cv.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
			}
			p.Dispose();
		}

		internal ItemOptions Flags
		{
			get
			{
				return this.FlagSet;
			}
			set
			{
				this.FlagSet = value;
			}
		}

		internal ColorButton Duplicate()
		{
			// A shallow copy is enough here: every field is a Color struct or an enum value.
			return (ColorButton) MemberwiseClone();
		}
	}
}
