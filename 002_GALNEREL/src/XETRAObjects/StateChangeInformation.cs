/*
 * Describes one trading-state change for an emission as a data contract: class and type strings,
 * ISIN, trade phase and transaction time. ModifiedBy alone has no DataMember, so it can be set and
 * read locally but is dropped when the object is serialized.
 */
namespace Veldetec.GALNEREL.Common.XETRAObjects
{
    using System;
    using System.Runtime.Serialization;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    /// <summary>
    /// No Namespace is given, so the contract takes the default derived from the XETRAObjects CLR
    /// namespace, which differs from that of the BusinessObjects contracts.
    /// </summary>
    [DataContract]
    public class StateChangeInformation
    {
        private System.String _StateChangeClass;
        private System.Int32 _EmissionID;
        private System.String _ISIN;
        private System.String _StateChangeType;
        /// <summary>
        /// Typed as TradePhase from the imported BusinessObjects namespace rather than as an
        /// integer, so its serialized form follows that type's own contract.
        /// </summary>
        private TradePhase _TradePhaseID;
        private System.DateTime _TransactionTime;
        private System.Int32 _ModifiedBy;

        [DataMember]
        public System.String StateChangeClass
        {
            get { return this._StateChangeClass; }
            set { this._StateChangeClass = value; }
        }

        [DataMember]
        public System.Int32 EmissionID
        {
            get { return this._EmissionID; }
            set { this._EmissionID = value; }
        }

        [DataMember]
        public System.String ISIN
        {
            get { return this._ISIN; }
            set { this._ISIN = value; }
        }

        [DataMember]
        public System.String StateChangeType
        {
            get { return this._StateChangeType; }
            set { this._StateChangeType = value; }
        }

        [DataMember]
        public TradePhase TradePhaseID
        {
            get { return this._TradePhaseID; }
            set { this._TradePhaseID = value; }
        }

        [DataMember]
        public System.DateTime TransactionTime
        {
            get { return this._TransactionTime; }
            set { this._TransactionTime = value; }
        }

        /// <summary>
        /// A deserialized instance holds 0 here, whatever the sender set.
        /// </summary>
        public System.Int32 ModifiedBy
        {
            get { return this._ModifiedBy; }
            set { this._ModifiedBy = value; }
        }
    }
}
