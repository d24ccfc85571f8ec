/*
 * Contract for a text wrapper that exposes its Text, sets its string and reports each new value.
 */
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    public interface IText{
        event Action<string> OnValueChangedEvent;
        Text TextComponent{ get; }
        void SetText( string text );
    }
}
