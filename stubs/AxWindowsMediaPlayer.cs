// Stand-in for Windows Media Player's ActiveX control (AxWMPLib / WMPLib), which no machine here
// has and no package serves. It plays no sound: it only keeps the player's state, with the
// members the slideshow forms call. A song "plays" for its file size at 16 bytes per millisecond
// (128 kbit/s), then its state becomes wmppsStopped.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        private long length;
        private long played;
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer songEnd = new Timer();
        private WMPLib.WMPPlayState state = WMPLib.WMPPlayState.wmppsUndefined;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            songEnd.Tick += delegate { Ctlcontrols.stop(); };
        }

        public AxHost.State OcxState { get; set; }

        public PlayerControls Ctlcontrols { get; private set; }

        public WMPLib.WMPPlayState playState
        {
            get { return state; }
        }

        /// <summary>
        /// Setting the URL starts the song from its beginning; a missing file leaves the player
        /// undefined.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                close();
                url = value;
                FileInfo file = new FileInfo(value);
                length = file.Exists ? file.Length / 16 : 0;
                Ctlcontrols.play();
            }
        }

        public void close()
        {
            songEnd.Stop();
            SetState(WMPLib.WMPPlayState.wmppsUndefined);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void SetState(WMPLib.WMPPlayState value)
        {
            if (state == value)
                return;
            state = value;
            if (PlayStateChange != null)
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                songEnd.Dispose();
            base.Dispose(disposing);
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            /// <summary>
            /// Resumes a paused song, or starts a stopped one from its beginning.
            /// </summary>
            public void play()
            {
                if (player.length == 0 || player.state == WMPLib.WMPPlayState.wmppsPlaying)
                    return;
                if (player.state != WMPLib.WMPPlayState.wmppsPaused)
                    player.played = 0;
                player.songEnd.Interval = (int)Math.Max(1, player.length - player.played);
                player.clock.Restart();
                player.songEnd.Start();
                player.SetState(WMPLib.WMPPlayState.wmppsPlaying);
            }

            public void pause()
            {
                if (player.state != WMPLib.WMPPlayState.wmppsPlaying)
                    return;
                player.songEnd.Stop();
                player.played += player.clock.ElapsedMilliseconds;
                player.SetState(WMPLib.WMPPlayState.wmppsPaused);
            }

            internal void stop()
            {
                player.songEnd.Stop();
                player.played = player.length;
                player.SetState(WMPLib.WMPPlayState.wmppsStopped);
            }
        }
    }
}
