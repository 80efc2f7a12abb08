/*
 * Exposes the scene's UiCanvas component.
 */
namespace ElleLia.Core.UI.Logic
{
    public interface IUiSceneManager
    {
        UiCanvas UiCanvas { get; }
    }
}
