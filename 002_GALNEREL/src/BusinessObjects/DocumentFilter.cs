/*
 * Holds document search criteria and paging settings. DoEqual both reports whether the criteria
 * changed and adopts the new ones. The constructor marks Records as not yet known and sets the
 * date range from a fixed early date to the end of today.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class DocumentFilter
    {
        /// <summary>
        /// Sentinel for Records before any count is known.
        /// </summary>
        public const int NOTINIT = -2;

        /// <summary>
        /// Not a DataMember, so it is never serialized.
        /// </summary>
        public bool ForceRefresh = false;

        private string _DocumentName;
        private DateTime _DateFrom;
        private DateTime _DateTo;
        private int _UserID;
        private int _BranchID;
        private int _PageNumber;
        private int _PageSize;
        private int _records;

        [DataMember]
        public string DocumentName
        {
            get { return _DocumentName; }
            set { _DocumentName = value; }
        }

        [DataMember]
        public DateTime DateFrom
        {
            get { return _DateFrom; }
            set { _DateFrom = value; }
        }

        [DataMember]
        public DateTime DateTo
        {
            get { return _DateTo; }
            set { _DateTo = value; }
        }

        [DataMember]
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [DataMember]
        public int BranchID
        {
            get { return _BranchID; }
            set { _BranchID = value; }
        }

        [DataMember]
        public int PageNumber
        {
            get { return _PageNumber; }
            set { _PageNumber = value; }
        }

        [DataMember]
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }

        /// <summary>
        /// Not serialized. Deserialization skips the constructor, so a received filter holds 0
        /// here, not NOTINIT.
        /// </summary>
        public int  Records
        {
            get { return _records; }
            set { _records = value; }
        }

        public DocumentFilter()
        {
            Records = NOTINIT;
            DateFrom = new DateTime(1970, 1, 1);
            // Ends at 23:59:59.999 so the whole current day falls inside the range.
            DateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Сравняване на филтери
        /// </summary>
        public bool DoEqual(DocumentFilter dfNew)
        {
            // Compares only the user, branch, name and dates, ignoring paging, Records and
            // ForceRefresh. Names compare ordinally, so null and empty differ. A null dfNew
            // throws.
            if (UserID != dfNew.UserID || BranchID != dfNew.BranchID || DocumentName != dfNew.DocumentName || DateFrom != dfNew.DateFrom ||
                DateTo != dfNew.DateTo)
            {
                // Because the new criteria are adopted here, a repeat call with the same dfNew
                // returns true.
                UserID = dfNew.UserID;
                BranchID = dfNew.BranchID;
                DocumentName = dfNew.DocumentName;
                DateFrom = dfNew.DateFrom;
                DateTo = dfNew.DateTo;              

                return false;
            }
            else    
                return true;
        }
    }
}
