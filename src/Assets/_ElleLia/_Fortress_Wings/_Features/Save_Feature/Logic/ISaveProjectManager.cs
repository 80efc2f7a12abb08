/*
 * Reports whether a saved game is present.
 */
namespace ElleLia.VF.Save.Logic
{
    public interface ISaveProjectManager
    {
        bool GameIsLoaded { get; }
    }
}
