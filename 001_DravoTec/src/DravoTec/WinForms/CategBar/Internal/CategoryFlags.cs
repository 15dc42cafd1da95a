/*
 * Combinable category option bits; the only bit defined asks for icon painting.
 */
using System;
using System.Drawing.Drawing2D;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar.Internal
{
	[Flags]
		public enum CategoryFlags
	{
		PaintIcon = 0x0001
	}
}
