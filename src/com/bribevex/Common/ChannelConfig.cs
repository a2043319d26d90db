/*
 * Holds the channel ID and third-party registration settings, filled from data.
 */
using System;

namespace com.bribevex.Common
{
    [Serializable]
    public class ChannelConfig : JsonData
    {
        public int ChannelID;
        public string FeiDouThirdRegF;
        public int FeiDouThirdRegGameId;
        public int FeiDouThirdRegServerId;
        public string FeiDouThirdRegKey;

    }
}
