using System;

namespace DravoTec.WinForms.Internal
{
	public enum HitType
	{
		Category,
		CategoryItem
	}

	/// <summary>
	/// Strings an <see cref="IUIObject"/> gives; each value has two names.
	/// </summary>
	public enum UIString
	{
		/// <summary>The caption.</summary>
		Toolbar = 0,
		/// <summary>The caption.</summary>
		ID = 0,
		/// <summary>The identifier, "C,n" for a category and "I,n" for an item.</summary>
		Url = 1,
		/// <summary>The identifier, "C,n" for a category and "I,n" for an item.</summary>
		CommandID = 1
	}

	/// <summary>
	/// Values an <see cref="IUIObject"/> gives; each value has two names.
	/// </summary>
	public enum UIValue
	{
		/// <summary>A <see cref="Link"/> to the object.</summary>
		Linkable = 0,
		/// <summary>A <see cref="Link"/> to the object.</summary>
		Link = 0,
		/// <summary>The owner's extension.</summary>
		LinkableExtension = 1,
		/// <summary>The owner's extension.</summary>
		Extender = 1
	}

	public interface IHitTestElement
	{
		object ContextData { get; }
		HitType HitType { get; }
	}

	/// <summary>
	/// An object that answers command calls.
	/// </summary>
	public interface IUIObject : IHitTestElement
	{
		int GetCommandMenu();
		void OnCommandEvent(object sender, CommandsEventArgs commandArgs, ref bool handled);
		string GetString(UIString kind);
		object GetValue(UIValue kind);
		bool MouseTrack(int hitCode, int mouseX);
	}

	public class CommandsEventArgs : EventArgs
	{
		/// <summary>
		/// The command; -1 is the object's own default command.
		/// </summary>
		public int nID;

		public CommandsEventArgs(int id)
		{
			nID = id;
		}
	}

	/// <summary>
	/// Handed in by the host of the links, through <c>ICategoryBar.LinkHost</c>.
	/// </summary>
	public interface ILinkHost
	{
	}

	/// <summary>
	/// Handed in by the owner, through <c>ICategoryBar.OwnerExtension</c>.
	/// </summary>
	public interface IExtensionX
	{
	}

	/// <summary>
	/// A link to an <see cref="IUIObject"/> within a link host.
	/// </summary>
	public class Link
	{
		private IUIObject target;
		private ILinkHost host;
		private bool enabled;
		private bool postBack;

		public void Init(IUIObject target, ILinkHost host, bool enabled)
		{
			this.target = target;
			this.host = host;
			this.enabled = enabled;
		}

		public IUIObject Target
		{
			get { return target; }
		}

		public bool PostBack
		{
			get { return postBack; }
			set { postBack = value; }
		}
	}
}
