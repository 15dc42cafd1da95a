/*
 * Single-method interface: implementers expose a parameterless Save with no result.
 */
namespace Veldetec.GALNEREL.Common.Interfaces.UI
{
    public interface ISaveable
    {
        void Save();
    }
}
