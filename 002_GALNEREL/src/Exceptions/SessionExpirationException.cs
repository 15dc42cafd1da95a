/*
 * Empty data contract type with no members; it does not derive from Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.Exceptions
{
    [Serializable]
    [DataContract()]
    public class SessionExpirationException
    {
    }
}
