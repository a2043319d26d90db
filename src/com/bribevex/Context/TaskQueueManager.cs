/*
 * Runs delayed and repeating actions on its own clock, _time, which advances only when Tick is
 * called, so nothing fires until the owner ticks it each frame. Scheduling appends a task with an
 * absolute DueTime, and Tick runs the tasks that are due. Tasks marked stopped, whether by
 * StopGroup or by running out of count, are removed only at the end of Tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.bribevex.Common;

namespace com.bribevex.Context
{
    /// <summary>
    /// 任务队列：延时任务和循环任务，每帧由Tick驱动；同组的任务可以一起停止
    /// </summary>
    public class TaskQueueManager
    {
        private class QueueTask
        {
            public Action Action;
            public Func<float> Interval;    // 循环间隔，延时任务为null
            public int RemainCount;         // 剩余次数，小于0为无限
            public string Group;
            public float DueTime;
            public bool IsStopped;
        }

        private readonly List<QueueTask> _tasks = new List<QueueTask>();
        private float _time;

        public void DelayAction(Action action, float delayInSeconds)
        {
            DelayAction(action, delayInSeconds, null);
        }

        public void DelayAction(Action action, float delayInSeconds, string group)
        {
            _tasks.Add(new QueueTask { Action = action, RemainCount = 1, Group = group, DueTime = _time + delayInSeconds });
        }

        /// <summary>
        /// 先立即执行startAction，延时后执行endAction
        /// </summary>
        public void DelayAction(Action startAction, Action endAction, float delayInSeconds, string group)
        {
            if (null != startAction)
            {
                startAction();
            }
            DelayAction(endAction, delayInSeconds, group);
        }

        /// <summary>
        /// 按间隔循环执行count次(count小于等于0为无限)；isRunNow时立即执行第一次
        /// </summary>
        public void LoopAction(Action action, Func<float> interval, bool isRunNow, string group, int count)
        {
            QueueTask task = new QueueTask { Action = action, Interval = interval, RemainCount = count > 0 ? count : -1, Group = group, DueTime = _time };
            // The task is added before its first run, so a StopGroup called from inside the action
            // already finds it.
            _tasks.Add(task);
            if (isRunNow)
            {
                Run(task);
            }
            else
            {
                // There is no 1 ms floor here, so an interval of zero or less is due at the next
                // Tick.
                task.DueTime += interval();
            }
        }

        public void StopGroup(string group)
        {
            foreach (QueueTask task in _tasks)
            {
                // Groups are compared with ==, so StopGroup(null) stops every task added without a
                // group.
                if (task.Group == group)
                {
                    task.IsStopped = true;
                }
            }
        }

        public void Tick(float deltaTimeInSecond)
        {
            _time += deltaTimeInSecond;
            // 任务执行中可能添加或停止任务，所以遍历快照
            foreach (QueueTask task in _tasks.Where(t => !t.IsStopped && t.DueTime <= _time).OrderBy(t => t.DueTime).ToList())
            {
                // Catch-up example: with DueTime 1.0, interval 0.5 and _time now 2.2, the task
                // runs at 1.0, 1.5 and 2.0, leaving DueTime at 2.5. Tasks added during this Tick
                // wait for the next one.
                while (!task.IsStopped && task.DueTime <= _time)
                {
                    Run(task);
                }
            }
            _tasks.RemoveAll(t => t.IsStopped);
        }

        private void Run(QueueTask task)
        {
            // 先更新次数和下次时间，任务里停止自己的组也不受影响
            if (task.RemainCount > 0 && --task.RemainCount == 0)
            {
                task.IsStopped = true;
            }
            else
            {
                // 间隔至少1毫秒，避免一帧内无限循环
                task.DueTime += Math.Max(task.Interval(), 0.001f);
            }

            try
            {
                // A throwing action is logged and keeps its updated schedule, so a loop task still
                // repeats.
                task.Action();
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
            }
        }
    }
}
