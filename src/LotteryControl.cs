using System;
using System.Collections;
using static com.bribevex.ManagerMediator;
using com.bribevex.SDK;
using UnityEngine;

public class LotteryControl : MonoBehaviour
{
    public GameObject[] Selects;
    public bool Spinning = false;
    public AnimationCurve AnimationCurve;
    int _index = 0;
    int _currentIndex = 0;
    int _totalCount;
    Action<int> _endAction;

    /// <summary>
    /// Only Selects[0] lights here, since the index restarts at 0. totalCount must be above zero or
    /// the modulo throws, and Selects past totalCount never light.
    /// </summary>
    public void Init(int totalCount, Action<int> endAction = null)
    {
        _endAction = endAction;
        _totalCount = totalCount;
        _currentIndex = 0;
        for (int i = 0; i < Selects.Length; i++)
        {
            Selects[i].SetActiveSilent(_currentIndex % _totalCount == i);
        }
    }

    public void StartTurn(int randomTime, int index)
    {
        // Stored before the busy check, so a call during a spin changes where the running spin
        // stops.
        _index = index;
        if (Spinning)
        {
            return;
        }
        //index -_currentIndex 差值
        int maxIndex = _currentIndex + (_currentIndex == index ? 0 : _totalCount) + _totalCount * randomTime + index - _currentIndex;
        // maxIndex is the last highlight index, _currentIndex plus the steps. With 8 slots,
        // randomTime 3, going from 2 to 5 gives 2 + 8 + 24 + 3 = 37, which is slot 5. Landing on
        // the current slot skips the extra lap.
        StartCoroutine(SpinTheWheel(randomTime, maxIndex));
    }

    IEnumerator SpinTheWheel(float randomTime, int maxIndex)
    {
        Spinning = true;
        float time = 0;
        var lastStepTime = SystemTimeManager.ServerTime;
        while (time < randomTime)
        {
            // A step happens only once the server-time gap since the last step exceeds time. That
            // value grows with _currentIndex, so steps slow down, and the loop ends when
            // _currentIndex reaches maxIndex.
            if (_currentIndex <= maxIndex && SystemTimeManager.ServerTime - lastStepTime > time)
            {
                for (int i = 0; i < Selects.Length; i++)
                {
                    Selects[i].SetActiveSilent(_currentIndex % _totalCount == i);
                }

                _currentIndex++;
                lastStepTime = SystemTimeManager.ServerTime;
            }
            time = randomTime / maxIndex * _currentIndex;
            yield return null;
        }
        // Snaps to the chosen slot wherever stepping stopped.
        _currentIndex = _index;
        for (int i = 0; i < Selects.Length; i++)
        {
            Selects[i].SetActiveSilent((_currentIndex) % _totalCount == i);
        }

        SetSelectActive();
    }

    void SetSelectActive()
    {
        int toggleCount = 0;
        bool active = true;

        // Cancels any earlier blink first. Spinning stays true until six 0.2 s toggles finish, the
        // last one lighting the slot, so StartTurn is refused until then. _index indexes Selects
        // directly and must be in range.
        TaskQueueManager.StopGroup("SelectActive");
        TaskQueueManager.LoopAction(() =>
        {
            toggleCount++;
            active = !active;
            Selects[_index].SetActiveSilent(active);
            if (toggleCount == 6)
            {
                Spinning = false;
                TaskQueueManager.StopGroup("SelectActive");
                _endAction?.Invoke(_index);
            }
        }, () => 0.2f, false, "SelectActive", 6);
    }
}
