/*
 * Adapts a Zenject DiContainer: GetElement resolves from it, and Project returns this same object,
 * so both lookups share one container.
 */
using Zenject;

namespace ElleLia.Core.Architecture.Data
{
    public class SceneContainer : ISceneContainer
    {
        private readonly DiContainer _container;

        public SceneContainer(DiContainer p_container)
        {
            this._container = p_container;
        }

        public IProjectContainer Project => this;

        public T GetElement<T>() => this._container.Resolve<T>();
    }
}
