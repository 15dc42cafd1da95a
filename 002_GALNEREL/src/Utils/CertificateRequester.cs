/*
 * Declares a sealed class that has only a public parameterless constructor and no fields or other
 * members.
 */
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace Veldetec.GALNEREL.Common.Utils
{
    public sealed class CertificateRequester
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CertificateRequester()
        {
        }
    }
}
