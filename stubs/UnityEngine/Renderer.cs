// Stands in for Unity's engine: UnityEngine.Renderer; nothing is drawn, it only holds its material.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material _sharedMaterial;
        [NonSerialized] private bool ownsInstance;

        public Material sharedMaterial
        {
            get { return _sharedMaterial; }
            set
            {
                _sharedMaterial = value;
                ownsInstance = false;
            }
        }

        // This renderer's own copy of its material, made at first use, as Unity does.
        public Material material
        {
            get
            {
                if (!ownsInstance)
                {
                    _sharedMaterial = _sharedMaterial != null ? Instantiate(_sharedMaterial) : new Material();
                    ownsInstance = true;
                }
                return _sharedMaterial;
            }
        }
    }
}
