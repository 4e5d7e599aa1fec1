/*
 * Detects a circling gesture from a stream of positions. PushPoint buffers points flattened to y
 * -0.1 and periodically calls JudgePoint. JudgePoint finds a center and sorts the points into
 * quadrants. Once all four quadrants are hit and the path returns near an early point, it decides
 * whether the loop ran forward or in reverse and counts it in CircleNum. A forward circle opens an
 * effect window, which clears the count and state if CircleNum does not grow before it ends.
 */
using System.Collections.Generic;
using Framework.ECS;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class PlayerGestureCom : IComponent
    {
        public enum MoveState
        {
            ForwardState,
            Reverse,
            Null
        }

        public enum PointPos
        {
            FirstQuartile,
            SecondQuartile,
            ThirdlyQuartile,
            FourthlyQuartile,
        }

        private const int TRIGGERCIRCLENUM = 1; //1表示大于一周算一次
        public MoveState CurMoveState = MoveState.Null;
        public MoveState OldMoveState = MoveState.Null;

        /// <summary>
        /// A sliding window of recent points: PushPoint keeps it under 50, and a detected circle in
        /// either direction empties it.
        /// </summary>
        private List<Vector3> _playerMovePoint = new List<Vector3>();
        private Vector3 _centralPoint = Vector3.zero;

        /// <summary>
        /// Holds the quadrant hits from the latest JudgePos pass. Only which keys exist is read,
        /// and JudgePoint clears it at the end of every pass.
        /// </summary>
        private Dictionary<PointPos, int> _pointDic = new Dictionary<PointPos, int>();

        public int CircleNum;

        /// <summary>
        /// The value of CircleNum when the last forward circle opened the effect window.
        /// </summary>
        private int _oldCircleNum;

        private Vector3 _minPos;
        private Vector3 _maxPos;
        private float _timer;
        private float _effectTimer;
        private float _delayEffectTimer = 0.8f; //一段手势缓存 比如只有半周 一周后暂存多久判断为一次有效手势

        private bool _isStartEffect; //开始生效

        public bool IsEffect()
        {
            if (CircleNum >= TRIGGERCIRCLENUM && CurMoveState == MoveState.ForwardState)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The timers advance by a fixed 0.02 per call rather than by frame time, so the timing
        /// depends on how often this is called. JudgePoint runs once _timer reaches 0.1, about
        /// every fifth call.
        /// </summary>
        public void PushPoint(Vector3 pos)
        {
            _timer += .02f;
            _playerMovePoint.Add(new Vector3(pos.x, -0.1f, pos.z));
            if (_playerMovePoint.Count >= 50)
            {
                _playerMovePoint.RemoveAt(0);
            }

            if (_timer >= 0.1f)
            {
                _timer = 0;
                JudgePoint();
            }

            if (_isStartEffect)
            {
                _effectTimer += .02f;
                if (_effectTimer > _delayEffectTimer)
                {
                    // If CircleNum is not above its value from StartEffectTimer, the gesture
                    // lapses. Otherwise the window stays open and this check repeats on later
                    // calls.
                    if (_oldCircleNum >= CircleNum)
                    {
                        CircleNum = 0;
                        _effectTimer = 0;
                        _isStartEffect = false;
                        CurMoveState = MoveState.Null;
                    }
                }
            }
        }

        private void StartEffectTimer()
        {
            _effectTimer = 0;
            _oldCircleNum = CircleNum;
            _isStartEffect = true;
        }

        private void ResetEffectTimer()
        {
            _isStartEffect = false;
            _effectTimer = 0;
        }

        /// <summary>
        /// Unlike Reset, this also zeroes CircleNum and the judge timer and closes the effect
        /// window. It leaves CurMoveState as it is.
        /// </summary>
        public void ResetInfo()
        {
            _timer = 0;
            CircleNum = 0;
            // The quadrant counts and the buffered points are both cleared, so no stale movement
            // survives the reset.
            if (_pointDic.Count > 0 || _playerMovePoint.Count > 0)
            {
                _pointDic.Clear();
                _playerMovePoint.Clear();
            }

            ResetEffectTimer();
        }

        public void JudgePoint()
        {
            if (_playerMovePoint.Count <= 0) return;
            GetCenterPoint();
            JudgePos();
            // Four keys means points landed in every quadrant, and JudgeDirction relies on this
            // when it reads two keys.
            if (_pointDic.Count >= 4)
            {
                for (int a = 0; a < _playerMovePoint.Count; a++)
                {
                    // Only the older half of the buffer is compared with the newest point, indices
                    // 0 to Count/2; with 49 points that is indices 0 to 24.
                    if (a > (_playerMovePoint.Count / 2)) break;
                    // The dot is taken of raw positions, not offsets from the center, so it only
                    // asks that both points lie within 90 degrees of each other as seen from the
                    // origin.
                    float dot = Vector3.Dot(_playerMovePoint[a], _playerMovePoint[_playerMovePoint.Count - 1]);
                    float dis = Vector3.Distance(_playerMovePoint[a], _playerMovePoint[_playerMovePoint.Count - 1]);
                    // A newest point within 1 unit of an early one marks a closed loop; the scan
                    // ends after judging, whatever direction results.
                    if (dot > 0 && dis < 1f)
                    {
                        OldMoveState = CurMoveState;
                        CurMoveState = JudgeDirction();
                        if (CurMoveState == MoveState.ForwardState)
                        {
                            _playerMovePoint.Clear();
                            // A switch of direction restarts the count, so CircleNum counts only
                            // consecutive circles in one direction. Example: Reverse, Reverse,
                            // Forward leaves CircleNum at 1.
                            if (OldMoveState == MoveState.Reverse)
                            {
                                CircleNum = 0;
                            }

                            CircleNum++;
                            StartEffectTimer();
                            break;
                        }


                        // Reverse circles are counted the same way but open no effect window, and
                        // IsEffect stays false for them.
                        if (CurMoveState == MoveState.Reverse)
                        {
                            _playerMovePoint.Clear();

                            if (OldMoveState == MoveState.ForwardState)
                            {
                                CircleNum = 0;
                            }

                            CircleNum++;
                            break;
                        }

                        break;
                    }
                    else if (dis > 1f && CurMoveState == MoveState.ForwardState)
                    {
                        CurMoveState = MoveState.Null;
                    }
                }
            }

            _pointDic.Clear();
        }

        private void AddDic(PointPos key, int value)
        {
            if (_pointDic.ContainsKey(key))
            {
                _pointDic[key] += value;
            }
            else
            {
                _pointDic.Add(key, value);
            }
        }

        /// <summary>
        /// Points are put into quadrants by the dot and cross products of their offset from the
        /// center with the center vector itself; the points lie on the x/z plane, so the side is
        /// the cross product's y. Points outside the AppConst.MinDis to MaxDis band
        /// are skipped.
        /// </summary>
        private void JudgePos()
        {
            for (int i = 0; i < _playerMovePoint.Count; i++)
            {
                float dis = Vector3.Distance(_centralPoint, _playerMovePoint[i]);
                if (dis > AppConst.MaxDis || dis < AppConst.MinDis) continue;
                //算出来此点在中心点的角度
                float cos =
                    Vector3.Dot(_playerMovePoint[i] - _centralPoint, _centralPoint);
                var cross = Vector3.Cross(_playerMovePoint[i] - _centralPoint, _centralPoint);
                // A point exactly on a boundary, where cos or cross.y is 0, goes to the first
                // branch that matches.
                if (cos >= 0 && cross.y >= 0)
                {
                    //第一象限
                    AddDic(PointPos.FourthlyQuartile, 1);
                }
                else if (cos >= 0 && cross.y <= 0)
                {
                    //第二象限
                    AddDic(PointPos.ThirdlyQuartile, 1);
                }
                else if (cos <= 0 && cross.y <= 0)
                {
                    AddDic(PointPos.SecondQuartile, 1);
                }
                else if (cos <= 0 && cross.y >= 0)
                {
                    AddDic(PointPos.FirstQuartile, 1);
                }
            }
        }


        private void GetCenterPoint()
        {
            // _minPos and _maxPos are the points nearest to and farthest from the world origin,
            // not per-axis bounds, and the center is their midpoint. Example: points at x 1 and x
            // 3 give a center at x 2, y -0.1.
            _minPos = _playerMovePoint[0];
            _maxPos = Vector3.zero;
            for (int i = 0; i < _playerMovePoint.Count; i++)
            {
                Vector3 dir = _playerMovePoint[i] - Vector3.zero;
                if (_minPos.magnitude > dir.magnitude)
                {
                    _minPos = _playerMovePoint[i];
                }

                if (_maxPos.magnitude < dir.magnitude)
                {
                    _maxPos = _playerMovePoint[i];
                }
            }

            _centralPoint = ((_maxPos - _minPos) / 2) + _minPos;
        }

        /// <summary>
        /// Reads the first two keys in the dictionary's enumeration order. One order of
        /// neighbouring quadrants gives ForwardState, the opposite order gives Reverse, and any
        /// other pair gives Null.
        /// </summary>
        private MoveState JudgeDirction()
        {
            List<PointPos> pointPos = new List<PointPos>();
            foreach (var item in _pointDic)
            {
                pointPos.Add(item.Key);
            }

            if (pointPos.Count < 1) return MoveState.Null;
            if (pointPos[0] == PointPos.FirstQuartile && pointPos[1] == PointPos.FourthlyQuartile)
            {
                return MoveState.ForwardState;
            }

            if (pointPos[0] == PointPos.SecondQuartile && pointPos[1] == PointPos.FirstQuartile)
            {
                return MoveState.ForwardState;
            }

            if (pointPos[0] == PointPos.ThirdlyQuartile && pointPos[1] == PointPos.SecondQuartile)
            {
                return MoveState.ForwardState;
            }

            if (pointPos[0] == PointPos.FourthlyQuartile && pointPos[1] == PointPos.ThirdlyQuartile)
            {
                return MoveState.ForwardState;
            }


            if (pointPos[0] == PointPos.FirstQuartile && pointPos[1] == PointPos.SecondQuartile)
            {
                return MoveState.Reverse;
            }

            if (pointPos[0] == PointPos.SecondQuartile && pointPos[1] == PointPos.ThirdlyQuartile)
            {
                return MoveState.Reverse;
            }

            if (pointPos[0] == PointPos.ThirdlyQuartile && pointPos[1] == PointPos.FourthlyQuartile)
            {
                return MoveState.Reverse;
            }

            if (pointPos[0] == PointPos.FourthlyQuartile && pointPos[1] == PointPos.FirstQuartile)
            {
                return MoveState.Reverse;
            }

            return MoveState.Null;
        }

        /// <summary>
        /// Clears only the points and the center; counts, states and timers keep their values.
        /// </summary>
        public void Reset()
        {
            _playerMovePoint.Clear();
            _centralPoint = Vector3.zero;
        }
    }
}
