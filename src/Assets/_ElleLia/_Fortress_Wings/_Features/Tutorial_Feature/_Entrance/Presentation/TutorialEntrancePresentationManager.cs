/*
 * Hides the scene UI while the entrance animation plays and brings it back afterwards.
 * InitializeElement fetches the UI and entrance managers from the shared scene container and
 * subscribes to the entrance events, so it must run before those events are raised. The start
 * handler makes the UI canvas transparent at once, and the end handler fades it in and then posts
 * the configured Wwise events.
 */
using AK.Wwise;
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Core.UI.Logic;
using ElleLia.VF.Tutorial.Entrance.Logic;
using DG.Tweening;
using UnityEngine;

namespace ElleLia.VF.Tutorial.Entrance.Presentation
{
    internal class TutorialEntrancePresentationManager : LogicManager<ISceneContainer>, IInitializeElement
    {
        private ITutorialEntranceSceneManager _entranceManager = null;
        private IUiSceneManager _uiManager = null;
        private AK.Wwise.Event[] _initializeEvents = null;

        public TutorialEntrancePresentationManager(ISceneContainer p_container, AK.Wwise.Event[] p_initEvents) : base(p_container) 
        {
            this._initializeEvents = p_initEvents;
        }

        public void InitializeElement()
        {
            this._uiManager = base.Container.GetElement<IUiSceneManager>();
            this._entranceManager = base.Container.GetElement<ITutorialEntranceSceneManager>();
            this._entranceManager.OnAnimationStarted += this.EntranceAnimationStartedHandler;
            this._entranceManager.OnAnimationEnded += this.EntranceAnimationEndedHandler;
        }

        private void EntranceAnimationStartedHandler()
        {
            var sceneUiCanvasGroup = this._uiManager.UiCanvas.CanvasComponent.GetComponent<CanvasGroup>();
            sceneUiCanvasGroup.alpha = 0.0f;
        }

        private void EntranceAnimationEndedHandler()
        {
            var sceneUiCanvasGroup = this._uiManager.UiCanvas.CanvasComponent.GetComponent<CanvasGroup>();
            // DOFade tweens the alpha from its current value to 1 over 0.3 seconds, and PlayEvents
            // runs only when the tween completes, so the sounds follow the fade.
            sceneUiCanvasGroup.DOFade(1f, 0.3f).onComplete += this.PlayEvents;
        }

        private void PlayEvents()
        {
            // A null array posts nothing; otherwise each event is posted in array order on the
            // main camera's GameObject.
            if (this._initializeEvents == null)
                return;

            for (int e = 0; e < this._initializeEvents.Length; e++)
            {
                this._initializeEvents[e].Post(Camera.main.gameObject);
            }
        }
    }
}
