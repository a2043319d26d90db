/*
 * Static pool of GameObjects keyed by resource path. createPrefab hands out a pooled instance
 * first. Otherwise it instantiates a cached prefab, or loads the prefab from Resources, caches it
 * and instantiates it. deletePrefab returns an instance to its path's list and detaches it from
 * its parent. The maps are created by init, which createPrefab calls and deletePrefab does not, so
 * createPrefab must run before deletePrefab.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.bribevex.Context.Game3D.manager
{
    public class PrefabPool3DManager
    {
        private static Dictionary<string, List<GameObject>> instanceMap;
        private static Dictionary<string, GameObject> prefabMap;

        public static void init()
        {
            // Repeat calls do nothing, so pooled instances and cached prefabs survive every call
            // after the first.
            if (null != instanceMap)
            {
                return;
            }
            instanceMap = new Dictionary<string, List<GameObject>>();
            prefabMap = new Dictionary<string, GameObject>();
        }

        public static void deletePrefab(string path, GameObject obj)
        {
            List<GameObject> theList;
            if (instanceMap.ContainsKey(path))
            {
                instanceMap.TryGetValue(path, out theList);
                if (theList != null)
                {
                    theList.Add(obj);
                    obj.transform.parent = null;
                    return;
                }
                // A null list stored under the path is removed, and a new list is stored in its
                // place.
                instanceMap.Remove(path);
            }
            theList = new List<GameObject>();
            theList.Add(obj);
            obj.transform.parent = null;
            instanceMap.Add(path, theList);
        }

        public static GameObject createPrefab(string path)
        {
            init();
            List<GameObject> theList;
            GameObject go;
            if (instanceMap.ContainsKey(path))
            {
                if (instanceMap.TryGetValue(path, out theList))
                {
                    // Pooled instances come back as they were returned, still detached from any
                    // parent.
                    go = theList[0];
                    theList.RemoveAt(0);
                    // Emptied lists are removed, so ContainsKey on this map means at least one
                    // instance is waiting.
                    if (theList.Count <= 0)
                    {
                        instanceMap.Remove(path);
                    }
                    return go;
                }

                return null;
            }

            if (prefabMap.ContainsKey(path))
            {
                if (prefabMap.TryGetValue(path, out go))
                {
                    return GameObject.Instantiate(go);
                }
                return null;
            }
            go = Resources.Load(path, typeof(GameObject)) as GameObject;
            // Cached under the path, so later calls instantiate without loading the prefab again.
            prefabMap.Add(path, go);
            return GameObject.Instantiate(go);
        }
    }
}
