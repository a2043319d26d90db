// Stands in for Unity's engine: UnityEngine.Rigidbody, a body moved by the plain physics step (see Physics.cs).
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public float mass = 1f;
        public float drag;
        private bool _isKinematic;
        [NonSerialized] internal Vector3 _velocity;
        [NonSerialized] internal Vector3 pendingForce;
        [NonSerialized] internal bool sleeping;
        [NonSerialized] internal int slowSteps;

        public Vector3 velocity
        {
            get { return _velocity; }
        }

        public bool isKinematic
        {
            get { return _isKinematic; }
            set
            {
                if (value)
                {
                    _velocity = Vector3.zero;
                    pendingForce = Vector3.zero;
                }
                else if (_isKinematic)
                {
                    WakeUp();
                }
                _isKinematic = value;
            }
        }

        // A force, as Unity's default ForceMode.Force: force / mass over one physics step, at the next step.
        public void AddForce(Vector3 force)
        {
            if (_isKinematic)
            {
                return;
            }
            pendingForce = pendingForce + force;
            WakeUp();
        }

        public void Sleep()
        {
            sleeping = true;
            _velocity = Vector3.zero;
            pendingForce = Vector3.zero;
        }

        public bool IsSleeping()
        {
            return sleeping;
        }

        public void WakeUp()
        {
            sleeping = false;
            slowSteps = 0;
        }
    }
}
