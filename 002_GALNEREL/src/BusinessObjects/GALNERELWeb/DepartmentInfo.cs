using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb
{
    /// <summary>
    /// Описва едни департамент.
    /// </summary>
    [DataContract]
    public class DepartmentInfo
    {
        /// <summary>
        /// With no explicit namespace, the contract takes one derived from the CLR namespace, so
        /// moving this class to another namespace changes what clients expect.
        /// </summary>
        private int _departmentID;
        private string _departmentNameBG;
        private string _departmentNameEN;

        /// <summary>
        /// Идентификатор на департамент.
        /// </summary>
        [DataMember]
        public int DepartmentID
        {
            get { return _departmentID; }
            set { _departmentID = value; }
        }

        /// <summary>
        /// Име на департамент на Български.
        /// </summary>
        [DataMember]
        public string DepartmentNameBG
        {
            get { return _departmentNameBG; }
            set { _departmentNameBG = value; }
        }

        /// <summary>
        /// Име на департамент на Английски.
        /// </summary>
        [DataMember]
        public string DepartmentNameEN
        {
            get { return _departmentNameEN; }
            set { _departmentNameEN = value; }
        }
    }
}
