/*
 * Declares a scene-container element with initialize and dispose hooks, a TryPlay/Stop pair, and
 * start and end events that the presentation manager subscribes to.
 */
using System;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Core.Architecture.Data;
using ElleLia.VF.Save.Logic;
using UnityEngine.InputSystem;
using UnityEngine.Playables;

namespace ElleLia.VF.Tutorial.Entrance.Logic
{
    public interface ITutorialEntranceSceneManager : ILogicManager<ISceneContainer>, IInitializeElement, IDisposeElement
    {
        event Action OnAnimationStarted;
        event Action OnAnimationEnded;

        bool TryPlay();
        void Stop();
    }
}
