using UnityEngine;
using DG.Tweening;

namespace DG.Tweening
{
    /// <summary>
    /// Contains all <see cref="Tween"/> extensions that work as custom yield instructions
    /// </summary>
    public static class DOTweenCYInstruction
    {
        /// <summary>Waits until the tween is killed or complete</summary>
        public class WaitForCompletion : CustomYieldInstruction
        {
            readonly Tween t;
            public override bool keepWaiting
            {
                // Stops waiting as soon as the tween is killed, even if it never completed.
                get { return t.active && !TweenExtensions.IsComplete(t); }
            }
            public WaitForCompletion(Tween tween)
            {
                t = tween;
            }
        }
        /// <summary>Waits until the tween is killed or rewinded</summary>
        public class WaitForRewind : CustomYieldInstruction
        {
            readonly Tween t;
            public override bool keepWaiting
            {
                // A tween that never played keeps waiting. After playing, it ends when the
                // position across loops reaches 0 or the tween is killed.
                get { return t.active && (!t.playedOnce || t.position * (TweenExtensions.CompletedLoops(t) + 1) > 0); }
            }
            public WaitForRewind(Tween tween)
            {
                t = tween;
            }
        }
        /// <summary> Waits until the tween is killed </summary>
        public class WaitForKill : CustomYieldInstruction
        {
            readonly Tween t;
            public override bool keepWaiting
            {
                get { return t.active; }
            }
            public WaitForKill(Tween tween)
            {
                t = tween;
            }
        }
        /// <summary>Waits until the tween has elapsed the given amount of loops or is killed</summary>
        public class WaitForElapsedLoops : CustomYieldInstruction
        {
            readonly Tween t;
            readonly int elapsedLoops;
            public override bool keepWaiting
            {
                // Finishes when CompletedLoops reaches elapsedLoops. A value of 0 or less finishes
                // at once.
                get { return t.active && TweenExtensions.CompletedLoops(t) < elapsedLoops; }
            }
            public WaitForElapsedLoops(Tween tween, int elapsedLoops)
            {
                t = tween;
                this.elapsedLoops = elapsedLoops;
            }
        }
        /// <summary>Waits until the tween's position has reached the given one or is killed</summary>
        public class WaitForPosition : CustomYieldInstruction
        {
            readonly Tween t;
            readonly float position;
            public override bool keepWaiting
            {
                // Position is multiplied by (completed loops + 1). For example, position 0.5 after
                // 1 loop gives 1.0.
                get { return t.active && t.position * (TweenExtensions.CompletedLoops(t) + 1) < position; }
            }
            public WaitForPosition(Tween tween, float position)
            {
                t = tween;
                this.position = position;
            }
        }
        /// <summary>Waits until the tween has started (meaning when it's first set in a playing state, after any eventual delay)</summary>
        public class WaitForStart : CustomYieldInstruction
        {
            readonly Tween t;
            public override bool keepWaiting
            {
                // Becomes false once the tween has played, after any delay.
                get { return t.active && !t.playedOnce; }
            }
            public WaitForStart(Tween tween)
            {
                t = tween;
            }
        }
    }
}
