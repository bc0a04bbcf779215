// Stand-in for Un4seen BASS (Bass.Net over the native BASS sound library; a sound device, not served by
// any registry here): only the calls that BASSHelper makes. It keeps each stream's play state and plays
// no sound; a file that does not exist gives no stream (handle 0).
using System;
using System.Collections.Generic;
using System.IO;

namespace Un4seen.Bass
{
    [Flags]
    public enum BASSInit { BASS_DEVICE_DEFAULT = 0, BASS_DEVICE_LATENCY = 0x100 }

    [Flags]
    public enum BASSFlag { BASS_DEFAULT = 0 }

    public enum BASSActive { BASS_ACTIVE_STOPPED, BASS_ACTIVE_PLAYING, BASS_ACTIVE_STALLED, BASS_ACTIVE_PAUSED }

    public static class Bass
    {
        static readonly Dictionary<int, BASSActive> streams = new Dictionary<int, BASSActive>();
        static int lastHandle;

        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            return true;
        }

        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            if (!File.Exists(file)) return 0;
            streams[++lastHandle] = BASSActive.BASS_ACTIVE_STOPPED;
            return lastHandle;
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            if (!streams.ContainsKey(handle)) return false;
            streams[handle] = BASSActive.BASS_ACTIVE_PLAYING;
            return true;
        }

        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            BASSActive state;
            return streams.TryGetValue(handle, out state) ? state : BASSActive.BASS_ACTIVE_STOPPED;
        }

        public static bool BASS_StreamFree(int handle)
        {
            return streams.Remove(handle);
        }
    }
}
