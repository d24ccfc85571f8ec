/*
 * Wraps a required Unity Toggle so that each value change goes first to the subclass's
 * OnValueChanged and then to OnValueChangedEvent subscribers. Listeners are added in OnEnable and
 * removed in OnDisable, so disabling the component, as UIComponent.SetState(false) does, stops
 * both.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    [RequireComponent(typeof(Toggle))]
    public abstract class ToggleBase : UIComponent, IToggle {
        protected Toggle _toggle;

        public event Action<bool> OnValueChangedEvent;

        public Toggle ToggleComponent{ get{ return _toggle; } }

        protected virtual void Awake(){
            _toggle = GetComponent<Toggle>();
        }
        protected virtual void OnEnable(){
            _toggle.onValueChanged.AddListener( OnValueChanged );
            _toggle.onValueChanged.AddListener( ValueChanged );
        }
        protected virtual void OnDisable(){
            _toggle.onValueChanged.RemoveListener( OnValueChanged );
            _toggle.onValueChanged.RemoveListener( ValueChanged );
        }
        protected abstract void OnValueChanged( bool isOn );

        void ValueChanged( bool isOn ){
            if( OnValueChangedEvent != null )
                OnValueChangedEvent( isOn );
        }
    }
}
