/*
 * Declares a parameterless setup step with no result.
 */
namespace ElleLia.Core.Architecture.Logic
{
    public interface IInitializeElement
    {
        void InitializeElement();
    }
}
