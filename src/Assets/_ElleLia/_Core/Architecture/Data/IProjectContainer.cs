/*
 * Declares lookup of an element by its type.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface IProjectContainer
    {
        T GetElement<T>();
    }
}
