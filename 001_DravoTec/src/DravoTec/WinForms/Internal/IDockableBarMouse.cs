using System.Windows.Forms;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Receives the mouse of the area it covers; true from a method means the mouse was taken.
	/// </summary>
	public interface IDockableBarMouse
	{
		bool OnMouseMove(MouseEventArgs e);
		bool OnMouseDown(MouseEventArgs e);
		bool OnMouseUp(MouseEventArgs e);
		void OnMouseEnter();
		void OnMouseLeave();
		void OnCancel();
		void OnMouseHover();
	}
}
