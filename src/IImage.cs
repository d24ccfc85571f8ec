/*
 * Internal contract for an image wrapper that exposes its Image and lets callers swap the
 * displayed sprite.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    internal interface IImage{
        event Action<string> OnValueChangedEvent;
        Image ImageComponent{ get; }
        void SetSprite( Sprite sprite );
    }
}
