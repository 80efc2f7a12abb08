using System;
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;
using ElleLia.VF.Save.Logic;
using UnityEngine.InputSystem;
using UnityEngine.Playables;

namespace ElleLia.VF.Tutorial.Entrance.Logic
{
    internal class TutorialEntranceSceneManager : LogicManager<ISceneContainer>, ITutorialEntranceSceneManager
    {
        public event Action OnAnimationStarted;
        public event Action OnAnimationEnded;

        private readonly PlayableDirector _playableDirector;
        private readonly InputActionReference _escapeActionReference;
        private readonly ISaveProjectManager _saveManager = null;
        private bool _isPlaying = false;

        public TutorialEntranceSceneManager(ISceneContainer p_container, PlayableDirector p_playableDirector, 
                                            InputActionReference p_escapeActionReference) : base(p_container) 
        {
            this._playableDirector = p_playableDirector;
            this._escapeActionReference = p_escapeActionReference;
            // Looked up on the project container rather than the scene container.
            this._saveManager = base.Container.Project.GetElement<ISaveProjectManager>();
        }

        public void InitializeElement()
        {
            
        }

        public void DisposeElement()
        {
            // Drops every subscriber so scene listeners are not kept alive past disposal.
            OnAnimationStarted = null;
            OnAnimationEnded = null;
            this._escapeActionReference.action.performed -= this.EscapePerformedHandler;
        }

        public bool TryPlay()
        {
            if (this._playableDirector == null)
                return false;

            // A loaded save deactivates the director's GameObject so the timeline never shows. A
            // fresh game keeps it active.
            this.SetPlayableDirectorActivation(!this._saveManager.GameIsLoaded);

            if (this._saveManager.GameIsLoaded)
            {
                // Stop still raises OnAnimationEnded, so listeners restore the scene as if the
                // animation had finished.
                this.Stop();
                return false;
            }

            this.Play();

            return true;
        }

        public void Stop()
        {
            // Escape only skips while the animation runs.
            this._escapeActionReference.action.Disable();
            this._isPlaying = false;
            this.OnAnimationEnded?.Invoke();
        }

        private void Play()
        {
            this._isPlaying = true;
            this._playableDirector.Play();
            // When the timeline stops, whether at its end or otherwise, Stop runs and raises
            // OnAnimationEnded.
            this._playableDirector.stopped += this.PlayableDirectorStoppedHandler;
            this._escapeActionReference.action.Enable();
            this._escapeActionReference.action.performed += this.EscapePerformedHandler;
            this.OnAnimationStarted?.Invoke();
        }

        private void SetPlayableDirectorActivation(bool p_activate)
        {
            if (this._playableDirector == null)
                return;

            this._playableDirector.gameObject.SetActive(p_activate);
            this._playableDirector.enabled = p_activate;
        }

        private void PlayableDirectorStoppedHandler(PlayableDirector e)
        {
            this.Stop();
        }

        private void EscapePerformedHandler(InputAction.CallbackContext _)
        {
            // Skips by moving playback to the timeline's end instead of calling Stop directly.
            this._playableDirector.time = this._playableDirector.duration;
        }
    }
}
