/*
 * Empty generic marker; LogicManager uses its type argument as the container type.
 */
namespace ElleLia.Core.Architecture.Logic
{
    public interface ILogicManager<T>
    {
    }
}
