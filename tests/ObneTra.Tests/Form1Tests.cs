/*
 * Tests drive a shown Form1 the way a user would: clicks, list choices and keys. Instead of
 * waiting on real time, they raise the timer's Tick directly, and they detect sounds by watching
 * the player behind the VB runtime's Audio. Parallel runs are turned off for the assembly, so that
 * shared player changes only through the test that is reading it. Most tests load a time with
 * RESET, tick a set number of seconds and then check the digits, their colour and the sound.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using ObneTra.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObneTra.Tests
{
    // Each test drives a shown Form1 as a user would: its buttons, keys, lists, and one Tick of its timer a second.
    public class Form1Tests
    {
        /// <summary>
        /// These are the dimmed forms of white, orange and red that Button7 swaps in, as the dim
        /// test pairs them.
        /// </summary>
        private static readonly Color DarkGrey = Color.FromArgb(32, 32, 32);
        private static readonly Color DarkOrange = Color.FromArgb(64, 32, 0);
        private static readonly Color DarkRed = Color.FromArgb(64, 0, 0);

        private static Form1 Shown()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// OnTick raises Tick synchronously and ignores Enabled, so the countdown advances even
        /// when Start was never pressed. Some tests rely on that.
        /// </summary>
        private static void Ticks(Form1 form, int seconds)
        {
            // The method is looked up once, outside the loop, and invoked once per simulated
            // second.
            MethodInfo onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < seconds; i++)
                onTick.Invoke(form.Timer1, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Raises the form's own KeyDown directly, whatever control has focus.
        /// </summary>
        private static void Key(Form1 form, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        private static void Choose(ComboBox box, string text)
        {
            // A text missing from the list gives IndexOf -1, which clears the selection rather
            // than throwing.
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        // Sets the countdown to the given minutes with RESET.
        private static void Load(Form1 form, string time)
        {
            Choose(form.ComboBox1, time);
            form.Button4.PerformClick();
        }

        // The player that the VB runtime's Audio last started: Mono's runtime does not throw on a missing sound.
        private static SoundPlayer Player()
        {
            return (SoundPlayer)typeof(Audio).GetField("m_Player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MyProject.Computer.Audio);
        }

        private static void AssertPlayed(SoundPlayer before, Stream sound)
        {
            // Each play creates a new player, so a different instance means a sound started. The
            // sound itself is identified only by its byte length.
            Assert.NotSame(before, Player());
            Assert.Equal(sound.Length, Player().Stream.Length);
        }

        private static void AssertCentred(Form1 form)
        {
            // Halves are taken in double, so an odd size stays exact: a width of 801 centres at
            // 400.5. Rounding to whole pixels is allowed within ±1. GroupBox1 is checked only
            // horizontally.
            Assert.InRange(form.Label1.Left + form.Label1.Width / 2d - form.Width / 2d, -1, 1);
            Assert.InRange(form.Label1.Top + form.Label1.Height / 2d - form.Height / 2d, -1, 1);
            Assert.InRange(form.GroupBox1.Left + form.GroupBox1.Width / 2d - form.Width / 2d, -1, 1);
        }

        [Fact]
        public void Shown_form_reads_ten_minutes_in_white()
        {
            using var form = Shown();
            Assert.Equal("10:00", form.Label1.Text);
            Assert.Equal(Color.White, form.Label1.ForeColor);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Start_and_F12_run_the_countdown_each_second(bool byKey)
        {
            using var form = Shown();
            if (byKey)
                Key(form, Keys.F12);
            else
                form.Button1.PerformClick();
            Assert.True(form.Timer1.Enabled);
            // One tick stands for 1000 ms, so 10:00 becomes 09:59.
            Assert.Equal(1000, form.Timer1.Interval);
            Ticks(form, 1);
            Assert.Equal("09:59", form.Label1.Text);
        }

        [Fact]
        public void Pause_stops_the_timer_and_holds_the_digits()
        {
            using var form = Shown();
            form.Button1.PerformClick();
            Ticks(form, 1);
            form.Button2.PerformClick();
            Assert.False(form.Timer1.Enabled);
            Assert.Equal("09:59", form.Label1.Text);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Reset_and_F11_stop_and_load_the_chosen_time_in_white(bool byKey)
        {
            using var form = Shown();
            Load(form, "01:00");
            form.Button1.PerformClick();
            // Sixty ticks from 01:00 reach 00:00, the red state, so the reset below also has to
            // bring back white.
            Ticks(form, 60);
            Choose(form.ComboBox1, "05:00");
            if (byKey)
                Key(form, Keys.F11);
            else
                form.Button4.PerformClick();
            Assert.False(form.Timer1.Enabled);
            Assert.Equal("05:00", form.Label1.Text);
            Assert.Equal(Color.White, form.Label1.ForeColor);
            // RESET leaves the timer stopped, but a raised Tick still counts down from the newly
            // loaded 05:00.
            Ticks(form, 1);
            Assert.Equal("04:59", form.Label1.Text);
        }

        [Fact]
        public void Reset_while_dimmed_loads_dark_grey_digits()
        {
            using var form = Shown();
            Load(form, "01:00");
            // No Start is needed here: sixty raised ticks take 01:00 to 00:00.
            Ticks(form, 60);
            form.Button7.PerformClick();
            Assert.Equal(DarkRed, form.Label1.ForeColor);
            form.Button4.PerformClick();
            // Dimming survives RESET: the reset digits come back dark grey rather than white.
            Assert.Equal(DarkGrey, form.Label1.ForeColor);
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(1, false)]
        [InlineData(2, false)]
        [InlineData(0, true)]
        [InlineData(1, true)]
        [InlineData(2, true)]
        public void Each_bell_rings_its_sound_and_turns_the_digits_orange_at_its_time(int bell, bool dimmed)
        {
            using var form = Shown();
            // The three bell lists map, in this order, to Bell, Bell2 and Bell3. Every list is
            // cleared to "なし" first, so only the chosen one can ring.
            var bells = new[] { form.ComboBox2, form.ComboBox3, form.ComboBox5 };
            var sounds = new[] { My.Resources.Resources.Bell, My.Resources.Resources.Bell2, My.Resources.Resources.Bell3 };
            foreach (ComboBox box in bells)
                Choose(box, "なし");
            Choose(bells[bell], "1:00");
            if (dimmed)
                form.Button7.PerformClick();
            Load(form, "02:00");
            Ticks(form, 59);
            // After 59 ticks from 02:00 the digits read 01:01, one second short of the bell, and
            // have not changed colour yet.
            Assert.Equal("01:01", form.Label1.Text);
            Assert.Equal(dimmed ? DarkGrey : Color.White, form.Label1.ForeColor);
            // The player is captured here so that only the 60th tick can account for a new sound.
            SoundPlayer before = Player();
            Ticks(form, 1);
            AssertPlayed(before, sounds[bell]);
            Assert.Equal("01:00", form.Label1.Text);
            Assert.Equal(dimmed ? DarkOrange : Color.Orange, form.Label1.ForeColor);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Zero_turns_red_and_overtime_counts_up_without_bells(bool dimmed)
        {
            using var form = Shown();
            Choose(form.ComboBox2, "なし");
            Choose(form.ComboBox3, "1:00");
            Choose(form.ComboBox5, "なし");
            if (dimmed)
                form.Button7.PerformClick();
            Load(form, "01:00");
            // Starting at 01:00 with the 1:00 bell set must not ring, because no tick lands on
            // 01:00 on the way down.
            SoundPlayer before = Player();
            Ticks(form, 59);
            Assert.Equal("00:01", form.Label1.Text);
            Assert.Equal(dimmed ? DarkGrey : Color.White, form.Label1.ForeColor);
            Ticks(form, 1);
            Assert.Equal("00:00", form.Label1.Text);
            Assert.Equal(dimmed ? DarkRed : Color.Red, form.Label1.ForeColor);
            // Past zero the count goes up from 00:00: two ticks read 00:02, and 58 more read
            // 01:00.
            Ticks(form, 2);
            Assert.Equal("00:02", form.Label1.Text);
            Ticks(form, 58);
            Assert.Equal("01:00", form.Label1.Text);
            Assert.Equal(dimmed ? DarkRed : Color.Red, form.Label1.ForeColor);
            // The same player at the end means nothing rang at zero or when overtime passed 01:00,
            // even with the 1:00 bell set.
            Assert.Same(before, Player());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Bell_button_and_F9_play_the_bell(bool byKey)
        {
            using var form = Shown();
            SoundPlayer before = Player();
            if (byKey)
                Key(form, Keys.F9);
            else
                form.Button3.PerformClick();
            // F9 and Button3 both play Bell, the first sound.
            AssertPlayed(before, My.Resources.Resources.Bell);
        }

        [Fact]
        public void Digit_size_sets_the_font_and_keeps_the_digits_centred()
        {
            using var form = Shown();
            Choose(form.ComboBox4, "300");
            // The chosen list text becomes the font size in points.
            Assert.Equal(300f, form.Label1.Font.Size);
            AssertCentred(form);
        }

        [Fact]
        public void Full_screen_drops_the_border_and_pressed_again_restores_it_at_size_150()
        {
            using var form = Shown();
            Choose(form.ComboBox4, "300");
            form.Button6.PerformClick();
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal("最大化解除", form.Button6.Text);
            form.Button6.PerformClick();
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.Equal("画面最大化", form.Button6.Text);
            // Restoring the window sets the size back to 150 even though 300 was chosen.
            Assert.Equal(150f, form.Label1.Font.Size);
        }

        [Fact]
        public void Dim_darkens_white_orange_and_red_and_brighten_brings_them_back()
        {
            using var form = Shown();
            Load(form, "02:00");
            // Each pass checks that Button7 toggles between "明るくする" and "暗くする" and that it
            // restores the exact bright colour.
            void DimAndBack(Color bright, Color dark)
            {
                Assert.Equal(bright, form.Label1.ForeColor);
                form.Button7.PerformClick();
                Assert.Equal(dark, form.Label1.ForeColor);
                Assert.Equal("明るくする", form.Button7.Text);
                form.Button7.PerformClick();
                Assert.Equal(bright, form.Label1.ForeColor);
                Assert.Equal("暗くする", form.Button7.Text);
            }
            DimAndBack(Color.White, DarkGrey);
            // With the bell lists at their defaults, sixty ticks from 02:00 give 01:00 and orange.
            // Sixty more give 00:00 and red.
            Ticks(form, 60);
            DimAndBack(Color.Orange, DarkOrange);
            Ticks(form, 60);
            DimAndBack(Color.Red, DarkRed);
        }

        [Fact]
        public void Resize_centres_the_digits_and_the_control_bar_again()
        {
            using var form = Shown();
            // Any new size, including odd ones, must re-centre the digits and GroupBox1.
            form.Size = new Size(1600, 900);
            AssertCentred(form);
        }
    }
}
