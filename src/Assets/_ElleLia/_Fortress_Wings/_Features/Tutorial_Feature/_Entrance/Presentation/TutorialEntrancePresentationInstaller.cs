/*
 * ScriptableObject installer, created from the asset menu, that binds the entrance presentation
 * manager as one eagerly created instance under its own type and every interface it implements.
 */
using UnityEngine;
using Zenject;
using AK.Wwise;

namespace ElleLia.VF.Tutorial.Entrance.Presentation
{
    [CreateAssetMenu(menuName = "Installers/Tutorial/Entrance/Presentation Installer", fileName = "Tutorial_Entrance_Presentation_Installer")]
    internal class TutorialEntrancePresentationInstaller : ScriptableObjectInstaller
    {
        [SerializeField] private AK.Wwise.Event[] _initializeEvents = null;

        public override void InstallBindings()
        {
            // The serialized Wwise events array goes to the constructor, and
            // BindInterfacesAndSelfTo also exposes the manager as IInitializeElement and its other
            // interfaces.
            base.Container.BindInterfacesAndSelfTo<TutorialEntrancePresentationManager>().
                   AsSingle().
                   WithArguments(this._initializeEvents).
                   NonLazy();
        }
    }
}
