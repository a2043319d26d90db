/*
 * Base mediator that routes clicks on event-trigger listeners to actions. Subclasses fill
 * ViewEventTriggerActions and, if needed, ArrayViewEventTriggerActions before calling
 * base.OnRegister. OnRegister splits each listener array into one entry per listener that passes
 * the listener's index. OnClick looks up the clicked listener and runs its action. Both Unity's
 * OnDestroy and CloseUI lead to OnRemove.
 */
using System;
using System.Collections.Generic;
using com.bribevex.SDK.UI;
using UnityEngine;
using System.Collections;
using UnityEngine.Events;
using com.bribevex.SDK;
using com.bribevex.Common;

namespace com.bribevex.Context
{
    public abstract class UIMediator : MediatorBase
    {
        protected IDictionary<EventTriggerListener, Action> ViewEventTriggerActions;
        protected IDictionary<EventTriggerListener[], Action<int>> ArrayViewEventTriggerActions;

        public override void OnRegister()
        {
            // Without an array map there is nothing to add, so it returns before checking the
            // single map.
            if (null == ArrayViewEventTriggerActions) return;

            if (null == ViewEventTriggerActions)
            {
                LogManager.LogError("ViewEventTriggerActions is null\n1、base.OnRegister() 调用在 ViewEventTriggerActions  和 ArrayViewEventTriggerActions 实例化之后\n2、如果只实例化 ArrayViewEventTriggerActions ，请也实例化ViewEventTriggerActions");
                return;
            }

            foreach (var arrayAction in ArrayViewEventTriggerActions)
            {
                for (int i = 0, icount = arrayAction.Key.Length; i < icount; ++i)
                {
                    var lDic = arrayAction;
                    // Copies the pair and index per iteration so each closure keeps its own
                    // values. Example: for a three-button array, the button at index 1 calls
                    // Value(1).
                    var li = i;
                    // Dictionary.Add throws if a listener is already a key, so a listener must not
                    // appear in both maps or twice in the arrays.
                    ViewEventTriggerActions.Add(arrayAction.Key[i], () =>
                    {
                        lDic.Value(li);
                    });
                }
            }
        }

        protected virtual void OnDestroy()
        {
            // Calls OnRemove when Unity destroys the mediator.
            OnRemove();
        }

        public virtual void CloseUI()
        {
            // OnRemove runs before the GameObject is destroyed.
            OnRemove();
            GameObject.Destroy(this.gameObject);
        }

        protected virtual void OnClick(EventTriggerListener eventTriggerListener)
        {
            Action EventTriggerAction;
            // Clicks on listeners that have no entry are ignored.
            if (!ViewEventTriggerActions.TryGetValue(eventTriggerListener, out EventTriggerAction)) return;

            if (null != EventTriggerAction)
            {
                EventTriggerAction();
            }
        }
    }
}
