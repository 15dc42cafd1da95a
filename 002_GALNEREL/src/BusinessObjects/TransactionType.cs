/*
 * Has no None member: Insert is 0, so default(TransactionType) is Insert.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public enum TransactionType
    {
        Insert,
        Update,
        Delete
    }
}
