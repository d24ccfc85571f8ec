using UnityEngine;
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    /// <summary>
    /// Awake relies on this attribute so GetComponent always finds a Text.
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class TextBase : UIComponent, IText {
        protected Text _text;

        public event Action<string> OnValueChangedEvent;

        public Text TextComponent{ get{ return _text; } }

        protected virtual void Awake(){
            _text = GetComponent<Text>();
        }
        /// <summary>
        /// Subclasses may override; the string is assigned to the Text unchanged, then listeners
        /// hear the text.
        /// </summary>
        public virtual void SetText(string text){
            _text.text = text;
            if( OnValueChangedEvent != null )
                OnValueChangedEvent( text );
        }
    }
}
