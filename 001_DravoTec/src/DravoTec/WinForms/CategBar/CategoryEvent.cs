using System;
using System.ComponentModel;
using System.Windows.Forms;
using DravoTec.WinForms;

namespace DravoTec.WinForms.CategBar
{
	/// <summary>
	/// Events supported by CategoryBar control
	/// </summary>
	[Serializable]
	public enum CategoryEvent
	{
		/// <summary>
		/// Active Category has been changed
		/// </summary>
		CategoryChanged = 0,
		/// <summary>
		/// Selected item has been changed
		/// </summary>
		SelectionChanged = 1,
		/// <summary>
		/// Check box has been pressed
		/// </summary>
		Check = 2,
		/// <summary>
		/// Show predefined context Category items
		/// </summary>
		ContextMenu = 3,
		/// <summary>
		/// These values continue the numbering with no gaps. Add new events after CalcMinSize so
		/// existing numbers and serialized values stay the same.
		/// </summary>
		CategoryResized = 4,
		CategoryScrolled = 5,
		CalcMinSize = 6

	}
	/// <summary>
	/// Specifies the method that handles the CategoryChanged, SelectionChanged, CategoryResized and CategoryScrolled events of a CategoryBar control.
	/// </summary>
	public delegate void CategoryEventHandler(object sender, CategoryEventArgs e);


}
