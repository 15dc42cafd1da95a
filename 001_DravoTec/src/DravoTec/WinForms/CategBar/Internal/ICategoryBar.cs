/*
 * Defines the contracts between a category bar, the categories it hosts, the objects inside them
 * and the painter that draws the bar. A category can be enumerated, is activated with a
 * CategoryStates value and paints into its Bounds. The bar gives categories graphics, cursor,
 * mouse capture, invalidation and scrolling, and reports clicks and item paints through SendClick
 * and SendPaint. The painter measures, draws items and separators, and adjusts rectangles using
 * sizes it works out in Recalculate.
 */
using System;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar.Internal
{
	public interface ICategoryObject
	{
		string Text {get;set;}
		object Tag {get;set;}
		int Picture {get;set;}
		bool Checked {get;set;}
		ICategoryObject Parent {get;}
		bool CheckBox {get;set;}
		bool Selectable {get;set;}
		Size CalcMinSize(IGraphicsEx gx, Font font, string text);
	}

	public interface IAmbientNotification
	{
		void UpdateColors(IAmbientDisplay ambient);
	}

	public interface ICategory : System.Collections.IEnumerable
	{
		void Activate(ICategoryBar catBar, CategoryStates state, bool user);
		void Paint(IGraphicsEx gx, Rectangle r, ColorButton clrButton);
		Rectangle Bounds {get;set;}
		Size CalcMinSize(IGraphicsEx gx);
		void UpdateSize();
		ICategoryBarPainter Painter {get;set;}
		Font Font {get;}

		CategoryFlags Flags {get;}
		Category Category { get; set; }
	}


	public interface ICategoryBar
	{
		IUIPaint UIPaintBig { get; }
		IUIPaint UIPaintSmall { get; }

		Font Font {get;set;}
		Category SelectedCategory { get;}
		void SendClick(Category category, ICategoryObject categoryDetail, CategoryEvent categEvent, int x, int y);
		/// <summary>
		/// Passes the CategoryPaint so item drawing can use its computed layout metrics.
		/// </summary>
		void SendPaint(IGraphicsEx gx, Rectangle r, ICategoryObject categoryDetail, CategoryPaint catPaint);
		object Cursor {get;set;}
		void CaptureChild(bool capture, Category category);
		IGraphicsEx CreateGraphicsExt(Category category);

		Color BackColor { get; }
		Color InsideColor { get; }

		void InvalidateRect(Rectangle r);
		void Update();

		object Control { get;}
		ColorButton Colors { get;}
		ICategoryBarPainter Painter { get;set;}

		IDockableBarMouse MouseListener { get; set; }

		void UpdateScroll(bool repaint);

		ILinkHost LinkHost {get;}

		IExtensionX OwnerExtension {get;set;}
		void UpdateSize();
	}

	public interface ICategoryBarPainter:IDisposable
	{
		Rectangle PaintExternal(IGraphicsEx gx, Rectangle r, Size sizeBtn, ColorButton clrButton);
		void PaintItem(IGraphicsEx gx, Rectangle r, Rectangle rClient, Category categ, ColorButton clrButton, PainterItemStates state, Size sizeBtn);
		int PaintSeparator(IGraphicsEx gx, ColorButton clrButton, Rectangle r, int pos, bool horizontal);
		/// <summary>
		/// painterSizes is passed by ref, so the painter can write ItemHeight and ExtraSpace back
		/// to the caller for the given font height.
		/// </summary>
		void Recalculate(int fontHeight, ref PainterSizes painterSizes);
		/// <summary>
		/// The PainterRect value selects which area of r is adjusted.
		/// </summary>
		Rectangle AdjustRect(PainterRect painterRect, Rectangle r);
		Size CalcMinSize(IGraphicsEx gx, string s, Font font);
		PainterFlags Flags
		{
			get;
		}
		Size SeparatorSize { get; }
		Color SeparatorColor(ColorButton clrButton);
		void RestoreCategoryBar();
	}
}
