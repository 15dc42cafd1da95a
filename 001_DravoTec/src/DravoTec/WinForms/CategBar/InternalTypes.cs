/*
 * Internal helper types for the category bar: an ordinal slot enum, a bitmap and data cache
 * contract, and flag sets. LayoutFlags combines outer and inner raised or sunken bits into
 * composites. PaintOptions and ModeFlags each use the low four bits for left, top, right and
 * bottom, with Rect and All as the full masks. IEventSubscriber subscribes handlers per event id
 * and has a single argument-free Unsubscribe.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms.CategBar
{
	internal enum PaintSlot
	{
		Primary = 0,
		Secondary = 1,
		Tertiary = 2,
		Quaternary = 3
	}

	/// <summary>
	/// Combines lookup of bitmaps by name with sequential reads of 16-bit integers and strings, and
	/// is disposable so its owner can release it.
	/// </summary>
	internal interface IBitmapCache : IDisposable
	{
		Bitmap GetBitmap(string name);
		int ReadInt16();
		string ReadString();
		bool OpenData(string name);
		void Reset();
	}

	[Flags]
	internal enum LayoutFlags
	{
		None		= 0x0000,
		RaisedOuter		= 0x0001,
		SunkenOuter		= 0x0002,
		RaisedInner		= 0x0004,
		SunkenInner		= 0x0008,
		Outer			= RaisedOuter | SunkenOuter,
		Inner			= RaisedInner | SunkenInner,
		Raised			= RaisedOuter | RaisedInner,
		Sunken			= SunkenOuter | SunkenInner
	}

	[Flags]
	internal enum PaintOptions
	{
		Left			= 0x0001,
		Top				= 0x0002,
		Right			= 0x0004,
		Bottom			= 0x0008,
		Rect			= 0x000F,
		Adjust			= 0x0010,
		Middle			= 0x0020,
		Active			= 0x0040
	}

	[Flags]
	internal enum ItemOptions
	{
		Face			= 0x0001,
		Dark			= 0x0002,
		Darker			= 0x0004,
		Light			= 0x0008,
		Lighter			= 0x0010,
		Text			= 0x0020,
		ActiveText		= 0x0040,
		Inside			= 0x0080,
		ActiveFace		= 0x0100
	}

	[Flags]
	internal enum ModeFlags
	{
		Left			= 0x0001,
		Right			= 0x0002,
		Top				= 0x0004,
		Bottom			= 0x0008,
		All				= 0x000F
	}

	internal interface IEventSubscriber
	{
		void Subscribe(int eventId, EventHandler handler);
		void Unsubscribe();
	}
}
