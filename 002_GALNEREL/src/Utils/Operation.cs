/*
 * None comes first, so it is 0 and the default value.
 */
namespace Veldetec.GALNEREL.Common.Utils
{
    public enum Operation
    {
        None,
        Add,
        Change,
        Delete
    }
}
