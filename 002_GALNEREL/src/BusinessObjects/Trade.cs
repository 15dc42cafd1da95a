/*
 * Declares an internal class Trade that has no members.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    class Trade
    {
    }
}
