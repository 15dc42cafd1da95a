/*
 * Serves bitmaps and binary data out of .resources content. The content comes either from a named
 * resource file or, when a prefix is given, from a resource manager over the executing assembly.
 * Bitmaps are fetched directly. Binary data is stored as a Base64 string: OpenData decodes it into
 * a reader, after which ReadInt16 and ReadString consume it in order until Reset or Dispose closes
 * the reader.
 */
namespace DravoTec.WinForms.CategBar
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Resources;
	using System.Globalization;


	internal sealed class ResourceImageSource : IBitmapCache
	{
		private BinaryReader reader;
		private ResourceManager resourceManager;
		private ResourceSet resourceSet;
		private byte[] data;
		private string resourcePrefix;


		public ResourceImageSource(string prefix, string name)
		{
			this.resourcePrefix = prefix;
			if (this.resourcePrefix == null)
			{
				// With no prefix the name goes as is to the ResourceSet constructor that opens a
				// .resources file.
				this.resourceSet = new ResourceSet(name);
			}
			else
			{
				// Example: prefix "Img" and name "Bar" give PaintOptions' namespace followed by
				// ".ImgBar". The invariant-culture set is created if needed and may fall back to
				// parent cultures.
				this.resourceManager = CreateResourceManager(this.resourcePrefix + name);
				this.resourceSet = this.resourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
			}
		}


		private static string GetFullName(string name)
		{
			return typeof(PaintOptions).Namespace + "." + name;
		}


		private static ResourceManager CreateResourceManager(string name)
		{
			return new ResourceManager(GetFullName(name), Assembly.GetExecutingAssembly());
		}


		Bitmap IBitmapCache.GetBitmap(string name)
		{
			// Lookup ignores case; an entry under the name that is not a Bitmap makes the cast
			// throw.
			return (Bitmap) this.resourceSet.GetObject(name, true);
		}


		/// <summary>
		/// Sign-extends a little-endian 16-bit value; OpenData must have returned true first.
		/// </summary>
		int IBitmapCache.ReadInt16()
		{
			return this.reader.ReadInt16();
		}


		string IBitmapCache.ReadString()
		{
			return this.reader.ReadString();
		}


		bool IBitmapCache.OpenData(string name)
		{
			string str = (string) this.resourceSet.GetObject(name, true);
			// A missing entry returns false and leaves any current reader in place.
			if (str == null)
			{
				return false;
			}
			this.data = Convert.FromBase64String(str);
			MemoryStream input = new MemoryStream(this.data, false);
			this.reader = new BinaryReader(input);
			return true;
		}


		void IBitmapCache.Reset()
		{
			this.CloseReader();
		}


		public void Dispose()
		{
			this.CloseReader();
			this.resourceManager = null;
			if (this.resourceSet != null)
			{
				this.resourceSet.Dispose();
				this.resourceSet = null;
			}
		}


		private void CloseReader()
		{
			if (this.reader != null)
			{
				this.reader.Close();
				this.reader = null;
			}
		}
	}
}
