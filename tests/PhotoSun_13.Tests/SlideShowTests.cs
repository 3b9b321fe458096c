/*
 * Runs each of the six slide show effects, numbered 1 to 6, through showing photos, pausing,
 * resuming and closing. Further tests check how SlideShowSettings and Preferences change the delay
 * timer, the song, the window style, replay and the toolbar captions. Settings are written through
 * the indexer before a show is opened, because the tests then assert what the opened show does
 * with them. Private fields such as item, bmp and timer2 are read by name, and Pump keeps
 * processing window messages until its condition holds or its time runs out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using PhotoSun_13.Forms;
using WMPLib;
using Xunit;

namespace PhotoSun_13.Tests
{
    public class SlideShowTests : Ui
    {
        /// <summary>
        /// Indexed by effect number, with index 0 unused, so Songs[effect] names the song each
        /// effect plays by default.
        /// </summary>
        private static readonly string[] Songs = { null, "RightLeft", "Explosion", "Ocean", "Origami", "Reflection", "Shapes" };

        public static IEnumerable<object[]> Effects()
        {
            for (int effect = 1; effect <= 6; effect++)
                yield return new object[] { effect };
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void EffectShowsEachPhotoInTurnPausesResumesAndCloses(int effect)
        {
            Form show = Open(Selection(2), effect);
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(show, "axWindowsMediaPlayer1");
            Assert.Equal(FormBorderStyle.None, show.FormBorderStyle);
            Assert.EndsWith(Songs[effect] + ".mp3", player.URL);
            Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);

            Pump(() => Get<int>(show, "item") == 1);
            Assert.Equal(1, Get<int>(show, "item"));
            // Effect 3 keeps its current image in _bmp, while the others use bmp.
            Image shown = Get<Image>(show, effect == 3 ? "_bmp" : "bmp");
            // The reflection effect keeps a second image in m_image, which must also be released
            // when the show moves on.
            Image flipped = effect == 5 ? ((Form_SlideReflection)show).m_image : shown;
            Pump(() => Get<int>(show, "item") == 0);
            Assert.Equal(0, Get<int>(show, "item"));
            // Reading Width from a disposed GDI+ image throws ArgumentException, which shows the
            // previous photo's images were disposed.
            Assert.Throws<ArgumentException>(() => shown.Width);
            Assert.Throws<ArgumentException>(() => flipped.Width);

            Click(show);
            Assert.True(Find(show, effect == 3 ? "panel1" : "pictureBox1").Visible);
            Control play = Find(show, "toolBarButton3");
            Click(Find(show, "toolBarButton2"));
            Assert.True(play.Enabled);
            Assert.Equal(WMPPlayState.wmppsPaused, player.playState);
            // With a condition that is never true, this waits the full 2500 ms, and the show must
            // stay on photo 0 while paused.
            Pump(() => false, 2500);
            Assert.Equal(0, Get<int>(show, "item"));

            Click(play);
            Assert.False(play.Enabled);
            Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
            // Play waits a whole Delay before the next photo. Ocean repaints every millisecond, and
            // under Mono one DoEvents can then last that long, so it is left out here.
            if (effect != 3)
            {
                Pump(() => false, 500);
                Assert.Equal(0, Get<int>(show, "item"));
            }
            Pump(() => Get<int>(show, "item") == 1);
            Assert.Equal(1, Get<int>(show, "item"));

            // Escape closes the show through its key handler, and the form is disposed right away.
            Raise(show, "OnKeyUp", new KeyEventArgs(Keys.Escape));
            Assert.True(show.IsDisposed);
        }

        [Fact]
        public void CloseButtonClosesTheShow()
        {
            Form show = Open(Selection(1), 1);
            Click(Find(show, "toolBarButton1"));
            Assert.True(show.IsDisposed);
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void WithoutReplayTheShowClosesAfterTheLastPhoto(int effect)
        {
            SlideShowSettings.Default["Replay"] = false;
            Form show = Open(Selection(2), effect);
            bool second = false;
            // The |= keeps second true once photo 1 has been seen, because by the time the form is
            // disposed item may no longer read 1.
            Pump(() => (second |= Get<int>(show, "item") == 1) && show.IsDisposed);
            Assert.True(second);
            Assert.True(show.IsDisposed);
            // Every Timer field of the closed form must be stopped, so nothing ticks after the
            // show has closed.
            Assert.DoesNotContain(show.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(show)).OfType<Timer>(), t => t.Enabled);
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void MusicDelayComesFromTheSongSize(int effect)
        {
            SlideShowSettings.Default["SetMusicDelay"] = true;
            Form_SlideSel selection = Selection(2);
            long song = new FileInfo(Path.Combine(selection.musicD, Songs[effect] + ".mp3")).Length;
            Form show = Open(selection, effect);
            // The interval is the song's byte length cast to int and then divided by 32; for
            // example, a 3,200,000-byte file gives 100000.
            Assert.Equal((int)song / (2 * 16), Get<Timer>(show, "timer2").Interval);
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void WithoutMusicTheMusicDelayGivesWayToTheDelay(int effect)
        {
            SlideShowSettings.Default["PlayMusic"] = false;
            SlideShowSettings.Default["SetMusicDelay"] = true;
            Form show = Open(Selection(2), effect);
            // With music off, the Delay value is used even though SetMusicDelay is true.
            Assert.Equal(SlideShowSettings.Default.Delay, Get<Timer>(show, "timer2").Interval);
        }

        [Fact]
        public void ExplosionWithAShortDelayStillMovesOn()
        {
            // A 600 ms delay must still let the explosion effect reach photo 1 within the 6000 ms
            // allowed.
            SlideShowSettings.Default["Delay"] = 600;
            Form show = Open(Selection(2), 2);
            Pump(() => Get<int>(show, "item") == 1, 6000);
            Assert.Equal(1, Get<int>(show, "item"));
        }

        [Fact]
        public void TheSelectedSongPlaysInsteadOfTheEffectsOwn()
        {
            Form_SlideSel selection = Selection(1);
            // A song picked in listBox1 replaces the effect's own song in the player's URL.
            selection.listBox1.SelectedItem = "Ocean";
            Form show = Open(selection, 1);
            Assert.EndsWith("Ocean.mp3", Get<AxWindowsMediaPlayer>(show, "axWindowsMediaPlayer1").URL);
        }

        [Theory]
        [InlineData("en-US", "Close", "Stop", "Play")]
        [InlineData("tr-TR", "KAPAT", "DURDUR", "OYNAT")]
        public void ToolbarCaptionsFollowTheLanguage(string language, string close, string stop, string play)
        {
            Preferences.Default["Language"] = language;
            Form show = Open(Selection(1), 1);
            Assert.Equal(close, ((ToolBarButton)Find(show, "toolBarButton1")).TextS);
            Assert.Equal(stop, ((ToolBarButton)Find(show, "toolBarButton2")).TextS);
            Assert.Equal(play, ((ToolBarButton)Find(show, "toolBarButton3")).TextS);
        }

        [Fact]
        public void WithoutFullScreenTheShowOpensInASizableWindow()
        {
            SlideShowSettings.Default["FullScreen"] = false;
            Form show = Open(Selection(1), 1);
            Assert.Equal(FormBorderStyle.Sizable, show.FormBorderStyle);
            Assert.Equal(FormWindowState.Normal, show.WindowState);
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(2, true)]
        [InlineData(3, true)]
        [InlineData(4, true)]
        [InlineData(5, true)]
        [InlineData(1, false)]
        public void AnEndedSongStartsAgainOnlyWithReplay(int effect, bool replay)
        {
            SlideShowSettings.Default["Replay"] = replay;
            Form_SlideSel selection = Selection(2);
            // TrimEnd removes the trailing slash from the temp path so musicD has the same form as
            // a normal folder path.
            selection.musicD = Path.GetTempPath().TrimEnd('/');
            // The song file is 16000 zero bytes, so the player soon reports state 1, which is
            // wmppsStopped.
            File.WriteAllBytes(Path.Combine(selection.musicD, Songs[effect] + ".mp3"), new byte[16000]);
            Form show = Open(selection, effect);
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(show, "axWindowsMediaPlayer1");
            List<int> states = new List<int>();
            player.PlayStateChange += (sender, e) => states.Add(e.newState);
            Pump(() => states.Contains(1), 5000);
            Assert.Contains(1, states);
            // With replay the show has started the song again after it stopped; without replay it
            // stays stopped.
            Assert.Equal(replay ? WMPPlayState.wmppsPlaying : WMPPlayState.wmppsStopped, player.playState);
        }
    }
}
