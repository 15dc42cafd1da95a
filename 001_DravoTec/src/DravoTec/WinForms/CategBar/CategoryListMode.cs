/*
 * Selects the item layout; each value indexes CategoryPaint's modeToFlags table, so order matters.
 */
using System;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.CategBar;


namespace DravoTec.WinForms.CategBar
{
	[Serializable]
		public enum CategoryListMode
	{
		ListView = 0,
		IconView = 1
	}
}
