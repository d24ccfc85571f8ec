/*
 * Base for the UI wrappers that keeps an on/off state, mirrors it onto the component's enabled
 * flag and tells OnStateChanged subscribers about it.
 */
using UnityEngine;
using System;
using WelbeVel.Common.Api;

namespace WelbeVel.UI.Api{
    public abstract class UIComponent : MonoBehaviour, ITogglable {
        protected bool _state;

        public event Action<bool> OnStateChanged;

        public bool State{ get{ return _state; } }

        public virtual void SetState( bool state ){
            _state = state;
            // Toggling enabled runs the subclasses' OnEnable or OnDisable, which attach or detach
            // their control listeners.
            this.enabled = _state;
            if( OnStateChanged != null )
                OnStateChanged( _state );
        }
        /// <summary>
        /// Inverts the stored state through SetState.
        /// </summary>
        public virtual void Toggle(){
            SetState( !_state );
        }
    }
}
