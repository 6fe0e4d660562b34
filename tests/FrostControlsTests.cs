/*
 * Tests the controls end to end: each test builds a form or control, drives it through public
 * calls, and checks where it ends up, what it paints, what it raises or what it returns. All but
 * the cryptography round trip run their body inside Ui.Run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frost_Animation;
using Frost_Controls;
using Xunit;

namespace Tests
{
    public class FrostControlsTests
    {
        [Theory]
        [InlineData(Animation.Direction.Left)]
        [InlineData(Animation.Direction.Right)]
        [InlineData(Animation.Direction.Top)]
        [InlineData(Animation.Direction.Bottom)]
        public void InfoProviderShowAndHideEndWhereStickSays(Animation.Direction stick)
        {
            Ui.Run(() =>
            {
                Form form = new Form { ClientSize = new Size(400, 300) };
                Frost_InfoProvider info = new Frost_InfoProvider { Stick = stick, AnimationDuration = 100, Visible = false };
                form.Controls.Add(info);
                form.Show();
                info.Show("Saved", Color.LimeGreen);
                Assert.True(info.Visible);
                Assert.Equal("Saved", info.Text);
                // Left and Right sticks are checked on info.Left, Top and Bottom on info.Top.
                bool across = stick == Animation.Direction.Left || stick == Animation.Direction.Right;
                // Right and Bottom must end flush with the 400 by 300 client area, so Right
                // expects Left = 400 - Width and Bottom expects Top = 300 - Height; Left and Top
                // expect 0.
                int expected = stick == Animation.Direction.Right ? 400 - info.Width : stick == Animation.Direction.Bottom ? 300 - info.Height : 0;
                Assert.Equal(expected, across ? info.Left : info.Top);
                info.Hide();
                Assert.False(info.Visible);
            });
        }

        [Fact]
        public void MarqueeProgressBarRaisesAnimationFinishedAndStops()
        {
            Ui.Run(() =>
            {
                Form form = new Form();
                Frost_ProgressBar bar = new Frost_ProgressBar { Width = 235 };
                form.Controls.Add(bar);
                form.Show();
                // The bar's private animation field is read so the test can count
                // AnimationFinished and watch IsAnimating.
                Animation animation = Ui.Field<Animation>(bar, "animation");
                int finished = 0;
                animation.AnimationFinished += (s, e) => finished++;
                bar.Style = ProgressBarStyle.Marquee;
                // IsAnimating is still true right after the style change only if the marquee runs
                // without wait; a waiting Run would return with it already false.
                Assert.True(animation.IsAnimating);
                Assert.True(Ui.Pump(3000, () => finished > 0));
                Assert.False(animation.IsAnimating);
                bar.Style = ProgressBarStyle.Blocks;
                bar.Value = 40;
                // In Blocks style a value of 40 must read with two decimals and a percent sign.
                Assert.Equal("40.00 %", bar.Label.Text);
            });
        }

        [Fact]
        public void SlideMovesAFormAndFadesItIn()
        {
            Ui.Run(() =>
            {
                Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 200), Opacity = 0 };
                form.Show();
                // Slide with Up gives dx 0 and dy -50, so Top goes from 200 to 150. Wait defaults
                // to true, so both checks see the last step, where p is 1 and Fade.In sets Opacity
                // to 1.
                new Animation().Slide(form, 50, Animation.Direction.Up, Animation.Easing.Cubic, Animation.Fade.In, 200);
                Assert.Equal(150, form.Top);
                Assert.Equal(1, form.Opacity);
            });
        }

        [Fact]
        public void ShowDialogueWithBlurBlursACaptureOfTheParent()
        {
            Ui.Run(() =>
            {
                Form parent = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(50, 50, 300, 200) };
                parent.Show();
                Frost_Frame dialog = new Frost_Frame();
                dialog.Shown += (s, e) => { Ui.Pump(300); dialog.Close(); };
                Assert.True(dialog.ShowDialogue(parent, true));
                Bitmap background = Ui.Field<Bitmap>(dialog, "Background");
                // The background must have exactly the parent's 300 by 200 size.
                Assert.Equal(parent.Size, background.Size);
            });
        }

        [Fact]
        public void RoundedButtonPaintsItsColourInsideRoundedCorners()
        {
            Ui.Run(() =>
            {
                Frost_RoundedButton button = new Frost_RoundedButton { ButtonBackColor = Color.DodgerBlue, ParentBackColor = Color.White, Radius = 7, Size = new Size(121, 27) };
                Bitmap bmp = Ui.Snapshot(button);
                // (60, 5) lies inside the fill. (0, 0) lies outside a radius-7 quarter circle at
                // the corner, so it keeps the parent colour.
                Assert.Equal(Color.DodgerBlue.ToArgb(), bmp.GetPixel(60, 5).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            });
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string secret = new Frost_Cryptography().Encrypt("SELECT * FROM t WHERE a = 'x y'", "key");
            // The encoded text must differ from the input, and decoding under the same key must
            // give back the spaces and quotes unchanged.
            Assert.NotEqual("SELECT * FROM t WHERE a = 'x y'", secret);
            Assert.Equal("SELECT * FROM t WHERE a = 'x y'", new Frost_Cryptography().Decrypt(secret, "key"));
        }

        [Fact]
        public void OptionsMenuSelectsTheClickedRow()
        {
            Ui.Run(() =>
            {
                DataTable table = new DataTable();
                table.Columns.Add("id");
                table.Columns.Add("text");
                table.Rows.Add("1", "Apples");
                table.Rows.Add("2", "Pears");
                Frost_Options options = new Frost_Options(table, "Fruit");
                string selected = null;
                options.ItemSelected += (s, e) => selected = options.SelectedText;
                options.Show();
                Ui.Pump(200);
                // The label named label2 must stand for the second row, so the click selects Pears
                // with id 2 and sets DialogResult to OK.
                Control row = options.Controls.Find("label2", true)[0];
                Ui.Call(options, "Frost_Label_Click", row, EventArgs.Empty);
                Assert.Equal("Pears", selected);
                Assert.Equal("2", options.SelectedID);
                Assert.Equal(DialogResult.OK, options.DialogResult);
            });
        }
    }
}
