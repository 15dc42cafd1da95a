using System.Collections.Generic;
using System.Linq;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Defines the behavior for communication with the segments business layer
    /// </summary>
    [ServiceContract]
    public interface ISegments
    {
        /// <summary>
        /// Insert new segment to the database.
        /// </summary>
        /// <returns>Inserted segment details</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        SegmentDetails SegmentsInsert(SegmentDetails sd);

        /// <summary>
        /// Updates the specified segment details.
        /// </summary>
        /// <param name="sd">The segment details.</param>
        /// <returns>Segment detail as information data from the database</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        SegmentDetails SegmentsUpdate(SegmentDetails sd);

        /// <summary>
        /// Makes segment status inactive in the database tables
        /// </summary>
        /// <param name="sd">The segment details.</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        void SegmentsDelete(SegmentDetails sd);

        /// <summary>
        /// Returns one segment by segment ID.
        /// </summary>
        /// <returns>Segment</returns>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        SegmentDetails SegmentsSelectById(int segmentId);

        /// <summary>
        /// Returns all segments in a DataSet
        /// </summary>
        /// <returns>DataSet with segments</returns>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet SegmentsGetDataSet();

        /// <summary>
        /// Returns a list of all segments
        /// </summary>
        /// <returns>List with segments</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<SegmentDetails> SegmentsGetList();
    }
}
