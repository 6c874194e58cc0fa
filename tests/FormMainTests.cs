/*
 * Tests drive FormMain through its controls and its openRom and saveRom methods against a
 * synthetic ROM in a temp file, then check the saved bytes or the state of the form's Game. xUnit
 * builds a new instance for each test, so every test gets its own shown form and its own temp
 * path, both cleaned up in Dispose. writeRom puts known bytes at Game's offsets. Controls are then
 * clicked, set directly, or fired through their protected On methods by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bubble_Buster.Tests
{
    public class FormMainTests : IDisposable
    {
        FormMain form = new FormMain();
        Game game;
        /// <summary>
        /// GetTempFileName creates an empty file; writeRom overwrites it before any ROM is opened.
        /// </summary>
        String path = Path.GetTempFileName();

        public FormMainTests()
        {
            // This is the form's own Game, so values changed through controls appear here, and the
            // offsets used to build and read ROMs come from it.
            game = form.game;
            // Shown so that controls are created and Visible is true, which the first test
            // asserts.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            File.Delete(path);
        }

        // A 512 KiB ROM behind a copier header of the given size, with known bytes at Game's offsets
        Byte[] writeRom(int header)
        {
            Byte[] rom = new Byte[header + 512 * 1024];
            for (int i = 0; i < header; i++)
            {
                rom[i] = 0xEE;
            }
            for (int i = 0; i < 100 * 34; i++)
            {
                // Each nibble stays between 0 and 13: high nibble i % 14, low nibble i / 14 % 14.
                // For example i = 15 gives 0x11 and i = 3 gives 0x30. There are 100 levels of 34
                // bytes each.
                rom[header + game.OffsetBubbles + i] = (Byte)(i % 14 * 16 + i / 14 % 14);
            }
            rom[header + game.OffsetStartingCredits] = 5;
            rom[header + game.OffsetBossLvl[0]] = 7;
            rom[header + game.OffsetAimingAssistant[0]] = 2;
            rom[header + game.OffsetBackgrounds + 29] = 0x9C;
            // Writing the unpatched bytes at all five hack offsets makes the Blue Bob checkbox
            // read unchecked after opening.
            Byte[][] unpatched = { game.BlueBobReinjection1, game.BlueBobReinjection2, game.BlueBobReinjection3, game.BlueBobReinjection4, game.BlueBobReinjection5 };
            for (int i = 0; i < unpatched.Length; i++)
            {
                unpatched[i].CopyTo(rom, header + game.OffsetBlueBobHack[i]);
            }
            File.WriteAllBytes(path, rom);
            return rom;
        }

        T control<T>(String name) where T : Control
        {
            // The string indexer looks a control up by Name and gives null when no control
            // matches.
            return (T)form.Controls[name];
        }

        NumericUpDown valueField(Byte[] buffer)
        {
            // Value fields are matched by Tag holding this very array; the comparison is by
            // reference. First throws if no field matches.
            return form.Controls.OfType<NumericUpDown>().First(field => field.Tag == buffer);
        }

        static void raise(Control control, String method, EventArgs e)
        {
            // OnClick and OnMouseClick are protected, so reflection fires the events the form
            // handles; PerformClick exists only on buttons.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void WindowOpensWithEveryPicture()
        {
            Assert.True(form.Visible);
            foreach (PropertyInfo picture in typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)))
            {
                Assert.NotNull(picture.GetValue(null));
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(512)]
        public void OpenRomReadsLevelsAndValues(int header)
        {
            Byte[] rom = writeRom(header);
            form.openRom(path);
            // Opening twice checks that a second load replaces the levels rather than adding to
            // them, so Levels.Count stays 100.
            form.openRom(path);

            Assert.Equal(header, game.HeaderSize);
            Assert.Equal(100, game.Levels.Count);
            Assert.Equal(rom.Skip(header + game.OffsetBubbles + 99 * 34).Take(34), game.Levels[99].Bubbles);
            Assert.Equal(5, game.StartingCredits[0]);
            Assert.Equal(2, game.AimingAssistant[0]);
            Assert.Equal(0x9C, game.Backgrounds[29]);
            // Byte 7 at the first boss offset makes level 7 the only boss level.
            Assert.Equal(new[] { 7 }, game.Levels.Where(level => level.IsBossLevel).Select(level => level.Number));
            Assert.Equal(5, valueField(game.StartingCredits).Value);
            Assert.Contains(Path.GetFileName(path), form.Text);
        }

        [Fact]
        public void ArrowsBrowseLevelsToTheBoss()
        {
            Button left = control<Button>("buttonLeft"), right = control<Button>("buttonRight");
            right.PerformClick();
            // With no ROM loaded, the arrow leaves the label untouched.
            Assert.Equal("Level", control<Label>("labelLevel").Text);

            writeRom(0);
            form.openRom(path);
            right.PerformClick();
            Assert.Equal("Level 2", control<Label>("labelLevel").Text);
            left.PerformClick();
            // The second left click from level 2 stays at level 1 rather than wrapping.
            left.PerformClick();
            Assert.Equal("Level 1", control<Label>("labelLevel").Text);
            // Six clicks go from level 1 to level 7, the boss level, which shows the boss message.
            for (int i = 1; i < 7; i++)
            {
                right.PerformClick();
            }
            Assert.Equal("Level 7", control<Label>("labelLevel").Text);
            Assert.True(control<PictureBox>("pictureBoxBossMessage").Visible);
        }

        [Fact]
        public void PlacedBubbleIsSavedWithChecksum()
        {
            Byte[] rom = writeRom(512);
            form.openRom(path);
            // The palette bubble whose Tag is byte 4 becomes the selected bubble.
            PictureBox green = form.Controls.OfType<PictureBox>().First(bubble => bubble.Tag is Byte value && value == 4);
            raise(green, "OnClick", EventArgs.Empty);
            PictureBox view = control<PictureBox>("pictureBoxLevel");
            raise(view, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0)); // row 0, bubble 1: low nibble of byte 0
            raise(view, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 40, 0)); // row 1, bubble 8: high nibble of byte 4
            raise(view, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 40, 0)); // left of row 1: no place
            control<Button>("buttonSave").PerformClick();

            Byte[] saved = File.ReadAllBytes(path);
            int level = 512 + game.OffsetBubbles;
            Assert.Equal(rom[level] & 0xF0 | 0x04, saved[level]);
            Assert.Equal(rom[level + 4] & 0x0F | 0x40, saved[level + 4]);
            // Only bytes 0 and 4 may change; the other 3395 bytes of the 3400-byte bubble block
            // stay as written.
            Assert.Equal(rom.Skip(level + 5).Take(3395), saved.Skip(level + 5).Take(3395));
            // A checksum and its complement add up to 0x1FE, as 0xFFFF and 0x0000 do before they are written
            int sum = saved.Skip(512).Sum(b => b) & 0xFFFF;
            // The four bytes at 0x7FDC past the header are the complement and then the checksum,
            // each low byte first.
            Assert.Equal(new[] { (Byte)~sum, (Byte)(~sum >> 8), (Byte)sum, (Byte)(sum >> 8) }, saved.Skip(512 + 0x7FDC).Take(4));
        }

        [Fact]
        public void SaveAsLeavesTheFirstFile()
        {
            Byte[] rom = writeRom(0);
            String second = path + ".sfc";
            form.openRom(path);
            // Saving to a new path must leave the first file as written and make the new path
            // current.
            form.saveRom(second);

            Assert.Equal(rom, File.ReadAllBytes(path));
            Assert.Equal(rom.Skip(game.OffsetBubbles).Take(3400), File.ReadAllBytes(second).Skip(game.OffsetBubbles).Take(3400));
            Assert.Equal(second, game.RomPath);
            File.Delete(second);
        }

        [Fact]
        public void ValuesLandAtEveryOffset()
        {
            writeRom(0);
            form.openRom(path);
            // Values are set to 1 through 7 in this order. BossLVL gets 4, which moves the boss
            // level from 7 to 4.
            Byte[][] values = { game.StartingCredits, game.UnlimitedCredits, game.BossHP, game.BossLVL, game.EndingLVL, game.AimingAssistant, game.BubblesToPlop };
            for (int i = 0; i < values.Length; i++)
            {
                valueField(values[i]).Value = i + 1;
            }
            // The spin box counts backgrounds from 1, so 3 selects index 2 of Backgrounds.
            control<NumericUpDown>("numericBackground").Value = 3;
            control<NumericUpDown>("numericBackgroundByte").Value = 0xAB;
            Assert.Equal(new[] { 4 }, game.Levels.Where(level => level.IsBossLevel).Select(level => level.Number));
            form.saveRom(path);

            Byte[] saved = File.ReadAllBytes(path);
            // Boss level and aiming assistant each appear at two offsets, so ten bytes are checked
            // for seven values.
            int[] offsets = { game.OffsetStartingCredits, game.OffsetUnlimitedCredits, game.OffsetBossHP, game.OffsetBossLvl[0], game.OffsetBossLvl[1], game.OffsetEndingLvl, game.OffsetAimingAssistant[0], game.OffsetAimingAssistant[1], game.OffsetBubblesToPlop, game.OffsetBackgrounds + 2 };
            Assert.Equal(new Byte[] { 1, 2, 3, 4, 4, 5, 6, 6, 7, 0xAB }, offsets.Select(offset => saved[offset]));
            form.openRom(path);
            // Reopening reads the boss level back from the saved file.
            Assert.Equal(4, valueField(game.BossLVL).Value);
        }

        [Fact]
        public void BlueBobPatchIsAppliedAndRemoved()
        {
            Byte[] rom = writeRom(0);
            form.openRom(path);
            CheckBox patch = control<CheckBox>("checkBoxBlueBob");
            Assert.False(patch.Checked);
            patch.Checked = true;
            form.saveRom(path);
            // Only the second hack site is compared with its injection bytes, over 29 bytes.
            Assert.Equal(game.BlueBobInjection2, File.ReadAllBytes(path).Skip(game.OffsetBlueBobHack[1]).Take(29));

            form.openRom(path);
            // The reopened file is detected as patched.
            Assert.True(patch.Checked);
            patch.Checked = false;
            form.saveRom(path);
            Byte[] saved = File.ReadAllBytes(path);
            // Unchecking restores the original bytes at every hack site.
            foreach (int offset in game.OffsetBlueBobHack)
            {
                Assert.Equal(rom.Skip(offset).Take(29), saved.Skip(offset).Take(29));
            }
        }
    }
}
