using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Описва филтъра за търсене в екрана за първоначално разпределение.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionFinancialDataFilter
    {
        /// <summary>
        /// This contract uses a different namespace from the KUM types beside it, and Emission may
        /// arrive as null.
        /// </summary>
        private EmissionDetails _emissionDetails;
        /// <summary>
        /// Unset dates arrive as DateTime.MinValue, not null, so that value has to stand for an
        /// open bound.
        /// </summary>
        private DateTime _dateFrom;
        private DateTime _dateTo;
        /// <summary>
        /// No range is enforced here, and an omitted page number or size deserializes to 0.
        /// </summary>
        private int _pageNumber;
        private int _pageSize;

        /// <summary>
        /// Разпределение.
        /// </summary>
        [DataMember]
        public EmissionDetails Emission
        {
            get { return _emissionDetails; }
            set { _emissionDetails = value; }
        }

        /// <summary>
        /// Начална дата.
        /// </summary>
        [DataMember]
        public DateTime DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        /// <summary>
        /// Крайна дата.
        /// </summary>
        [DataMember]
        public DateTime DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        /// <summary>
        /// Номер на страница за пейджинг.
        /// </summary>
        [DataMember]
        public int PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        /// <summary>
        /// Размер на страница за пейджинг.
        /// </summary>
        [DataMember]
        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
    }
}
