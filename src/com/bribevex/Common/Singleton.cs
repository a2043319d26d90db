/*
 * Lazily creates one instance per closed type T with Activator, so T needs a public parameterless
 * constructor.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 单例基类，第一次访问时用无参构造函数创建
    /// </summary>
    public class Singleton<T> where T : class
    {
        private static T s_Instance;

        public static T Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = Activator.CreateInstance<T>();
                }
                return s_Instance;
            }
        }
    }
}
