/*
 * Carries one news class record through a WCF data contract. It holds an integer key, a name, a
 * description, a long time stamp and a ModifiedBy integer, each as a get/set property over a
 * private field with no checks. Only the properties marked DataMember are serialized, and they go
 * by property name, so renaming one changes the wire format.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    # region NewsClassDetails class
    /// <summary>
    /// Members are written under this contract namespace, and a peer's contract must use the same
    /// namespace for the data to bind.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    // ReSharper disable InconsistentNaming
    public class NewsClassDetails
    {
        private int _NewsClassID;

        // ReSharper restore InconsistentNaming
        [DataMember]
        public int NewsClassID
        {
            get { return _NewsClassID; }
            set { _NewsClassID = value; }
        }

        private string _NewsClassName;

        [DataMember]
        public string NewsClassName
        {
            get { return _NewsClassName; }
            set { _NewsClassName = value; }
        }

        private string _NewsClassDescription;

        [DataMember]
        public string NewsClassDescription
        {
            get { return _NewsClassDescription; }
            set { _NewsClassDescription = value; }
        }

        private long _TheTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return _TheTimeStamp; }
            set { _TheTimeStamp = value; }
        }

        private int _ModifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
    }

    # endregion
}
