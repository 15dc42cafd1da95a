namespace DravoTec.WinForms.CategBar
{
    using DravoTec.WinForms.Internal;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal class ColorHelper
    {
        internal static Color DarkShade(Color color)
        {
            return ControlPaint.Dark(color);
        }

        internal static Color DarkerShade(Color color)
        {
            return ControlPaint.DarkDark(color);
        }

        internal static Color LightShade(Color color)
        {
            return ControlPaint.Light(color);
        }

        internal static Color LighterShade(Color color)
        {
            return ControlPaint.LightLight(color);
        }

        internal static void GetAmbientColors(IAmbientDisplay display, out Color face, out Color dark, out Color text)
        {
            if (display == null)
            {
                face = Color.FromKnownColor(KnownColor.Control);
                dark = ColorHelper.DarkShade(face);
                text = Color.FromKnownColor(KnownColor.ControlText);
            }
            else
            {
                face = display.GetElementColor((ElementColor)0);
                dark = display.GetElementColor((ElementColor)3);
                text = display.GetElementColor((ElementColor)8);
            }
        }

        internal static void ApplyAmbientScheme(IAmbientDisplay display, ColorButton target, ColorButton source)
        {
            Color color;
            Color color2;
            Color color3;
            ColorHelper.GetAmbientColors(display, out color, out color2, out color3);
            Color light = ColorHelper.LightShade(color);
            if ((source.Flags & ItemOptions.Face) == 0)
            {
                target.Face = color;
            }
            if ((source.Flags & ItemOptions.ActiveFace) == 0)
            {
                target.ActiveFace = color;
            }
            if ((source.Flags & ItemOptions.Dark) == 0)
            {
                target.Dark = color2;
            }
            if ((source.Flags & ItemOptions.Light) == 0)
            {
                target.Light = light;
            }
            if ((source.Flags & ItemOptions.Text) == 0)
            {
                target.Text = color3;
            }
            if ((source.Flags & ItemOptions.ActiveText) == 0)
            {
                target.ActiveText = color3;
            }
            target.Flags = source.Flags;
        }

        internal static void CopyColors(ColorButton target, ColorButton source)
        {
            ItemOptions formatFlags = target.Flags;
            if ((formatFlags & ItemOptions.Face) == 0)
            {
                target.Face = source.Face;
            }
            if ((formatFlags & ItemOptions.ActiveFace) == 0)
            {
                target.ActiveFace = source.ActiveFace;
            }
            if ((formatFlags & ItemOptions.Dark) == 0)
            {
                target.Dark = source.Dark;
            }
            if ((formatFlags & ItemOptions.Light) == 0)
            {
                target.Light = source.Light;
            }
            target.Flags = formatFlags;
        }
    }
}
