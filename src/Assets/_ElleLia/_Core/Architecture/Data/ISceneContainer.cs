/*
 * Extends type lookup with a Project container; SceneContainer returns itself there.
 */
namespace ElleLia.Core.Architecture.Data
{
    public interface ISceneContainer : IProjectContainer
    {
        IProjectContainer Project { get; }
    }
}
