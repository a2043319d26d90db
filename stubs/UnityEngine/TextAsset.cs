// Stands in for Unity's engine: UnityEngine.TextAsset, a text file loaded by Resources.Load.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }
}
