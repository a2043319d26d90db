using UnityEngine;
using DG.Tweening;
using com.bribevex.SDK;
using com.bribevex.Common;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// Show tween type with no behaviour of its own beyond TweenBase.
    /// </summary>
    public class UIShowTween : TweenBase
    {
    }
}
