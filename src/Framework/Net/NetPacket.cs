/*
 * Pairs a decoded message object with its type for dispatch through Net's queue.
 */
using System;
using Framework.OP;

namespace Framework.Net
{
    public class NetPacket :IRecycle
    {
        public Type type;
        public object obj;

        public NetPacket()
        {
            
        }

        public NetPacket(Type type,object obj)
        {
            this.type = type;
            this.obj = obj;
        }

        /// <summary>
        /// Clears both fields so the instance keeps no message reference.
        /// </summary>
        public void OnRecycle()
        {
           type= null;
           obj = null;
        }
    }
}
