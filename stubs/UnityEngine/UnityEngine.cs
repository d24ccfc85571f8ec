// A plain stand-in for the Unity engine, which is not on this machine; it is not part of the
// library. It holds only the members that src/ calls, and the engine's part that makes them run as
// in Unity: AddComponent adds what [RequireComponent] names, then calls Awake and OnEnable, and a
// change of `enabled` calls OnEnable or OnDisable. No rendering, input or scenes.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine{
    [AttributeUsage( AttributeTargets.Class, AllowMultiple = true )]
    public sealed class RequireComponent : Attribute{
        public readonly Type Type;

        public RequireComponent( Type type ){
            Type = type;
        }
    }

    public class GameObject{
        readonly List<Component> _components = new List<Component>();

        public T AddComponent<T>() where T : Component{
            return (T)AddComponent( typeof( T ) );
        }
        Component AddComponent( Type type ){
            foreach( RequireComponent required in type.GetCustomAttributes( typeof( RequireComponent ), true ) )
                if( Find( required.Type ) == null ) AddComponent( required.Type );
            var component = (Component)Activator.CreateInstance( type );
            component._gameObject = this;
            _components.Add( component );
            component.Send( "Awake" );
            component.Send( "OnEnable" );
            return component;
        }
        internal Component Find( Type type ){
            return _components.Find( type.IsInstanceOfType );
        }
    }

    public class Component{
        internal GameObject _gameObject;

        public T GetComponent<T>() where T : Component{
            return (T)_gameObject.Find( typeof( T ) );
        }
        /// <summary>
        /// Calls the engine message of that name, at any access level, if the component has one.
        /// </summary>
        internal void Send( string message ){
            var method = GetType().GetMethod( message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes );
            if( method != null ) method.Invoke( this, null );
        }
    }

    public class MonoBehaviour : Component{
        bool _enabled = true;

        public bool enabled{
            get{ return _enabled; }
            set{
                if( _enabled == value ) return;
                _enabled = value;
                Send( value ? "OnEnable" : "OnDisable" );
            }
        }
    }

    /// <summary>
    /// Blank placeholder art.
    /// </summary>
    public class Sprite{ }
}

namespace UnityEngine.Events{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>( T0 arg0 );

    public abstract class UnityEventBase<TCall> where TCall : Delegate{
        protected TCall _calls;

        public void AddListener( TCall call ){
            _calls = (TCall)Delegate.Combine( _calls, call );
        }
        public void RemoveListener( TCall call ){
            _calls = (TCall)Delegate.Remove( _calls, call );
        }
    }

    public class UnityEvent : UnityEventBase<UnityAction>{
        public void Invoke(){
            if( _calls != null ) _calls();
        }
    }

    public class UnityEvent<T0> : UnityEventBase<UnityAction<T0>>{
        public void Invoke( T0 arg0 ){
            if( _calls != null ) _calls( arg0 );
        }
    }
}

namespace UnityEngine.UI{
    public class Button : Component{
        public readonly UnityEvent onClick = new UnityEvent();
    }

    public class Toggle : Component{
        public readonly UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
    }

    public class Text : Component{
        public string text;
    }

    public class Image : Component{
        public Sprite sprite;
    }
}
