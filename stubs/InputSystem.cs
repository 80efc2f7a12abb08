// Stand-in for Unity's UnityEngine.InputSystem: Press() stands in for the key.
using System;

namespace UnityEngine.InputSystem;

public class InputAction
{
    public struct CallbackContext { }
    public event Action<CallbackContext> performed;
    private bool _enabled;
    public void Enable() => this._enabled = true;
    public void Disable() => this._enabled = false;

    public void Press()
    {
        if (this._enabled)
            this.performed?.Invoke(default);
    }
}

public class InputActionReference : ScriptableObject
{
    public InputAction action;
}
