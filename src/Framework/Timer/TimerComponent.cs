using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Base;
using UnityEngine;

namespace Framework.Timer
{
    /// <summary>
    /// Timers counted in game time from Update, and the server clock taken from the sign.
    /// Timer ids start at 1; 0 means no timer.
    /// </summary>
    public class TimerComponent : BaseComponent
    {
        private class TimerData
        {
            public float Interval;
            public float Elapsed;
            public bool Loop;
            public bool Running;
            public Action<uint, object[]> CallBack;
        }

        private readonly Dictionary<uint, TimerData> _timers = new Dictionary<uint, TimerData>();
        private uint _lastId;

        /// <summary>
        /// The server's time, moved on every frame once StartTime is set.
        /// </summary>
        public DateTime CurServerTimer { get; set; }

        public bool StartTime { get; set; }

        /// <param name="callAtStart">also call back when the timer starts</param>
        public uint CreateTimer(float interval, bool loop, bool callAtStart, Action<uint, object[]> callBack)
        {
            var id = ++_lastId;
            _timers[id] = new TimerData { Interval = interval, Loop = loop, CallBack = callBack, Elapsed = callAtStart ? interval : 0 };
            return id;
        }

        public void StartTimer(uint id)
        {
            if (_timers.TryGetValue(id, out var timer))
            {
                timer.Running = true;
            }
        }

        public void StopTimer(uint id)
        {
            if (_timers.TryGetValue(id, out var timer))
            {
                timer.Running = false;
            }
        }

        public void DestroyTimer(uint id)
        {
            _timers.Remove(id);
        }

        private void Update()
        {
            if (StartTime)
            {
                CurServerTimer = CurServerTimer.AddSeconds(Time.deltaTime);
            }
            foreach (var pair in _timers.ToList())
            {
                var timer = pair.Value;
                // A callback earlier in this frame may have destroyed it.
                if (!timer.Running || !_timers.ContainsKey(pair.Key))
                {
                    continue;
                }
                timer.Elapsed += Time.deltaTime;
                if (timer.Elapsed < timer.Interval)
                {
                    continue;
                }
                timer.Elapsed -= timer.Interval;
                timer.Running = timer.Loop;
                timer.CallBack?.Invoke(pair.Key, Array.Empty<object>());
            }
        }
    }
}
