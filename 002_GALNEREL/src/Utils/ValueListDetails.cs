/*
 * Serializable ID and name pair for the entries of a value list, with the two DataMember
 * properties as its only serialized content.
 */
namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>
    /// The ValueListDetails class represents the details of listvalues.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class ValueListDetails
    {
        /// <summary>
        /// The contract sets no Namespace, so the default one, derived from the CLR namespace,
        /// applies.
        /// </summary>
        private int idField;

        private string nameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
