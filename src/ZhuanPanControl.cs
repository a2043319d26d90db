/*
 * Turns a wheel about z one sector at a time and stops on a chosen sector. StartTurn sets the
 * sector size and a negative target angle, and the coroutine steps toward that angle along
 * AnimationCurve, then snaps to it, clears Spinning and reports the index.
 */
using System;
using System.Collections;
using UnityEngine;

public class ZhuanPanControl : MonoBehaviour
{
    public bool Spinning = false;
    public AnimationCurve AnimationCurve;
    int _index = 0;
    int _count;
    float _everyAngle;
    float _currentIndex = 0;
    Action<int> _endAction;

    public void Init(Action<int> endAction = null)
    {
        _endAction = endAction;
        transform.eulerAngles = Vector3.zero;
        _currentIndex = 0;
    }

    /// <summary>
    /// A call during a spin is refused whole, so the running spin keeps its final sector.
    /// </summary>
    public void StartTurn(int randomTime, int index, int count)
    {
        if (Spinning)
        {
            return;
        }
        _index = index;
        _count = count;

        _everyAngle = 360f / count;
        // With 8 sectors, randomTime 3 and index 2: each sector is 45°, so the target is -1080 -
        // 90 = -1170°, three full turns and then two sectors.
        float maxAngle = -360 * randomTime - _everyAngle * index;
        StartCoroutine(SpinTheWheel(randomTime, maxAngle));
    }

    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        Spinning = true;
        float elapsed = 0;
        float localEulerAngleZ = transform.eulerAngles.z;
        float localEulerAngleZLast = localEulerAngleZ;
        while (elapsed < time)
        {
            // Steps one sector whenever the curve-scaled travel lies a sector or more from the
            // last stepped angle.
            if (Math.Abs((maxAngle - localEulerAngleZ) *
                         AnimationCurve.Evaluate(elapsed / time) - localEulerAngleZLast) >= _everyAngle)
            {
                localEulerAngleZLast -= _everyAngle;
                transform.eulerAngles = new Vector3(0, 0, localEulerAngleZLast);
                _currentIndex++;
                if (_currentIndex >= _count)
                {
                    _currentIndex = 0;
                }
            }

            // At 1.2× speed, the loop lasts randomTime / 1.2 seconds.
            elapsed += Time.deltaTime * 1.2f;
            yield return null;
        }

        _currentIndex = _index;
        transform.eulerAngles = new Vector3(0, 0, maxAngle);
        Spinning = false;
        _endAction?.Invoke(_index);
    }
}
