/*
 * User kinds, not a data contract, numbered from None at 0 to DemoUser at 3.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public enum UserType
    {
        None,
        PhysicalPerson,
        Firm,
        DemoUser
    }
}
