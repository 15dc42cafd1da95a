using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class, holding the details of a news object
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class NewsDetails
    {
        /// <summary>
        /// The ID of the news
        /// </summary>
        [DataMember]
        public int NewsID               { get; set; }
        /// <summary>
        /// The ID of the company that sent the news
        /// </summary>
        [DataMember]
        public int? EmissionID          { get; set; }
        /// <summary>
        /// The source of the news
        /// </summary>
        [DataMember]
        public NewsSource NewsSourceID  { get; set; }
        /// <summary>
        /// The class of the news
        /// </summary>
        [DataMember]
        public NewsClass NewsClassID   { get; set; }
        /// <summary>
        /// The ID of the branch for which news applies - if any
        /// </summary>
        [DataMember]
        public int? BranchID           { get; set; }
        /// <summary>
        /// The date of the news
        /// </summary>
        [DataMember]
        public DateTime NewsDate { get; set; }
        /// <summary>
        /// The subject of the news
        /// </summary>
        [DataMember]
        public string NewsSubject      { get; set; }
        /// <summary>
        /// The Text of the news
        /// </summary>
        [DataMember]
        public string NewsText         { get; set; }
        /// <summary>
        /// The Priority of the news
        /// </summary>
        [DataMember]
        public NewsPriority NewsPriority     { get; set; }
        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp       { get; set; }

        /// <summary>
        /// Last modificator's ID
        /// </summary>
        [DataMember]
        public int ModifiedBy        { get; set; }
        /// <summary>
        /// The translation in Bulgarian of the news
        /// </summary>
        [DataMember]
        public NewsTranslationDetails NewsTranslationBG        { get; set; }
        /// <summary>
        /// The translation in English of the news
        /// </summary>
        [DataMember]
        public NewsTranslationDetails NewsTranslationEN        { get; set; }
        /// <summary>
        /// Whether the news has been read
        /// </summary>
        [DataMember]
        public bool IsRead { get; set; }

        /// <summary>
        /// The grid's total pages
        /// </summary>
        [DataMember]
        public int Pages { get; set; }

        /// <summary>
        /// The grid's total records
        /// </summary>
        [DataMember]
        public int TotalRecords { get; set; }
    }
}
