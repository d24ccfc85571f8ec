/*
 * Drives the UI base classes through small game subclasses and checks, in order, which hooks and
 * listeners run. Every control is made with AddComponent, so the engine's Awake and OnEnable calls
 * have run before a test touches it.
 */
using System.Collections.Generic;
using UnityEngine;
using WelbeVel.UI.Api;
using Xunit;

namespace WelbeVel.UI.Tests{
    // A game's own subclasses, each writing what it hears to Log.
    public class GameButton : ButtonBase{
        /// <summary>
        /// Hook calls and listener calls go into this one list, so a single assertion fixes their
        /// relative order.
        /// </summary>
        public readonly List<string> Log = new List<string>();

        protected override void OnClick(){
            Log.Add( "OnClick" );
        }
    }

    public class GameToggle : ToggleBase{
        public readonly List<string> Log = new List<string>();

        protected override void OnValueChanged( bool isOn ){
            Log.Add( "OnValueChanged " + isOn );
        }
    }

    public class GameImage : ImageBase{ }

    public class UITests{
        [Fact]
        public void PressAndClickRunOnClickThenListenersOnlyWhileOn(){
            var button = new GameObject().AddComponent<GameButton>();
            // No listener is attached yet, so this first press should add a lone "OnClick".
            button.ButtonComponent.onClick.Invoke();
            button.OnClickedEvent += () => button.Log.Add( "listener" );
            button.ButtonComponent.onClick.Invoke();
            // Click is expected to act like a press: OnClick first, then the listener.
            button.Click();
            button.SetState( false );
            // While off, this press adds nothing; after SetState(true) the pair resumes, giving 1
            // + 2 + 2 + 0 + 2 = 7 entries.
            button.ButtonComponent.onClick.Invoke();
            button.SetState( true );
            button.ButtonComponent.onClick.Invoke();
            Assert.Equal( new[]{ "OnClick", "OnClick", "listener", "OnClick", "listener", "OnClick", "listener" }, button.Log );
        }

        [Fact]
        public void ValueChangeRunsOnValueChangedThenListenersOnlyWhileOn(){
            var toggle = new GameObject().AddComponent<GameToggle>();
            toggle.OnValueChangedEvent += isOn => toggle.Log.Add( "listener " + isOn );
            toggle.ToggleComponent.onValueChanged.Invoke( true );
            toggle.SetState( false );
            // This change comes while off and should leave no entry, so only the first change's
            // two lines remain.
            toggle.ToggleComponent.onValueChanged.Invoke( false );
            Assert.Equal( new[]{ "OnValueChanged True", "listener True" }, toggle.Log );
        }

        [Fact]
        public void SetSpriteSetsTheImageAndPassesNullThrough(){
            var image = new GameObject().AddComponent<GameImage>();
            var sprite = new Sprite();
            image.SetSprite( sprite );
            Assert.Same( sprite, image.ImageComponent.sprite );
            // Null is expected to clear the sprite rather than be ignored.
            image.SetSprite( null );
            Assert.Null( image.ImageComponent.sprite );
        }

        [Fact]
        public void SetTextSetsTheLabelThenListenersHearIt(){
            var label = new GameObject().AddComponent<TextBase>();
            string heard = null;
            // The listener reads TextComponent.text when it is raised, so matching halves show the
            // text is stored before listeners run.
            label.OnValueChangedEvent += text => heard = text + " / " + label.TextComponent.text;
            label.SetText( "the new text" );
            Assert.Equal( "the new text", label.TextComponent.text );
            Assert.Equal( "the new text / the new text", heard );
        }

        [Fact]
        public void ToggleAndSetStateSwitchTheBehaviourAndRaiseOnStateChanged(){
            var label = new GameObject().AddComponent<TextBase>();
            var heard = new List<bool>();
            label.OnStateChanged += heard.Add;
            label.Toggle();
            Assert.True( label.State );
            // Besides raising OnStateChanged with false, SetState(false) is expected to clear the
            // MonoBehaviour's enabled flag.
            label.SetState( false );
            Assert.False( label.enabled );
            Assert.Equal( new[]{ true, false }, heard );
        }
    }
}
