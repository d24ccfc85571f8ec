/*
 * Contract for a clickable wrapper that exposes its Button, raises OnClickedEvent and can click
 * itself.
 */
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    public interface IButton{
        event Action OnClickedEvent;
        Button ButtonComponent{ get; }
        void Click();
    }
}
