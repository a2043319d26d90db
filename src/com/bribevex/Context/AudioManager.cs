/*
 * Keeps every played id in order and logs it; nothing here clears the list, so it grows through
 * the session.
 */
using System.Collections.Generic;
using com.bribevex.Common;

namespace com.bribevex.Context
{
    /// <summary>
    /// 音效管理：没有音频引擎，记录并打印播放的音效
    /// </summary>
    public class AudioManager
    {
        /// <summary>
        /// 按顺序记录播放过的音效
        /// </summary>
        public readonly List<AudioId> PlayedAudioIds = new List<AudioId>();

        public void PlayAudio(AudioId audioId)
        {
            PlayedAudioIds.Add(audioId);
            LogManager.Log("播放音效 ", audioId);
        }
    }
}
