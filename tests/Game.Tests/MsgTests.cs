using Framework.Net;
using Google.Protobuf;
using Msg;
using Xunit;

namespace Game.Tests
{
    public class MsgTests
    {
        [Fact]
        public void MessagesRoundTripThroughProtoDic()
        {
            var scene = new ScenePush { Kind = 2 };
            scene.PlayerList.Add(new playerDSV { Base = new basePlayer { Uid = "u1", Nickname = "Ann", Emotion = new emotion { Emoji = ":)" } }, PosX = -5, Lma = true });
            scene.PlayerList.Add(new playerDSV { Base = new basePlayer { Uid = "u2" }, Tag = new label { Star = true } });
            var modify = new modifyBasePlayerReq { Uid = "u1" };
            modify.Item.Add("nickname", "Bob");
            modify.Item.Add("bio", "hi");
            foreach (IMessage sent in new IMessage[] { scene, modify })
            {
                int id = ProtoDic.GetProtoIdByProtoType(sent.GetType());
                var type = ProtoDic.GetProtoTypeByProtoId(id);
                var got = ProtoDic.GetMessageParser(type.TypeHandle).ParseFrom(sent.ToByteArray());
                Assert.Equal(sent, got);
            }
        }
    }
}
