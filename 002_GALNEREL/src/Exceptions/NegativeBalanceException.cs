using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.Exceptions
{
    /// <summary>
    /// A data contract, not an Exception subclass, exposing in its serialized public deal field the
    /// DealDetails given to the constructor.
    /// </summary>
    [DataContract]
    public class NegativeBalanceException
    {
        [DataMember]
        public DealDetails deal;
        public NegativeBalanceException(DealDetails d)
        {
            deal = d;
        }
    }
}
