/*
 * Declares a parameterless teardown step with no result.
 */
namespace ElleLia.Core.Architecture.Logic
{
    public interface IDisposeElement
    {
        void DisposeElement();
    }
}
