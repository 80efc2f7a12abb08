/*
 * Base class keeping the container passed to its constructor for subclasses to read.
 */
namespace ElleLia.Core.Architecture.Logic
{
    public abstract class LogicManager<T> : ILogicManager<T>
    {
        protected T Container { get; }

        protected LogicManager(T p_container)
        {
            this.Container = p_container;
        }
    }
}
