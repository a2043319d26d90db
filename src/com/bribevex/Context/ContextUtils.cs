/*
 * Starts context modules and ticks the models they register. StartContext looks under the entrance
 * root for a child named after TRoot's type. It adds a TRoot component to that child, or to a new
 * GameObject if there is none, reparents it under parentContext and records the optional model.
 * TickModel then ticks every recorded model and logs any exception, so one failing model does not
 * stop the others.
 */
using com.bribevex.Common;
using com.bribevex.SDK;
using strange.extensions.context.impl;
using System;
using UnityEngine;
using Wintellect.PowerCollections;

namespace com.bribevex.Context
{
    public static class ContextUtils
    {
        /// <summary>
        /// A Set, so passing the same model to StartContext twice keeps a single entry and it is
        /// ticked once per TickModel call.
        /// </summary>
        public static Set<IModelSingleton> AllModelSingletons = new Set<IModelSingleton>();

        public static void StartContext<TRoot>(Transform parentContext, IModelSingleton model) where TRoot : ContextView
        {
            string typeName = TypeUtils.GetTypeNameWithoutNamespace(typeof(TRoot));

            Transform theContextTf = ContextEntranceUtils.EntranceRoot.transform.Find(typeName);
            TRoot theContextModule = null != theContextTf ? theContextTf.GetComponent<TRoot>() : default(TRoot);

            // A child that already has a TRoot component means the module is running; the code
            // logs an error and changes nothing.
            if (null != theContextModule)
            {
                LogManager.LogError(typeName, "模块已经启动过");
            }
            else
            {
                // A child found without the component is reused rather than duplicated.
                GameObject theContextGameObject = (null != theContextTf) ? theContextTf.gameObject : new GameObject(typeName);

                theContextGameObject.AddComponent<TRoot>();

                TransformHelper.SetParentSilent(theContextGameObject.transform, parentContext);

                if (model != null)
                {
                    AllModelSingletons.Add(model);
                }
            }
        }

        public static void TickModel(float deltaTimeInSecond)
        {
            foreach (IModelSingleton modelSingleton in AllModelSingletons)
            {
                try
                {
                    modelSingleton.Tick(deltaTimeInSecond);
                }
                catch (Exception ex)
                {
                    LogManager.LogException(ex);
                }
            }
        }
    }
}
