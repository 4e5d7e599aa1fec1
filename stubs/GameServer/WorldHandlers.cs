// Part of the game server stand-in: spaces, positions, walk/idle status, the map.
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        void WorldHandlers()
        {
            // Leaves the old space at once; the new one is joined when its scene is ready.
            On<enterSceneReq>((c, m) =>
            {
                var a = c.Account;
                var id = m.SceneIndex != "01" ? "" : m.ExtraUid == "" ? a.Uid : m.ExtraUid;   // one square, one coffee shop
                if (!(m.SceneIndex is "01" or "02" or "03") || m.SceneIndex == "01" && _accounts.GetValueOrDefault(id)?.Base == null)
                {
                    Send(c, new enterSceneResp { Code = 4406 });
                    return;
                }
                Leave(c);
                c.Next = SpaceOf(m.SceneIndex, id);
                a.X = a.Y = a.Z = a.Rot = a.Action = 0;
                a.Heart = 5;
                Send(c, new enterSceneResp { Code = 200 });
            });

            On<sceneReadyReq>((c, m) =>
            {
                var s = c.Next;
                if (s == null)
                {
                    Send(c, new sceneReadyResp { Code = 4406 });
                    return;
                }
                Send(c, new sceneReadyResp { Code = 200, SceneName = SpaceName(s), SceneIndex = s.Town, ExtraId = s.Id });
                Join(c, s);
            });

            On<posReq>((c, m) =>
            {
                var a = c.Account;
                Send(c, new posResp { Code = 200 });
                if (c.Space == null || m.Allpos.Count == 0) return;
                var p = m.Allpos[^1];
                (a.X, a.Y, a.Z, a.Rot) = (p.PosX, p.PosY, p.PosZ, p.Rotation);
                SendSpace(c.Space, new posPush { Uid = a.Uid, Allpos = { m.Allpos } }, c);
                MapPush(c.Space, a.Pos());
            });

            On<statusReq>((c, m) =>
            {
                if (m.ActionStatus is 0 or 1) c.Account.Action = m.ActionStatus;        // idle / run
                else if (m.ActionStatus is 4 or 5) c.Account.Heart = m.ActionStatus;   // the heart shown / hidden; leave and come are moments
                Send(c, new statusResp { Code = 200 });
                SendSpace(c.Space, new statusPush { Uid = c.Account.Uid, ActionStatus = m.ActionStatus }, c);
            });

            On<OpenMapReq>((c, m) =>
            {
                c.MapOpen = m.Open && c.Space != null;
                var r = new OpenMapResp { Code = 200, Open = m.Open };
                if (c.MapOpen) r.All.Add(c.Space.Members.Select(o => o.Account.Pos()));
                Send(c, r);
            });

            On<sceneDetailsReq>((c, m) =>
            {
                var n = m.Sceneid == "" ? c.Space?.Members.Count ?? 0 : _spaces.Values.Where(s => s.Town == m.Sceneid).Sum(s => s.Members.Count);   // no town: one's own space
                Send(c, new sceneDetailsResp { Code = 200, SceneCount = n });
            });
        }
    }
}
