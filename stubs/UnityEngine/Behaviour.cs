// Stands in for Unity's engine: UnityEngine.Behaviour, a component that can be enabled or disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                Messages.EnabledChanged(this);
            }
        }
    }
}
