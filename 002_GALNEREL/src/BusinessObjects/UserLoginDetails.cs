/*
 * Plain record of one user login: the user, the time, a logged-in flag, a thumbprint string and an
 * application ID. Unlike the other records, it carries no data-contract attributes.
 */
using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	/// <summary>
	/// class for table UserLoginDetails
	/// </summary>
	public class UserLoginDetails
	{
        public int UserLoginId { get; set; }
        public int UserId { get; set; }
        public DateTime LoginDateTime { get; set; }
        public bool IsLogged { get; set; }
        public Int64 TheTimeStamp { get; set; }
        public int ModifiedBy { get; set; }
        public String ThumbPrintId{get;set;}
        public int ApplicationId { get; set; }
	}
}
