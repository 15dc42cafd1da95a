/*
 * Defines the data-contract enums exchanged between client applications and services. Each member
 * carries EnumMember so it takes part in serialization, and the explicit numbers fix each member's
 * integer value.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Action performed on a record.
    /// </summary>
    [DataContract]
    public enum ActionCode
    {
        /// <summary>
        /// None is 0, so an unset ActionCode field reads as None.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Add = 1,
        [EnumMember]
        Change = 2,
        [EnumMember]
        Delete = 3,
        [EnumMember]
        Update = 4,
    }

    /// <summary>
    /// Type of the client application.
    /// </summary>
    [DataContract]
    public enum ApplicationType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        GALNEREL = 1,
        [EnumMember]
        CydetoOnline = 2,
        [EnumMember]
        FTM = 3,
        [EnumMember]
        TMS = 4,
        [EnumMember]
        GALNERELWeb = 5,
        [EnumMember]
        GALNERELMobile = 6,
        [EnumMember]
        GALNERELNativeMobile = 7,
    }

    /// <summary>
    /// Subscription status of the chat service.
    /// </summary>
    [DataContract]
    public enum ChatServiceStatus
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Subscribed = 1,
        [EnumMember]
        Unsubscribed = 2,
    }

    /// <summary>
    /// Column used when searching for clients.
    /// </summary>
    [DataContract]
    public enum ColumnSearch
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 of a ColumnSearch field matches no named
        /// member.
        /// </summary>
        [EnumMember]
        FullName = 1,
        [EnumMember]
        EGN = 2,
        [EnumMember]
        ClientNumberCydeto = 3,
        [EnumMember]
        UserName = 4,
        [EnumMember]
        FirstName = 5,
        [EnumMember]
        LastName = 6,
        [EnumMember]
        Bulstat = 7,
    }

    /// <summary>
    /// Supported currencies.
    /// </summary>
    [DataContract]
    public enum Currency
    {
        [EnumMember]
        None = 0,
        /// <summary>
        /// CurrencyConversion casts these values to int and matches them against CurrencyID and
        /// OtherCurrencyId, so each number must equal the id used in the currency list.
        /// </summary>
        [EnumMember]
        BGN = 1,
        [EnumMember]
        USD = 2,
        [EnumMember]
        EUR = 3,
    }
}
