/*
 * Server list parsed from JSON. ExistId scans linearly by Id, and GetFirstServer depends on the
 * file's order.
 */
using System;
using System.Collections.Generic;

namespace com.bribevex.Common
{
    /// <summary>
    /// 服务器列表配置
    /// </summary>
    [Serializable]
    public class ServerListConfig : JsonData
    {
        [Serializable]
        public class ServerInfo
        {
            public int Id;
        }

        public List<ServerInfo> Servers = new List<ServerInfo>();

        public bool ExistId(int id)
        {
            return Servers.Exists(server => server.Id == id);
        }

        /// <summary>
        /// 第一个服务器，列表为空时为null
        /// </summary>
        public ServerInfo GetFirstServer()
        {
            return Servers.Count > 0 ? Servers[0] : null;
        }
    }
}
