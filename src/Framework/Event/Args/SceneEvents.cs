/*
 * Events and commands for moving between spaces and for what happens to characters in a scene.
 * They cover leaving a scene, pushing and server-setting positions, animation state, the heart
 * effect, emotions and the leave-me-alone request. Each holds what its constructor or its fields
 * are given, and no OnRecycle clears it.
 */
using Game.Scripts.Entity;
using UnityEngine;

namespace Framework.Event.Args
{
    /// <summary>
    /// Go to a space: town id (01 home, 02 square, 03 coffee shop) and space id (a home's uid).
    /// </summary>
    public class GoToSpaceCommand : BaseEventArgs
    {
        public string townId;
        public string spaceId;
        public string targetScenceName;
        public bool isNeedConfirm;

        public GoToSpaceCommand(string townId, string targetUid, string targetScenceName, bool isNeedConfirm = false)
        {
            this.townId = townId;
            // The targetUid argument is stored as spaceId, which for a home is the home's uid.
            spaceId = targetUid;
            this.targetScenceName = targetScenceName;
            // isNeedConfirm is false when the caller leaves it out.
            this.isNeedConfirm = isNeedConfirm;
        }

        public override void OnRecycle()
        {
        }
    }

    public class ExitSceneEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class PushPlayerPosEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// Puts the own player, or the character with the uid, at a position the server gave.
    /// </summary>
    public class ConstraintPlayPosEvent : BaseEventArgs
    {
        public enum ConstraintObject
        {
            Player,
            Character
        }

        public Vector3 ConstraintPos;
        public ConstraintObject ConstraintObjects;
        public string UID;

        /// <summary>
        /// charId defaults to empty, which suits the Player case where no uid is needed. For
        /// Character it names the one to move.
        /// </summary>
        public ConstraintPlayPosEvent(Vector3 constraintPos, ConstraintObject constraintObject, string charId = "")
        {
            ConstraintPos = constraintPos;
            ConstraintObjects = constraintObject;
            UID = charId;
        }

        public override void OnRecycle()
        {
        }
    }

    public class ConstraintClearPlayerPosEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class AnimStatusReqEvent : BaseEventArgs
    {
        public string UID;
        public CharacterAniStateEnum CharacterAniStateEnum;

        /// <summary>
        /// Pairs a character uid with the animation state asked for it.
        /// </summary>
        public AnimStatusReqEvent(string uid, CharacterAniStateEnum characterAniStateEnum)
        {
            UID = uid;
            CharacterAniStateEnum = characterAniStateEnum;
        }

        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// State 4 shows the heart effect around the player with the uid, 5 hides it.
    /// </summary>
    public class HeartEffectTriggerEvent : BaseEventArgs
    {
        public string UID;
        public int State;

        public HeartEffectTriggerEvent(string uid, int state)
        {
            UID = uid;
            State = state;
        }

        public override void OnRecycle()
        {
        }
    }

    public class ChangeEmotionCommand : BaseEventArgs
    {
        /// <summary>
        /// Set through an object initializer, since this class has no constructor.
        /// </summary>
        public string emoji;
        public string content;

        public override void OnRecycle()
        {
        }
    }

    public class LeaveMeAloneReqEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }
}
