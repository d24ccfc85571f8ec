/*
 * Wraps a required Unity Button so that subclasses handle clicks in OnClick and outside code
 * subscribes to OnClickedEvent. On a real press while enabled, or a call to Click, OnClick runs
 * first and the event fires second.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    [RequireComponent(typeof(Button))]
    public abstract class ButtonBase : UIComponent, IButton{
        protected Button _button;

        public event Action OnClickedEvent;

        public Button ButtonComponent{ get{ return _button; } }

        /// <summary>
        /// Calls both handlers directly, so any other onClick listeners on the Button do not run.
        /// </summary>
        public void Click(){
            OnClick();
            Clicked();
        }
        protected virtual void Awake(){
            _button = GetComponent<Button>();
        }
        protected virtual void OnEnable(){
            _button.onClick.AddListener( OnClick );
            _button.onClick.AddListener( Clicked );
        }
        protected virtual void OnDisable(){
            _button.onClick.RemoveListener( OnClick );
            _button.onClick.RemoveListener( Clicked );
        }
        protected abstract void OnClick();
        void Clicked(){
            if( OnClickedEvent != null )
                OnClickedEvent();
        }

    }
}
