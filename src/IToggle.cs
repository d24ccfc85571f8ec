/*
 * Contract for a toggle wrapper that exposes its Toggle and announces each new on/off value.
 */
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    public interface IToggle{
        event Action<bool> OnValueChangedEvent;
        Toggle ToggleComponent{ get; }
    }
}
