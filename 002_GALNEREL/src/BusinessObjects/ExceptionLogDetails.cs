/*
 * Carries one logged exception or log entry across WCF. It records the application, module,
 * optional user and log type it came from, and when it was written. It also holds the exception's
 * name and message, a separately provided fault and message, the machine and host, and the source
 * location by assembly, file, line, type and member. All properties are plain pass-throughs to
 * private fields with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// DTO реализация за ExceptionLog Entity
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class ExceptionLogDetails
    {
        /// <summary>
        /// ExceptionId, ApplicationId and EntryDate are non-nullable, so an unset value serializes
        /// as 0 or DateTime.MinValue rather than being left out.
        /// </summary>
        private int _ExceptionId;
        private int _ApplicationId;
        private ModuleType _ModuleType;
        /// <summary>
        /// Nullable, so an entry need not belong to any user, and null is serialized as nil rather
        /// than 0.
        /// </summary>
        private int? _UserId;
        private LogType _LogType;
        /// <summary>
        /// No DateTimeKind is set here, so whether the time is local or UTC depends on whoever
        /// fills it in.
        /// </summary>
        private DateTime _EntryDate;
        private string _ExceptionName;
        private string _ExceptionMessage;
        /// <summary>
        /// Kept separate from ExceptionName and ExceptionMessage, so one entry can hold both the
        /// exception's own text and a provided fault and message.
        /// </summary>
        private string _ProvidedFault;
        private string _ProvidedMessage;
        private string _Event;
        /// <summary>
        /// MachineName and HostName are kept as two fields, and nothing here derives one from the
        /// other.
        /// </summary>
        private string _MachineName;
        private string _HostName;
        private string _AssemblyName;
        private string _FileName;
        /// <summary>
        /// Nullable, so null means no line number is recorded, while the string location fields
        /// around it use null the same way.
        /// </summary>
        private int? _LineNumber;
        private string _TypeName;
        private string _MemberAccessed;

        [DataMember]
        public int ExceptionId
        {
            get { return _ExceptionId; }
            set { _ExceptionId = value; }
        }

        [DataMember]
        public int ApplicationId
        {
            get { return _ApplicationId; }
            set { _ApplicationId = value; }
        }

        [DataMember]
        public ModuleType ModuleType
        {
            get { return _ModuleType; }
            set { _ModuleType = value; }
        }

        [DataMember]
        public int? UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        [DataMember]
        public LogType LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }

        [DataMember]
        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }

        [DataMember]
        public string ExceptionName
        {
            get { return _ExceptionName; }
            set { _ExceptionName = value; }
        }

        [DataMember]
        public string ExceptionMessage
        {
            get { return _ExceptionMessage; }
            set { _ExceptionMessage = value; }
        }

        [DataMember]
        public string ProvidedFault
        {
            get { return _ProvidedFault; }
            set { _ProvidedFault = value; }
        }

        [DataMember]
        public string ProvidedMessage
        {
            get { return _ProvidedMessage; }
            set { _ProvidedMessage = value; }
        }

        [DataMember]
        public string Event
        {
            get { return _Event; }
            set { _Event = value; }
        }

        [DataMember]
        public string MachineName
        {
            get { return _MachineName; }
            set { _MachineName = value; }
        }

        [DataMember]
        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; }
        }

        [DataMember]
        public string AssemblyName
        {
            get { return _AssemblyName; }
            set { _AssemblyName = value; }
        }

        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        [DataMember]
        public int? LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        [DataMember]
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        [DataMember]
        public string MemberAccessed
        {
            get { return _MemberAccessed; }
            set { _MemberAccessed = value; }
        }
    }
}
