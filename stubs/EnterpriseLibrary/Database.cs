// Stand-in for Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data), which no registry here
// serves. The GALNEREL data-layer interfaces only name this type as a parameter; no member of it is called.
namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
    }
}
