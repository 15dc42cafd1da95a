/*
 * Derives shaded colors with WinForms ControlPaint and fills a ColorButton's color slots either
 * from an ambient display or from another ColorButton. GetAmbientColors supplies face, dark and
 * text colors, and ApplyAmbientScheme builds on it. When no display is given, GetAmbientColors
 * falls back to the system Control and ControlText colors. In both fill methods, a set bit in the
 * flags word guards the matching slot: a slot whose bit is set keeps its color, and only slots
 * with clear bits are overwritten.
 */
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
                // Without a display the dark color is derived rather than read, as ControlPaint's
                // dark shade of the system Control color.
                face = Color.FromKnownColor(KnownColor.Control);
                dark = ColorHelper.DarkShade(face);
                text = Color.FromKnownColor(KnownColor.ControlText);
            }
            else
            {
                face = display.GetElementColor(ElementColor.Face);
                dark = display.GetElementColor(ElementColor.Dark);
                text = display.GetElementColor(ElementColor.Text);
            }
        }

        /// <summary>
        /// Reads the guard bits from source but writes into target. Light is always the light shade
        /// of the ambient face, not an ambient value of its own, and ActiveFace and ActiveText
        /// reuse the face and text colors.
        /// </summary>
        internal static void ApplyAmbientScheme(IAmbientDisplay display, ColorButton target, ColorButton source)
        {
            Color face;
            Color dark;
            Color text;
            ColorHelper.GetAmbientColors(display, out face, out dark, out text);
            Color light = ColorHelper.LightShade(face);
            if ((source.Flags & ItemOptions.Face) == 0)
            {
                target.Face = face;
            }
            if ((source.Flags & ItemOptions.ActiveFace) == 0)
            {
                target.ActiveFace = face;
            }
            if ((source.Flags & ItemOptions.Dark) == 0)
            {
                target.Dark = dark;
            }
            if ((source.Flags & ItemOptions.Light) == 0)
            {
                target.Light = light;
            }
            if ((source.Flags & ItemOptions.Text) == 0)
            {
                target.Text = text;
            }
            if ((source.Flags & ItemOptions.ActiveText) == 0)
            {
                target.ActiveText = text;
            }
            // Written last, so target ends up with exactly source's flags whatever the assignments
            // above did to them.
            target.Flags = source.Flags;
        }

        /// <summary>
        /// Unlike ApplyAmbientScheme, the guard bits come from target itself, and only the four
        /// face and shade slots are copied; Text and ActiveText stay untouched.
        /// </summary>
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
            // Writes back the value read on entry, so the flags end as they began.
            target.Flags = formatFlags;
        }
    }
}
