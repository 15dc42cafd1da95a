/*
 * Regulation states with no DataContract or EnumMember, numbered from None at 0 to Rejected at 3.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public enum RegulationStatus
    {
        None,
        ForExecution,
        Executed,
        Rejected
    }
}
