/*
 * Declares the handler signature for category paint notifications carrying CategoryPaintEventArgs.
 */
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.CategBar;


namespace DravoTec.WinForms.CategBar
{
	public delegate void CategoryPaintEventHandler(object sender, CategoryPaintEventArgs e);


}
