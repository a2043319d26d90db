/*
 * Fills the public instance fields of a UI object by reflection, binding each field marked with
 * AutoUIInjectAttribute to a child Transform found by path under the object's Transform. The
 * public entry times the work with a monitoring stopwatch and passes the object's OnClick delegate
 * down, so every EventTriggerListener resolved along the way gets that same handler. A field
 * receives one of three kinds of value based on its type: an AutoInjectUI from TouchAutoInjectUI,
 * a Unity object from GetAutoInjectObject, or a new IUIElementView. An IUIElementView is then
 * injected recursively on its own Transform, and its OnRegister method is invoked. Array fields
 * take one element per attribute path.
 */
using com.bribevex.SDK;
using com.bribevex.SDK.UI;
using System;
using System.Reflection;
using UnityEngine;

namespace com.bribevex.Common
{
    /// <summary>
    /// 自动UI注入工厂
    /// </summary>
    public class AutoUIInjectFactory:Singleton<AutoUIInjectFactory>
    {
        /// <summary>
        /// Name of the public method looked up on each new element view and invoked with no
        /// arguments once that view's own fields are injected.
        /// </summary>
        private const string RegisterMethodName = "OnRegister";

        /// <summary>
        /// UI子类注入需先注册：AutoUIInjectAttribute
        /// </summary>
        /// <param name="autoInjectUI"></param>
        public void GetUIInject(IAutoInjectUI autoInjectUI)
        {
            Singleton<LogManager>.Instance.StartWatch(LogManager.StopWatchType.Monitoring);
            // Injection starts at the view's own Transform; the same OnClick delegate is threaded
            // into every nested element view, so all clicks in the hierarchy reach one handler.
            GetUIInject(autoInjectUI.Transform, autoInjectUI,autoInjectUI.OnClick);
            Singleton<LogManager>.Instance.StopWatch(LogManager.StopWatchType.Monitoring);
        }

