/*
 * Combinable flags that ICategory.Activate receives to describe a category's activation.
 */
using System;
using System.Drawing.Drawing2D;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar.Internal
{
	[Flags]
	public enum CategoryStates
	{
		Active = 1,
		Added = 2,
		Replaced = 4
	}
}
