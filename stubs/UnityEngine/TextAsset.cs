// Stands in for Unity's engine: UnityEngine.TextAsset, a text file loaded by Resources.Load.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] _bytes;

        internal TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public byte[] bytes
        {
            get { return _bytes; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(_bytes); }
        }
    }
}
