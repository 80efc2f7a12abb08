/*
 * Wires the tutorial entrance into a console run. A Zenject container gets the save manager, the
 * scene container and a UI manager around a Scene UI canvas. Reflection sets private fields on
 * both installers before they install their bindings. The two managers are then initialized and
 * the entrance is asked to play. Each input line advances the timeline and the tweens by 0.5
 * seconds, and "esc" presses the escape action first. The time and UI alpha are printed each step,
 * and DisposeElement runs once input runs out.
 */
using System;
using System.Reflection;
using DG.Tweening;
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.UI.Logic;
using ElleLia.VF.Save.Logic;
using ElleLia.VF.Tutorial.Entrance.Logic;
using ElleLia.VF.Tutorial.Entrance.Presentation;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Playables;
using Zenject;

var container = new DiContainer();
// The first argument, or a default name, is the save path; GameIsLoaded is true only while a file
// exists there.
container.Bind<ISaveProjectManager>().To<SaveProjectManager>().AsSingle().WithArguments(args.Length > 0 ? args[0] : "FortressWings.save");
// The container is passed to SceneContainer itself, so GetElement resolves from this same
// container.
container.Bind<ISceneContainer>().To<SceneContainer>().AsSingle().WithArguments(container);
var sceneUi = new GameObject("Scene UI");
sceneUi.AddComponent<Canvas>();
var sceneUiCanvasGroup = sceneUi.AddComponent<CanvasGroup>();
container.Bind<IUiSceneManager>().To<UiSceneManager>().AsSingle().WithArguments(sceneUi.AddComponent<UiCanvas>());
Camera.main = new GameObject("Main Camera").AddComponent<Camera>();

var playableDirector = new GameObject("Entrance Timeline").AddComponent<PlayableDirector>();
// With 0.5 second steps, this two second timeline prints 0.5, 1 and 1.5, then ends on the fourth
// step.
playableDirector.duration = 2.0;
var escapeAction = new InputAction();

var entranceInstaller = new TutorialEntranceSceneInstaller { Container = container };
Serialize(entranceInstaller, "_playableDirector", playableDirector);
Serialize(entranceInstaller, "_escapeActionReference", new InputActionReference { action = escapeAction });
entranceInstaller.InstallBindings();
var presentationInstaller = new TutorialEntrancePresentationInstaller { Container = container };
Serialize(presentationInstaller, "_initializeEvents", new[] { new AK.Wwise.Event { Name = "Play_Ambience" }, new AK.Wwise.Event { Name = "Play_Music" } });
presentationInstaller.InstallBindings();

var entranceManager = container.Resolve<ITutorialEntranceSceneManager>();
entranceManager.InitializeElement();
container.Resolve<TutorialEntrancePresentationManager>().InitializeElement();
Console.WriteLine(entranceManager.TryPlay() ? "Entrance plays" : "Entrance skipped");
while (Console.ReadLine() is string line)
{
    if (line == "esc")
        escapeAction.Press();
    // The director only stores a new time while playing, so after it stops the printed time stays
    // where it was.
    playableDirector.time += 0.5;
    // Both deltas are 0.5, so fades advance in step with the timeline.
    DOTween.ManualUpdate(0.5f, 0.5f);
    Console.WriteLine($"time {playableDirector.time} alpha {sceneUiCanvasGroup.alpha}");
}
entranceManager.DisposeElement();

// GetField with these flags finds only instance fields of the runtime type, by exact name; an
// unknown name gives null, and SetValue then throws NullReferenceException.
static void Serialize(object p_target, string p_field, object p_value)
{
    p_target.GetType().GetField(p_field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_target, p_value);
}
