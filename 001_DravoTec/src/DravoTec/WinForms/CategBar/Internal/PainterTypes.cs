/*
 * Value types shared between the bar and its ICategoryBarPainter: sizes exchanged through
 * Recalculate, the rectangle kinds for AdjustRect, painter flags and item drawing states.
 */
using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar.Internal
{
	public struct PainterSizes
	{
		public int ItemHeight;
		public int ExtraSpace;
	}

	public enum PainterRect
	{
		Child,
		Bottom,
		ChildToBorder,
		Scroll
	}

	[Flags]
		public enum PainterFlags
		{
			NoBackground	= 0x0001,
			SimpleSeparator	= 0x0002
		}

	[Flags]
	public enum PainterItemStates
	{
		Normal			= 0x0000,
		Active			= 0x0001,
		Current			= 0x0002,
		HotTrack		= 0x0004,
		PrevActive	= 0x0008
	}

}
