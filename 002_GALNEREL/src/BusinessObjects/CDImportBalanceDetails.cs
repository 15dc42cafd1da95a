/*
 * Carries one balance line of an import: the import and user it belongs to, an EmissionId and a
 * decimal quantity. It is marked both as a data contract and as [Serializable], so it can go
 * through the DataContractSerializer as well as through field-based runtime serializers.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System;
    using System.Runtime.Serialization;
    /// <summary>
    /// For the DataContractSerializer the DataContract attribute takes precedence over
    /// [Serializable], so the properties are written. A field-based formatter writes the private
    /// fields by name instead, so renaming one of them changes that format.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    [Serializable]
    public class CDImportBalanceDetails
    {
        private System.Int32 _ImportId;
        private System.Int32 _ImportBalanceId;
        private System.Int32 _UserId;
        private System.Int32 _EmissionId;
        private System.Decimal _Qty;
        private System.Int64 _TheTimeStamp;
        private System.Int32 _ModifiedBy;

        [DataMember]
        public System.Int32 ImportId
        {
            get { return this._ImportId; }
            set { this._ImportId = value; }
        }

        [DataMember]
        public System.Int32 ImportBalanceId
        {
            get { return this._ImportBalanceId; }
            set { this._ImportBalanceId = value; }
        }

        [DataMember]
        public System.Int32 UserId
        {
            get { return this._UserId; }
            set { this._UserId = value; }
        }

        [DataMember]
        public System.Int32 EmissionId
        {
            get { return this._EmissionId; }
            set { this._EmissionId = value; }
        }

        [DataMember]
        public System.Decimal Qty
        {
            get { return this._Qty; }
            set { this._Qty = value; }
        }

        [DataMember]
        public System.Int64 TheTimeStamp
        {
            get { return this._TheTimeStamp; }
            set { this._TheTimeStamp = value; }
        }

        [DataMember]
        public System.Int32 ModifiedBy
        {
            get { return this._ModifiedBy; }
            set { this._ModifiedBy = value; }
        }
    }
}
