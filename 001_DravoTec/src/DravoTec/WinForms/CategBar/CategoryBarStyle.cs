/*
 * Lists the three visual styles a category bar can be drawn with.
 */
using System;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.CategBar;


namespace DravoTec.WinForms.CategBar
{
	[Serializable]
	public enum CategoryBarStyle
	{
		Standard = 0,
		WinXP = 1,
		Round = 2
	}
}
