using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	public enum ElementColor
	{
		Face = 0,
		Dark = 3,
		Text = 8,
		Border = 9
	}

	/// <summary>
	/// A source of display colours, handed in by a caller.
	/// </summary>
	public interface IAmbientDisplay
	{
		Color GetElementColor(ElementColor element);
	}

	/// <summary>
	/// Storage that an <see cref="IPersistable"/> saves to or loads from, handed in by the caller.
	/// </summary>
	public interface IPersistBase
	{
		void Serialize(string name, ref Color value);
		object Serialize(string name, object value, object defaultValue);
	}

	public interface IPersistable
	{
		void Serialize(bool loading, IPersistBase persist);
	}

	public enum DockBorder
	{
		None,
		Static
	}
}
