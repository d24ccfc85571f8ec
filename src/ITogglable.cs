using System;

namespace WelbeVel.Common.Api{
    /// <summary>
    /// Something that is switched on and off; listeners hear each new state.
    /// </summary>
    public interface ITogglable{
        event Action<bool> OnStateChanged;
        bool State{ get; }
        void SetState( bool state );
        void Toggle();
    }
}
