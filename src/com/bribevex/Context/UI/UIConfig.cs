/*
 * Holds the UI configuration as a serializable dictionary whose keys are entry name strings and
 * whose values are UIData. Add derives the key from the entry's parsed Id, while Find and both
 * Remove overloads look keys up by enum name or by raw string. Foreach walks the entries until its
 * callback stops it. Check audits the stored pairs and logs any entry whose key is empty, whose
 * value is null, or whose key differs from the entry's UIName. UIData keeps its enum-like settings
 * as strings and converts them on every property read.
 */
using System;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    [Serializable]
    public class UIConfig : Common.JsonData
    {
        [SerializeField]
        private UIDataSerializableDictionary _values = new UIDataSerializableDictionary();

        public int Count
        {
            get
            {
                return _values.Count;
            }
        }

        /// <summary>
        /// The key comes from Id, so it is UIName parsed to the enum and printed back, not UIName
        /// itself; a null value throws on the Id read before anything is stored.
        /// </summary>
        public void Add(UIData value)
        {
            _values.Add(value.Id.ToString(), value);
        }
        [IFix.Core.IDTag(0)]
        public void Remove(UIDefine.Name id)
        {
            _values.Remove(id.ToString());
        }
        [IFix.Core.IDTag(1)]
        public void Remove(string idString)
        {
            _values.Remove(idString);
        }

        /// <summary>
        /// The callback returns true to keep going and false to stop at once; on an empty
        /// dictionary it is never called.
        /// </summary>
        public void Foreach(Func<string, UIData, bool> doAction)
        {
            foreach (var pair in _values)
            {
                if (!doAction(pair.Key, pair.Value))
                {
                    return;
                }
            }
        }


        /// <summary>
        /// A missing name is logged as an error and yields null, so callers must check for null
        /// rather than expect an exception.
        /// </summary>
        public UIData Find(UIDefine.Name id)
        {
            UIData value = null;
            if (!_values.TryGetValue(id.ToString(), out value))
            {
                Common.LogManager.LogError("找不到配置", id);
                return null;
            }
            return value;
        }
        /// <summary>
        /// 检查正确等
        /// </summary>
        public void Check()
        {
            // The checks run in order, and each failing pair is logged only once. They test for
            // both key and value missing, then an empty key with a value, then a null value with a
            // key, then a case-insensitive mismatch between key and UIName. For example, key
            // "Login" with UIName "BallMain" is logged, but "Login" with "login" is not.
            foreach (var pair in _values)
            {
                if ((String.IsNullOrEmpty(pair.Key) && pair.Value == null))
                {
                    Common.LogManager.LogError("Null == Key && Null == Value");
                    continue;
                }
                if ((String.IsNullOrEmpty(pair.Key)))
                {
                    Common.LogManager.LogError("Null == Key : ", pair.Value.UIName);
                    continue;
                }
                if ((pair.Value == null))
                {
                    Common.LogManager.LogError("Null == Value : ", pair.Key);
                    continue;
                }
                if (string.Compare(pair.Key, pair.Value.UIName, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    Common.LogManager.LogError("Key != Value : ", pair.Key, ", ", pair.Value.UIName);
                    continue;
                }
            }
        }

        #region Struct
        public enum CameraFieldOfView
        {
            /// <summary>
            /// 长焦镜头-视野窄
            /// </summary>
            TelePhoto = 10,
            /// <summary>
            /// 广角镜头-视野宽
            /// </summary>
            WideAngle = 45,
        }

        public enum CacheType
        {
            /// <summary>
            /// 一秒之内关闭就销毁
            /// </summary>               
            Cache0 = 0,
            /// <summary>
            /// 一秒
            /// </summary>
            Cache1 = 1,
            /// <summary>
            /// 三十秒
            /// </summary>
            Cache30 = 30,
            /// <summary>
            /// 9999。。。秒
            /// </summary>
            Cache999 = 999,
        }

        /// <summary>
        /// A closed subclass of the generic dictionary, because Unity's serializer needs a concrete
        /// non-generic type for the field.
        /// </summary>
        [Serializable]
        public class UIDataSerializableDictionary : Common.QuickSerializableSortedDictionary<string, UIData>
        {
        }
        [Serializable]
        public class UIData
        {
            public string UIName;
            public UIDefine.Name Id
            {
                get
                {
                    return Common.StringUtils.ToEnum(UIName, Common.TypeUtils.GetEnumInvalid<UIDefine.Name>());
                }
            }
            public float AutoHideTime;
            public string OpenOptionString;
            public UIDefine.OpenType Type
            {
                get
                {
                    return Common.StringUtils.ToEnum(OpenOptionString, Common.TypeUtils.GetEnumInvalid<UIDefine.OpenType>());
                }
            }
            public string PrefabPath;
            public bool IsSortingLayerTypeCustom;
            public string SortingLayerTypeString;
            public Common.SortingLayerType SortingLayerType
            {
                get
                {
                    return Common.StringUtils.ToEnum(SortingLayerTypeString, Common.TypeUtils.GetEnumInvalid<Common.SortingLayerType>());
                }
            }
            public string UI3DCameraFieldOfViewString;

            public CameraFieldOfView UI3DCameraFieldOfView
            {
                get
                {
                    // The other converters pass the enum's invalid value as the default, but this
                    // one passes WideAngle.
                    return Common.StringUtils.ToEnum(UI3DCameraFieldOfViewString, CameraFieldOfView.WideAngle);
                }
            }

            public string CacheTypeString;
            public CacheType CacheType
            {
                get
                {
                    return Common.StringUtils.ToEnum(CacheTypeString, (CacheType.Cache0));
                }
            }

            public long ExtraCacheTime;
            /// <summary>
            /// A const is fixed at compile time and is not serialized, so it is the same for every
            /// entry.
            /// </summary>
            public const long ExtraCacheTimePerOpen = 30;
            public bool IsRecyleImmediatelyOnChangeScene;
        }
        #endregion
    }
}
