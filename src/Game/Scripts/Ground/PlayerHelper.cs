/*
 * Creates and looks up character entities from server data. CreatePeople maps server integer
 * coordinates to Unity units, swapping y and z, and picks asset 1 for the local player and 2 for
 * anyone else. It sets the spawn position and facing only when the entity has a CharacterMoveCom.
 */
using UnityEngine;
using Framework.ECS;
using Game.Script.Launcher.SelbeTor;
using Framework.Net;
using Framework.Log;
using Game.Scripts.Tools;
using Game.Scripts.Entity;
using Logical;
using Launcher = Game.Script.Launcher;

namespace Game.Scripts.Ground
{
	public static class PlayerHelper
	{
		//创建角色
		public static IEntity CreatePeople(string uid, int x, int y, int z, int r = 0)
		{
			// Server x=1500, y=2000, z=0 becomes Unity (1.5, 0, 2).
			var relativePos = new Vector3(DataMapper.MapPos2Float(x), DataMapper.MapPos2Float(z), DataMapper.MapPos2Float(y));
			int assetId = 2; //CharacterData assetId
			if (uid.Equals(Launcher.SelbeTor.Init.Account.Uid))
			{
				assetId = 1;
			}

			HappyLog.Debug(string.Format("assetId :{0} , {1} , {2}", assetId, relativePos.x, relativePos.z));
			var entity = Launcher.SelbeTor.Init.EcsWorld.CreateEntity(assetId, relativePos, uid);

			//人物朝向
			if(entity.HasComponent<CharacterMoveCom>())
			{
				var characterMoveCom = entity.GetComponent<CharacterMoveCom>();
				characterMoveCom.characterPos = relativePos;
				// r uses the same divide-by-1000 mapping, so 90000 faces 90 degrees around Y.
				characterMoveCom.characterRot = new Vector3(0, DataMapper.MapPos2Float(r),0);
				entity.GetGameObject().transform.eulerAngles = characterMoveCom.characterRot;
			}
			
			HappyLog.Debug(string.Format("创建People {0} {1} {2}", uid, relativePos, DataMapper.MapPos2Float(r)));
			return entity;
		}

		public static IEntity GetEntity(string uid)
		{
			return Launcher.SelbeTor.Init.EcsWorld.GetEntityByNetID(uid);
		}
	}
}
