/*
 * Singleton event hub that maps each event name to one callback taking an ArrayList.
 * addEventListener keeps the first callback registered for a name and ignores any later one.
 * dispatchEvent calls the callback directly and does nothing when no callback is registered. The
 * map is created on first use by any of the three methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using com.bribevex.Common;

namespace com.bribevex.Context.Game3D.responder
{
    public class NResponder : Singleton<NResponder>
    {
        private Dictionary<string, Action<ArrayList>> _map;

        private void init()
        {
            if (null == _map)
            {
                _map = new Dictionary<string, Action<ArrayList>>();
            }
        }

        public void addEventListener(string eventName, Action<ArrayList> callback)
        {
            init();
            // A second listener for the same name is ignored; the first must be removed before
            // another can take its place.
            if (!_map.ContainsKey(eventName))
            {
                _map.Add(eventName, callback);
            }
        }

        /// <summary>
        /// Removes the listener only while it is the one registered for the name.
        /// </summary>
        public void removeEventListener(string eventName, Action<ArrayList> callback)
        {
            init();
            if (_map.TryGetValue(eventName, out Action<ArrayList> action) && action == callback)
            {
                _map.Remove(eventName);
            }
        }

        public void dispatchEvent(string eventName, ArrayList arr)
        {
            init();
            if (_map.ContainsKey(eventName))
            {
                Action<ArrayList> action;
                _map.TryGetValue(eventName, out action);
                if (action != null)
                {
                    // The listener runs inside dispatchEvent, so it finishes before dispatchEvent
                    // returns.
                    action(arr);
                }
            }
        }
    }
}
