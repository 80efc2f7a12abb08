/*
 * Holds the UiCanvas it was constructed with, unchanged afterwards.
 */
namespace ElleLia.Core.UI.Logic
{
    public class UiSceneManager : IUiSceneManager
    {
        public UiSceneManager(UiCanvas p_uiCanvas)
        {
            this.UiCanvas = p_uiCanvas;
        }

        public UiCanvas UiCanvas { get; }
    }
}
