using System;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 自动注入标签: the child path of the field (none = the field's name). The indexed form
    /// ("Item?", 0, 2) gives Item0, Item1, Item2 for an array field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AutoUIInjectAttribute : Attribute
    {
        public string[] Paths { get; private set; }

        // 注入自身节点
        public bool IsSelf { get; set; }

        public AutoUIInjectAttribute(string path = null)
        {
            Paths = new[] { path };
        }

        public AutoUIInjectAttribute(string path, int from, int to)
        {
            Paths = new string[Math.Max(0, to - from + 1)];
            for (int i = 0; i < Paths.Length; i++)
            {
                Paths[i] = path.Replace("?", (from + i).ToString());
            }
        }
    }
}
