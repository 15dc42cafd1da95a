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

	internal interface IBitmapCache : IDisposable
	{
		Bitmap GetBitmap(string name);
		int GetCount();
		string GetName();
		bool Contains(string name);
		void Reset();
	}

	[Flags]
	internal enum LayoutFlags
	{
		None		= 0x0000,
		Bits0		= 0x0001,
		Bits1		= 0x0002,
		Bits2		= 0x0004,
		Bits3		= 0x0008,
		Bits01		= Bits0 | Bits1,
		Bits23		= Bits2 | Bits3,
		Pattern101	= Bits0 | Bits2,
		Pattern1010	= Bits1 | Bits3
	}

	[Flags]
	internal enum PaintOptions
	{
		Option1		= 0x0001,
		Option2		= 0x0002,
		Option3		= 0x0004,
		Option4		= 0x0008,
		OptionMask	= 0x000F,
		Option5		= 0x0010,
		Option6		= 0x0020,
		Option7		= 0x0040
	}

	[Flags]
	internal enum ItemOptions
	{
		Flag1		= 0x0001,
		Flag2		= 0x0002,
		Flag3		= 0x0004,
		Flag4		= 0x0008,
		Flag5		= 0x0010,
		Flag6		= 0x0020,
		Flag7		= 0x0040,
		Flag8		= 0x0080,
		Flag9		= 0x0100
	}

	[Flags]
	internal enum ModeFlags
	{
		Option1		= 0x0001,
		Option2		= 0x0002,
		Option3		= 0x0004,
		Option4		= 0x0008,
		OptionMask	= 0x000F
	}

	internal interface IEventSubscriber
	{
		void Subscribe(int eventId, EventHandler handler);
		void Unsubscribe();
	}
}
