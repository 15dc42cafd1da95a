/*
 * Holds one nomenclature entry as a serializable data contract: an integer Id, an optional
 * ParentId, a name and a description, stored as given with no validation.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	#region NomenclatureDetails class
	[DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
	public class NomenclatureDetails
	{
		private int _Id;
		[DataMember]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}
		/// <summary>
		/// Nullable, so a missing parent survives serialization as null rather than turning into 0,
		/// which is what Id holds when never set.
		/// </summary>
		private int? _ParentId;
		[DataMember]
		public int? ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				this._ParentId = value;
			}
		}
		private string _Name;
		[DataMember]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}
		private string _Description;
		[DataMember]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}
	}
	#endregion
}
