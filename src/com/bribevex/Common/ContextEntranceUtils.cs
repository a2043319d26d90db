using System.Collections;
using UnityEngine;

namespace com.bribevex.Common
{
    /// <summary>
    /// 入口: the object the contexts are started under.
    /// </summary>
    public static class ContextEntranceUtils
    {
        private static MonoBehaviour s_Entrance;

        public static GameObject EntranceRoot
        {
            get { return s_Entrance.gameObject; }
        }

        public static void Init(MonoBehaviour entrance)
        {
            s_Entrance = entrance;
        }

        /// <summary>
        /// 给静态类用的协程，跑在入口对象上
        /// </summary>
        public static void StaticStartCoroutine(IEnumerator routine)
        {
            s_Entrance.StartCoroutine(routine);
        }
    }
}
