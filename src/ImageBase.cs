/*
 * Caches the required Image on Awake so that ImageComponent and SetSprite can reach it without
 * another lookup.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace WelbeVel.UI.Api{
    [RequireComponent(typeof(Image))]
    public abstract class ImageBase : UIComponent, IImage {
        protected Image _image;

        public event Action<string> OnValueChangedEvent;

        public Image ImageComponent{ get{ return _image; } }

        protected virtual void Awake(){
            _image = GetComponent<Image>();
        }
        /// <summary>
        /// Assigns the sprite as given, and relies on Awake having already cached _image.
        /// </summary>
        public virtual void SetSprite(Sprite sprite){
            _image.sprite = sprite;
        }
    }
}
