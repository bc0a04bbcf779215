/*
 * Plays one sound at a time by keeping a single BASS stream handle that Play replaces and
 * PlayState queries. BassInit passes straight through to BASS_Init and returns whether it
 * succeeded.
 */
using System;
using Un4seen.Bass;

namespace Avatar
{
    public enum PlayStates { Stopped, Playing, Stalled, Paused }

    /// <summary>
    /// 播放音乐，同一时间只播放一首
    /// </summary>
    public static class BASSHelper
    {
        static int stream;

        public static bool BassInit(int device, int freq, BASSInit flags, IntPtr win)
        {
            return Bass.BASS_Init(device, freq, flags, win);
        }

        public static PlayStates PlayState
        {
            // The cast relies on PlayStates following BASS_ChannelIsActive's values 0 to 3:
            // stopped, playing, stalled, paused.
            get { return (PlayStates)Bass.BASS_ChannelIsActive(stream); }
        }

        public static void Play(string file)
        {
            Bass.BASS_StreamFree(stream);
            stream = Bass.BASS_StreamCreateFile(file, 0, 0, BASSFlag.BASS_DEFAULT);
            Bass.BASS_ChannelPlay(stream, true);
        }
    }
}
