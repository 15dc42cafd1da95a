/*
 * Defines the data-contract side of OnlineResponseDetails: two lists written under their lowercase
 * property names as XML element names, both null until set or added to.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/OnlineCydeto")]
	public partial class OnlineResponseDetails
	{
		private List<OnlineParam> _parameters;
		private List<OnlineObject> _onlineobject;
	
		[DataMember]
		public List<OnlineParam> parameters
		{
			get { return this._parameters; }
			set { this._parameters = value; }
		}

		[DataMember]
		public List<OnlineObject> onlineobject
		{
			get { return this._onlineobject; }
			set { this._onlineobject = value; }
		}
	}
}