        /// <summary>
        /// 获取UIInject
        /// </summary>
        /// <param name="uiTransform"></param>
        /// <param name="uiClassObject"></param>
        private void GetUIInject(Transform uiTransform,object uiClassObject, EventTriggerListener.PointerDelegate onClickDelegate)
        {
            //获取所有的注入标签
            foreach (FieldInfo field in uiClassObject.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Only public instance fields are scanned, so private or static fields are never
                // injected even when marked.
                if (field.IsDefined(typeof (AutoUIInjectAttribute), true))
                {
                    AutoUIInjectAttribute[] attributes = field.GetCustomAttributes(typeof (AutoUIInjectAttribute), true) as AutoUIInjectAttribute[];
                    // Only the first attribute is used if several are returned.
                    if (null!=attributes&&attributes.Length>0&&null!=attributes[0])
                    {
                        // Array fields use every path in Paths and ignore IsSelf; single fields
                        // use at most the first path.
                        if (field.FieldType.IsArray)
                        {
                            SetArrayFiledWithNames(field, uiTransform, uiClassObject, attributes[0].Paths, onClickDelegate);
                        }
                        else
                        {
                            // The first path is used when it is non-empty; otherwise the field name
                            // is the child path, so a field named "Btn" looks up child "Btn".
                            string fieldName =
                                null != attributes[0].Paths && attributes[0].Paths.Length > 0 && !string.IsNullOrEmpty(attributes[0].Paths[0])
                                    ? attributes[0].Paths[0]
                                    : field.Name;
                            SetFiledWithName(field, uiTransform, uiClassObject, attributes[0].IsSelf, fieldName, onClickDelegate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 给filed赋值
        /// </summary>
        /// <param name="field"></param>
        /// <param name="transform"></param>
        /// <param name="filedObject"></param>
        private void SetFiledWithName(FieldInfo field, Transform transform, object filedObject,bool isSelf, string name,EventTriggerListener.PointerDelegate onClickDelegate)
        {
            // IsSelf binds the field to the root Transform and ignores the name; otherwise
            // Transform.Find takes a relative path, so "Panel/Btn" reaches a grandchild.
            Transform trans = isSelf?transform:transform.Find(name);
            if (null == trans)
            {
                // When the node is missing, the error is logged and the field keeps its current
                // value.
                LogManager.LogError("字段名 ", field.Name, " 该UI部件没有标注特性,在节点", transform.name, "下没有找到该UI部件,路径", transform.name, "/", name);
                return;
            }

            // This check comes before the Unity object branch, so an AutoInjectUI type takes this
            // branch even if it also derives from MonoBehaviour.
            if (typeof (AutoInjectUI).IsAssignableFrom(field.FieldType))
            {
                field.SetValue(filedObject, AutoInjectUI.TouchAutoInjectUI(trans.gameObject , field.FieldType));
            }
            else if (field.FieldType.IsSubclassOf(typeof (MonoBehaviour)) ||
                     field.FieldType.IsSubclassOf(typeof (UnityEngine.Object)))
            {
                field.SetValue(filedObject, GetAutoInjectObject(field.FieldType, trans, onClickDelegate));
            }
            else if (typeof (Context.UI.IUIElementView).IsAssignableFrom(field.FieldType))
            {
                // ReflectionUtils.New is given the node and the click delegate.
                object elementObj = ReflectionUtils.New(field.FieldType, trans, onClickDelegate);
                field.SetValue(filedObject, elementObj);
                // The new element view is stored in the field first; its own marked fields are
                // then filled from its node, and its OnRegister runs last.
                AutoInjectElementViewClass(trans, elementObj, onClickDelegate);
            }
            else
            {
                LogManager.LogError(filedObject, ".", field.Name, "自动注入的变量必须是继承MonoBehaviour或者Object或者IUIElementView");
            }
        }

        /// <summary>
        /// 给filed Array赋值
        /// </summary>
        /// <param name="field"></param>
        /// <param name="transform"></param>
        /// <param name="filedObject"></param>
        private void SetArrayFiledWithNames(FieldInfo field, Transform transform, object filedObject,string[] names, EventTriggerListener.PointerDelegate onClickDelegate)
        {
            // An empty path list leaves the field untouched instead of assigning a zero-length
            // array.
            if (null == field || names.Length==0)
            {
                return;   
            }

            Type filedType = field.FieldType.GetElementType();
            Array arrayFiled=Array.CreateInstance(filedType,names.Length);
            // The array is assigned before it is filled, so the field holds it even if a later
            // path fails.
            field.SetValue(filedObject,arrayFiled);

            for (int i = 0; i < arrayFiled.Length; i++)
	        {
                Transform trans = transform.Find(names[i]);
	            if (null == trans) 
                {
                    LogManager.LogError("字段名 ", field.Name, " 该UI部件没有标注特性,在节点", transform.name, "下没有找到该UI部件,路径", transform.name, "/", names[i]);
                    // The first missing node stops the loop; that element and all later ones keep
                    // their default, null for reference types.
                    return;
                }

                if (typeof (AutoInjectUI).IsAssignableFrom(filedType))
                {
                    arrayFiled.SetValue(AutoInjectUI.TouchAutoInjectUI(trans.gameObject, filedType), i);
                }
                else if (filedType.IsSubclassOf(typeof(MonoBehaviour)) ||
                         filedType.IsSubclassOf(typeof(UnityEngine.Object)))
                {
                    arrayFiled.SetValue(GetAutoInjectObject(filedType, trans, onClickDelegate), i);
                }
                else if (typeof (Context.UI.IUIElementView).IsAssignableFrom(filedType))
                {
                    object elementObj = ReflectionUtils.New(filedType, trans, onClickDelegate);
                    arrayFiled.SetValue(elementObj, i);
                    AutoInjectElementViewClass(trans, elementObj, onClickDelegate);
                }
                else
                {
                    // An unsupported element type is logged for each element, and the loop goes
                    // on.
                    LogManager.LogError(filedObject, ".", field.Name, "自动注入的变量必须是继承MonoBehaviour或者Object或者IUIElementView");
                }
	        }
        }

        /// <summary>
        /// Maps a node to the value for a Unity-typed field: the GameObject itself, the sprite of
        /// its Image, a listener wired to the click handler, or a component of the requested type.
        /// </summary>
        private object GetAutoInjectObject(Type fieldType,Transform transform, EventTriggerListener.PointerDelegate onClickDelegate)
        {
            // A GameObject field receives the GameObject itself, a Sprite field its Image's sprite.
            if (typeof(GameObject) == fieldType)
            {
                return transform.gameObject;
            }
            else if (typeof(Sprite) == fieldType)
            {
                // The sprite is read from the Image component on that node, not from a Sprite
                // component.
                return transform.GetComponent<UnityEngine.UI.Image>().sprite;
            }
            else if (typeof (EventTriggerListener) == fieldType)
            {
                EventTriggerListener listener = transform.gameObject.TouchComponent<EventTriggerListener>();
                // The handler is added with +=, so any handlers already on the listener stay.
                listener.OnClickDelegate += onClickDelegate;
                return listener;
            }
            else
            {
                // Any other component type goes through TouchComponent with the field's Type.
                return transform.gameObject.TouchComponent(fieldType);
            }
        }

        /// <summary>
        /// 注入自定义ElementView类
        /// </summary>
        /// <param name="subObj"></param>
        private void AutoInjectElementViewClass(Transform elementUITransform, object subObj,EventTriggerListener.PointerDelegate onClickDelegate)
        {
            GetUIInject(elementUITransform, subObj, onClickDelegate);
            // GetMethod by name alone only finds public methods; Invoke with null arguments
            // requires OnRegister to take no parameters.
            MethodInfo method = subObj.GetType().GetMethod(RegisterMethodName);
            if (null != method)
            {
                method.Invoke(subObj, null);
            }
        }
    }
}
