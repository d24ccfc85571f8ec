/*
 * Builds one of each UI control on its own GameObject, hooks console listeners to their events,
 * then drives presses, Click, SetState, a toggle flip, SetText and SetSprite so each step prints
 * what the hooks and listeners hear. The three small subclasses at the bottom override the
 * library's hooks only to print when they run.
 */
using System;
using UnityEngine;
using WelbeVel.UI.Api;

// The host's part, done here by the engine stand-in: each control on its own GameObject.
var button = new GameObject().AddComponent<PlayButton>();
var sound = new GameObject().AddComponent<SoundToggle>();
var label = new GameObject().AddComponent<TextBase>();
var icon = new GameObject().AddComponent<Icon>();

// The game's part: listeners, then the jobs.
button.OnClickedEvent += () => Console.WriteLine( "listener: button clicked" );
button.OnStateChanged += state => Console.WriteLine( "listener: button state " + state );
sound.OnValueChangedEvent += isOn => Console.WriteLine( "listener: sound isOn " + isOn );
label.OnValueChangedEvent += text => Console.WriteLine( "listener: label text \"" + text + "\"" );

Console.WriteLine( "-- press" );
// Invoking the engine event directly stands in for a user press; UITests expects
// PlayButton.OnClick to print before the listener line.
button.ButtonComponent.onClick.Invoke();
Console.WriteLine( "-- Click()" );
button.Click();
// Once the button is off, the press below reaches neither OnClick nor the listener, so only the
// heading prints.
button.SetState( false );
Console.WriteLine( "-- press while off (nothing is heard)" );
button.ButtonComponent.onClick.Invoke();
Console.WriteLine( "-- flip the sound toggle" );
// The toggle keeps no isOn of its own, so the flipped value is passed straight to onValueChanged.
sound.ToggleComponent.onValueChanged.Invoke( true );
Console.WriteLine( "-- SetText and SetSprite" );
label.SetText( "Hello" );
icon.SetSprite( new Sprite() );
Console.WriteLine( "label holds \"" + label.TextComponent.text + "\", icon has a sprite: " + ( icon.ImageComponent.sprite != null ) );

class PlayButton : ButtonBase{
    protected override void OnClick(){
        Console.WriteLine( "PlayButton.OnClick" );
    }
}

class SoundToggle : ToggleBase{
    protected override void OnValueChanged( bool isOn ){
        Console.WriteLine( "SoundToggle.OnValueChanged( " + isOn + " )" );
    }
}

class Icon : ImageBase{
    public override void SetSprite( Sprite sprite ){
        // The base call is what stores the sprite in ImageComponent; without it the check printed
        // above would report false.
        base.SetSprite( sprite );
        Console.WriteLine( "Icon.SetSprite( " + ( sprite == null ? "null" : "a sprite" ) + " )" );
    }
}
