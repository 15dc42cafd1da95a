/*
 * Describes one pocket as a WCF data contract and carries its list of pocket orders and its
 * translation inside the same object. A whole pocket with its orders therefore travels as one
 * serialized graph. Every property is a plain get/set over a private field, and nothing here
 * creates the nested objects or checks values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    #region PocketDetails class

    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class PocketDetails
    {
        private int _PocketID;

        [DataMember]
        public int PocketID
        {
            get { return _PocketID; }
            set { _PocketID = value; }
        }

        private long _TheTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return _TheTimeStamp; }
            set { _TheTimeStamp = value; }
        }

        private int _UserID;

        [DataMember]
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _PocketName;

        [DataMember]
        public string PocketName
        {
            get { return _PocketName; }
            set { _PocketName = value; }
        }

        private string _PocketDescription;

        [DataMember]
        public string PocketDescription
        {
            get { return _PocketDescription; }
            set { _PocketDescription = value; }
        }

        private bool _IsActive;

        [DataMember]
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset activation date serializes as DateTime.MinValue
        /// instead of being absent.
        /// </summary>
        private DateTime _DateActivation;

        [DataMember]
        public DateTime DateActivation
        {
            get { return _DateActivation; }
            set { _DateActivation = value; }
        }

        private int _ModifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        /// <summary>
        /// The class never creates this list, so it stays null until a caller assigns one. The
        /// serializer then writes it as null, not as an empty list. Each element must itself be
        /// serializable by the data contract serializer.
        /// </summary>
        private List<PocketOrdersDetails> _PocketOrders;

        [DataMember]
        public List<PocketOrdersDetails> PocketOrders
        {
            get { return _PocketOrders; }
            set { _PocketOrders = value; }
        }

        /// <summary>
        /// The field name differs in style from the others, but the serialized member takes the
        /// property name PocketTranslation. The field stays null unless it is set.
        /// </summary>
        private TranslationDetails myPocketTranslation;

        [DataMember]
        public TranslationDetails PocketTranslation
        {
            get { return myPocketTranslation; }
            set { myPocketTranslation = value; }
        }


    }

    # endregion
}
