/*
 * Zenject installer that registers the entrance scene manager for this scene.
 */
using UnityEngine;
using Zenject;
using UnityEngine.Playables;
using UnityEngine.InputSystem;

namespace ElleLia.VF.Tutorial.Entrance.Logic
{
    internal class TutorialEntranceSceneInstaller : MonoInstaller
    {
        [SerializeField] private PlayableDirector _playableDirector = null;
        [SerializeField] private InputActionReference _escapeActionReference = null;

        public override void InstallBindings()
        {
            // WithArguments hands the inspector-assigned director and escape action to the
            // constructor, AsSingle shares one instance, and NonLazy creates it at install time
            // even if nothing injects it.
            this.Container.Bind<ITutorialEntranceSceneManager>().To<TutorialEntranceSceneManager>().
                            AsSingle().WithArguments(this._playableDirector, this._escapeActionReference).NonLazy();
        }
    }
}
