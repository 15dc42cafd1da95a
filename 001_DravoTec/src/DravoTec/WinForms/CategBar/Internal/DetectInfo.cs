/*
 * Value type holding a CategoryItem.Click value and two integers, compared by value over all three
 * fields.
 */
namespace DravoTec.WinForms.CategBar.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Sequential layout keeps the three fields in declaration order, and the struct is hidden from
	/// COM.
	/// </summary>
	[StructLayout(LayoutKind.Sequential), ComVisible(false)]
	public struct DetectInfo
	{
		internal CategoryItem.Click detectedClick;
		internal int itemLocation;
		internal int itemDetected;
		public CategoryItem.Click Click
		{
			get
			{
				return this.detectedClick;
			}
			set
			{
				this.detectedClick = value;
			}
		}

		public int ItemLocation
		{
			get
			{
				return this.itemLocation;
			}
			set
			{
				this.itemLocation = value;
			}
		}

		public int ItemDetected
		{
			get
			{
				return this.itemDetected;
			}
			set
			{
				this.itemDetected = value;
			}
		}

		public override bool Equals(object obj)
		{
			if (!(obj is DetectInfo))
			{
				return false;
			}
			DetectInfo other = (DetectInfo) obj;
			return object.Equals(this.detectedClick, other.detectedClick) && (this.itemLocation == other.itemLocation) && (this.itemDetected == other.itemDetected);
		}

		/// <summary>
		/// Hashes on the location only, which stays consistent because values equal under Equals
		/// always share a location.
		/// </summary>
		public override int GetHashCode()
		{
			return this.itemLocation;
		}

		public static bool operator ==(DetectInfo det1, DetectInfo det2)
		{
			return det1.Equals(det2);
		}

		public static bool operator !=(DetectInfo det1, DetectInfo det2)
		{
			return !det1.Equals(det2);
		}

		/// <summary>
		/// Yields 0 when equal and 1 otherwise, never a negative number, so it reports equality and
		/// cannot order values for sorting.
		/// </summary>
		public int Compare(DetectInfo det2)
		{
			if (!this.Equals(det2))
			{
				return 1;
			}
			return 0;
		}
	}
}
