/*
 * Unity component that the plugin registers with IL2CPP and attaches to a persistent object when
 * the main game starts.
 */
using System;
using UnityEngine;

namespace OldMapAmbience.Components
{
    public class MapAmbienceVolumeController : MonoBehaviour
    {
        /// <summary>
        /// Il2CppInterop wraps native instances of injected types through this pointer constructor.
        /// </summary>
        public MapAmbienceVolumeController(IntPtr pointer) : base(pointer) { }

        private void Update()
        {
            if (FocusStateManager.Current != null)
            {
                var source = FocusStateManager.Current.m_sound;
            }
        }
    }


}
