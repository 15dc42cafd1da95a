/*
 * Data-contract type under the GALNEREL namespace that declares no data members.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class TranslationDetails
    {
    }
}
