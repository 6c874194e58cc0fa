/*
 * Edits a SNES ROM image: the form reads level bubble layouts, several single-byte game values, 30
 * background bytes and five patch sites from fixed offsets into a Game object, lets the user edit
 * them, and writes them into a copy of the file with a recomputed checksum. Game holds the
 * offsets, the shared byte buffers and the patch bytes, and each Level holds 34 bytes packed two
 * bubbles per byte. The byte arrays are shared by reference: copyValues fills them from the ROM,
 * the NumericUpDown fields write into them through their Tag, and saveRom copies them back. A ROM
 * must be opened before saving, since saving rereads the file at Game.RomPath; until then the
 * level view draws nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Bubble_Buster
{
    // Main Window
    public partial class FormMain : Form
    {
        /// <summary>
        /// Single Game instance holding all offsets and the buffers that the editing controls write
        /// into.
        /// </summary>
        internal Game game = new Game();
        /// <summary>
        /// Level currently drawn; stays null until a ROM is opened, and the paint, click and arrow
        /// handlers do nothing while it is null.
        /// </summary>
        Level shownLevel;
        /// <summary>
        /// One field per game value, in the order of the values array built in the constructor;
        /// openRom refreshes them from each field's Tag.
        /// </summary>
        List<NumericUpDown> valueFields = new List<NumericUpDown>();
        List<PictureBox> palette = new List<PictureBox>();
        /// <summary>
        /// Drawn below the last bubble row, and the boss picture over the top-left corner on the
        /// boss level.
        /// </summary>
        Bitmap floor = Properties.Resources.floor, endboss = Properties.Resources.endboss;
        const String RomFilter = "SNES ROM (*.smc;*.sfc)|*.smc;*.sfc|All files (*.*)|*.*";
        /// <summary>
        /// Index equals the 4-bit bubble code stored in a level, so a nibble value picks its image
        /// directly.
        /// </summary>
        Bitmap[] bubbleImages = { Properties.Resources.bubble_0_empty, Properties.Resources.bubble_1_black, Properties.Resources.bubble_2_red, Properties.Resources.bubble_3_yellow,
            Properties.Resources.bubble_4_green, Properties.Resources.bubble_5_purple, Properties.Resources.bubble_6_orange, Properties.Resources.bubble_7_blue,
            Properties.Resources.bubble_8_grey, Properties.Resources.bubble_9_random, Properties.Resources.bubble_A_fire, Properties.Resources.bubble_B_water,
            Properties.Resources.bubble_C_lightning, Properties.Resources.bubble_D_boss };

        public FormMain()
        {
            InitializeComponent();
            // Lays the 14 palette entries out in rows of 7; for example i = 8 gives column 1 and
            // row 1, so x = 220 + 30 = 250 and y = 72 + 34 = 106.
            for (int i = 0; i < bubbleImages.Length; i++)
            {
                PictureBox bubble = new PictureBox();
                bubble.Location = new Point(220 + i % 7 * 30, 72 + i / 7 * 34);
                bubble.Size = new Size(28, 32);
                bubble.SizeMode = PictureBoxSizeMode.CenterImage;
                bubble.Image = bubbleImages[i];
                // The Tag carries the bubble code that a click on this entry selects.
                bubble.Tag = (Byte)i;
                bubble.Click += new EventHandler(pictureBoxPalette_Click);
                palette.Add(bubble);
                Controls.Add(bubble);
            }
            game.SelectedBubbleImage = pictureBoxSelectedBubble;
            // Simulates a click on the default entry (index 2) so the preview and the selection
            // frame match SelectedBubbleValue from the start.
            pictureBoxPalette_Click(palette[game.SelectedBubbleValue], EventArgs.Empty);

            String[] valueNames = { "Starting credits", "Unlimited credits", "Boss HP", "Boss level", "Ending level", "Aiming assistant", "Bubbles to plop" };
            // These are the Game's own one-byte arrays, not copies, so a field's Tag points
            // straight at the storage copyValues reads and writes.
            Byte[][] values = { game.StartingCredits, game.UnlimitedCredits, game.BossHP, game.BossLVL, game.EndingLVL, game.AimingAssistant, game.BubblesToPlop };
            for (int i = 0; i < values.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(220, 152 + i * 26);
                label.Text = valueNames[i];
                NumericUpDown field = new NumericUpDown();
                field.Location = new Point(340, 150 + i * 26);
                field.Maximum = 255;
                field.Size = new Size(60, 20);
                // ValueChanged writes into element 0 of this array and compares it by reference to
                // spot the boss level field.
                field.Tag = values[i];
                field.ValueChanged += new EventHandler(numericValue_ValueChanged);
                valueFields.Add(field);
                Controls.Add(label);
                Controls.Add(field);
            }
        }

        /// <summary>
        /// Reads the levels and values of the ROM at path; the title bar names it and level 1 is shown.
        /// </summary>
        internal void openRom(String path)
        {
            // The whole file is held in memory; only the listed offsets are read from it.
            Byte[] rom = File.ReadAllBytes(path);
            game.RomPath = path;
            // A file whose size is 512 past a multiple of 1024 is taken to carry a copier header,
            // and every offset is shifted by it in copyBytes.
            game.HeaderSize = rom.Length % 1024 == 512 ? 512 : 0;
            // Levels are rebuilt before copyValues so the bubble bytes are read into fresh Level
            // objects numbered 1 to 100.
            game.Levels.Clear();
            for (int number = 1; number <= game.NumberOfLevels; number++)
            {
                game.addLevel(number);
            }
            copyValues(rom, false);
            Boolean patched = true;
            // Marks the patch as present only if, at every one of the five sites, the ROM byte
            // equals the first byte of the matching injection array; the other bytes of each site
            // are not checked.
            for (int i = 0; i < game.BlueBobInjectionValidate.Length; i++)
            {
                game.BlueBobInjectionValidate[i] = rom[game.OffsetBlueBobHack[i] + game.HeaderSize];
                patched &= game.BlueBobInjectionValidate[i] == blueBobPatch(true)[i][0];
            }
            checkBoxBlueBob.Checked = patched;
            // Setting Value raises ValueChanged only when it differs, which writes the same byte
            // back; for the boss field it also reruns setBossLevel.
            foreach (NumericUpDown field in valueFields)
            {
                field.Value = ((Byte[])field.Tag)[0];
            }
            // Refreshes the background byte field for whichever background number is selected,
            // since Backgrounds was just reloaded.
            numericBackground_ValueChanged(numericBackground, EventArgs.Empty);
            // Must follow copyValues so IsBossLevel is set from the loaded boss level before level
            // 1 is drawn.
            setBossLevel();
            Text = "Bubble Buster - " + Path.GetFileName(path);
            showLevel(1);
        }

        /// <summary>
        /// Writes the levels, values and patch into a copy of the open ROM at path, with a new checksum.
        /// </summary>
        internal void saveRom(String path)
        {
            // Rereads the open ROM from disk so every byte not listed here keeps its value from
            // that file.
            Byte[] rom = File.ReadAllBytes(game.RomPath);
            copyValues(rom, true);
            // The boss level and aiming assistant values are each stored at a second offset, which
            // is written only on save and never read.
            copyBytes(rom, game.OffsetBossLvl[1], game.BossLVL, true);
            copyBytes(rom, game.OffsetAimingAssistant[1], game.AimingAssistant, true);
            // Writes either the five injection arrays or the five reinjection arrays according to
            // the checkbox, each at its own site.
            for (int i = 0; i < game.OffsetBlueBobHack.Length; i++)
            {
                copyBytes(rom, game.OffsetBlueBobHack[i], blueBobPatch(checkBoxBlueBob.Checked)[i], true);
            }
            // Placeholders FF FF and 00 00 add 0x1FE to the sum, the same as any checksum and its
            // complement whose bytes pair up to 0xFF, so the sum stays valid once the real values
            // are written.
            copyBytes(rom, game.OffsetChecksumComplement, new Byte[] { 0xFF, 0xFF }, true);
            copyBytes(rom, game.OffsetChecksum, new Byte[2], true);
            // Adds every byte after the header; only the low 16 bits are kept, so a sum of 0x12345
            // stores 0x45 then 0x23.
            int sum = 0;
            for (int i = game.HeaderSize; i < rom.Length; i++)
            {
                sum += rom[i];
            }
            game.Checksum[0] = (Byte)sum;
            game.Checksum[1] = (Byte)(sum >> 8);
            copyBytes(rom, game.OffsetChecksum, game.Checksum, true);
            // The complement is the bitwise inverse of each checksum byte, written low byte first
            // like the checksum.
            copyBytes(rom, game.OffsetChecksumComplement, new Byte[] { (Byte)~game.Checksum[0], (Byte)~game.Checksum[1] }, true);
            File.WriteAllBytes(path, rom);
            // Save As switches the editor to the new file, so a later Save writes there.
            game.RomPath = path;
            Text = "Bubble Buster - " + Path.GetFileName(path);
        }

        // Reads (or writes) each level and value at its offset, past the copier header
        void copyValues(Byte[] rom, Boolean write)
        {
            foreach (Level level in game.Levels)
            {
                // Levels lie back to back, BubbleBytesLevel bytes apart; level 3 starts at
                // OffsetBubbles + 2 * 34.
                copyBytes(rom, game.OffsetBubbles + (level.Number - 1) * game.BubbleBytesLevel, level.Bubbles, write);
            }
            copyBytes(rom, game.OffsetStartingCredits, game.StartingCredits, write);
            copyBytes(rom, game.OffsetUnlimitedCredits, game.UnlimitedCredits, write);
            copyBytes(rom, game.OffsetBossHP, game.BossHP, write);
            copyBytes(rom, game.OffsetBossLvl[0], game.BossLVL, write);
            copyBytes(rom, game.OffsetEndingLvl, game.EndingLVL, write);
            copyBytes(rom, game.OffsetAimingAssistant[0], game.AimingAssistant, write);
            copyBytes(rom, game.OffsetBubblesToPlop, game.BubblesToPlop, write);
            copyBytes(rom, game.OffsetBackgrounds, game.Backgrounds, write);
        }

        /// <summary>
        /// Copies the whole buffer to or from the ROM at offset plus the header size; the direction
        /// flag lets one routine serve both open and save.
        /// </summary>
        void copyBytes(Byte[] rom, int offset, Byte[] buffer, Boolean write)
        {
            if (write)
            {
                Array.Copy(buffer, 0, rom, offset + game.HeaderSize, buffer.Length);
            }
            else
            {
                Array.Copy(rom, offset + game.HeaderSize, buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Returns five arrays in the same order as OffsetBlueBobHack: the injection bytes when
        /// inject is true, otherwise the reinjection bytes.
        /// </summary>
        Byte[][] blueBobPatch(Boolean inject)
        {
            if (inject)
            {
                return new Byte[][] { game.BlueBobInjection1, game.BlueBobInjection2, game.BlueBobInjection3, game.BlueBobInjection4, game.BlueBobInjection5 };
            }
            return new Byte[][] { game.BlueBobReinjection1, game.BlueBobReinjection2, game.BlueBobReinjection3, game.BlueBobReinjection4, game.BlueBobReinjection5 };
        }

        void setBossLevel()
        {
            foreach (Level level in game.Levels)
            {
                // Only the level whose number equals the boss level byte is flagged; a value of 0
                // or above 100 flags none.
                level.IsBossLevel = level.Number == game.BossLVL[0];
            }
            // Redraws the current level so the boss message and picture follow a change of the
            // boss level value.
            if (shownLevel != null)
            {
                showLevel(shownLevel.Number);
            }
        }

        void showLevel(int number)
        {
            // Numbers outside 1 to Levels.Count are ignored, which stops the arrow buttons at the
            // first and last level.
            if (number >= 1 && number <= game.Levels.Count)
            {
                shownLevel = game.Levels[number - 1];
                labelLevel.Text = "Level " + number;
                pictureBoxBossMessage.Visible = shownLevel.IsBossLevel;
                pictureBoxLevel.Invalidate();
            }
        }

        // Place of bubble k: rows alternate 8 and 7 bubbles, the rows of 7 shifted right by half a bubble
        Rectangle bubblePlace(int k)
        {
            // Each group of 15 bubbles fills two rows: codes 0-7 the first, 8-14 the second; for k
            // = 9 the remainder 9 gives row 1, column 1.
            int row = k / 15 * 2 + (k % 15 < 8 ? 0 : 1);
            int column = k % 15 < 8 ? k % 15 : k % 15 - 8;
            // Odd rows shift right half a bubble and rows step 28 - 3 = 25 pixels; k = 9 lands at
            // x = 24 + 12 = 36, y = 25.
            Point place = new Point(column * game.BubbleSize.Width + row % 2 * game.BubbleSize.Width / 2, row * (game.BubbleSize.Height - game.BubbleOverlap));
            return new Rectangle(place, game.BubbleSize);
        }

        private void pictureBoxLevel_Paint(object sender, PaintEventArgs e)
        {
            if (shownLevel == null)
            {
                return;
            }
            // The floor starts at the bottom of bubble 67, the last of 68: row 8, column 7, so at
            // y = 8 * 25 + 28 = 228.
            e.Graphics.DrawImage(floor, new Rectangle(new Point(0, bubblePlace(game.BubbleBytesLevel * 2 - 1).Bottom), floor.Size));
            for (int k = 0; k < game.BubbleBytesLevel * 2; k++)
            {
                // High nibble first
                int value = k % 2 == 0 ? shownLevel.Bubbles[k / 2] >> 4 : shownLevel.Bubbles[k / 2] & 0x0F;
                // Each nibble is an index into bubbleImages, drawn at the place of bubble k.
                e.Graphics.DrawImage(bubbleImages[value], bubblePlace(k));
            }
            // The boss picture is drawn last so it covers the bubbles in that corner.
            if (shownLevel.IsBossLevel)
            {
                e.Graphics.DrawImage(endboss, new Rectangle(Point.Empty, game.BossSize));
            }
        }

        private void pictureBoxLevel_MouseClick(object sender, MouseEventArgs e)
        {
            // Takes the first bubble whose rectangle contains the click; rows overlap by 3 pixels,
            // so a click there picks the upper row's bubble.
            for (int k = 0; shownLevel != null && k < game.BubbleBytesLevel * 2; k++)
            {
                if (bubblePlace(k).Contains(e.Location))
                {
                    int shift = k % 2 == 0 ? 4 : 0;
                    // Clears the chosen nibble and puts the selected code in; with byte 0x34, an
                    // even k and code 7, 0x34 & 0x0F = 0x04, then | 0x70 gives 0x74.
                    shownLevel.Bubbles[k / 2] = (Byte)(shownLevel.Bubbles[k / 2] & ~(0x0F << shift) | game.SelectedBubbleValue << shift);
                    pictureBoxLevel.Invalidate();
                    return;
                }
            }
        }

        private void pictureBoxPalette_Click(object sender, EventArgs e)
        {
            // Reads the code from the Tag set in the constructor and shows its image in the
            // preview box.
            game.SelectedBubbleValue = (Byte)((PictureBox)sender).Tag;
            game.SelectedBubbleImage.Image = bubbleImages[game.SelectedBubbleValue];
            foreach (PictureBox bubble in palette)
            {
                // Only the clicked entry gets the frame background, clearing it from the one
                // selected before.
                bubble.BackgroundImage = bubble == sender ? Properties.Resources.bubble_frame : null;
            }
        }

        private void numericValue_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown field = (NumericUpDown)sender;
            ((Byte[])field.Tag)[0] = (Byte)field.Value;
            // Reference comparison: only the boss level field's Tag is the BossLVL array itself.
            if (field.Tag == game.BossLVL)
            {
                setBossLevel();
            }
        }

        private void numericBackground_ValueChanged(object sender, EventArgs e)
        {
            // Background numbers count from 1, so number n shows Backgrounds[n - 1].
            numericBackgroundByte.Value = game.Backgrounds[(int)numericBackground.Value - 1];
        }

        private void numericBackgroundByte_ValueChanged(object sender, EventArgs e)
        {
            // Writes the byte into Backgrounds for the background number currently selected.
            game.Backgrounds[(int)numericBackground.Value - 1] = (Byte)numericBackgroundByte.Value;
        }

        private void checkBoxBlueBob_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes the frame behind the level view; the patch itself is written on save
            // from the checkbox state.
            pictureBoxLevel.BackgroundImage = checkBoxBlueBob.Checked ? Properties.Resources.frame_blue_bob : Properties.Resources.frame;
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            if (shownLevel != null)
            {
                showLevel(shownLevel.Number - 1);
            }
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
            if (shownLevel != null)
            {
                showLevel(shownLevel.Number + 1);
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = RomFilter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                openRom(dialog.FileName);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Save does nothing before a ROM has been opened.
            if (game.RomPath != null)
            {
                saveRom(game.RomPath);
            }
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = RomFilter;
            // Without an open ROM the dialog is not shown, since saveRom needs Game.RomPath to
            // reread the source.
            if (game.RomPath != null && dialog.ShowDialog() == DialogResult.OK)
            {
                saveRom(dialog.FileName);
            }
        }

        private void buttonInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bubble Buster\n\nAn editor for a SNES bubble game ROM: its 100 levels, some game values, the backgrounds and the Blue Bob patch.", "About Bubble Buster", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    // Game Class
    class Game
    {
        public String RomPath;
        /// <summary>
        /// Either 0 or 512, set in openRom and added to every offset.
        /// </summary>
        public int HeaderSize;
        /// <summary>
        /// Preview box set by the form, updated whenever a palette entry is picked.
        /// </summary>
        public PictureBox SelectedBubbleImage;

        // Structure for the Headers
        public Byte[] Checksum = new byte[2];
        /// <summary>
        /// The checksum offsets are 2 bytes apart, complement first, matching the order they are
        /// written in saveRom.
        /// </summary>
        public int OffsetChecksumComplement = 32732; // 0x00007FDC in Hex
        public int OffsetChecksum = 32734; // 0x00007FDE in Hex
        public Byte[] Region = { 0xFF }; // Not Used

        // Structure for the Levels
        public List<Level> Levels = new List<Level>();
        /// <summary>
        /// The number becomes the Level's Number, used for its offset and for the boss level match.
        /// </summary>
        public void addLevel(int number)
        {
            Levels.Add(new Level(number));
        }
        public int OffsetBubbles = 47994; // 0x0000BB7A in Hex
        /// <summary>
        /// Levels 1 to NumberOfLevels are created on each open.
        /// </summary>
        public Byte NumberOfLevels = 100; // 0x64 in Hex
        /// <summary>
        /// 34 bytes hold 68 bubbles at two per byte: four pairs of 8- and 7-bubble rows (60) plus a
        /// final row of 8.
        /// </summary>
        public Byte BubbleBytesLevel = 34;
        public Size BubbleSize = new Size(24, 28); // Bubble within a Level
        public Byte SelectedBubbleValue = 0x02; // Default Red
        public Byte BubbleOverlap = 0x03; // Bubble Overlaps (3px)

        // Structure for the Last Level (Boss)
        public Size BossSize = new Size(192, 124); // Last Level Size, different than a regular level

        // Structure for some Values
        public int OffsetStartingCredits = 501252; // 0x0007A604 in Hex
        /// <summary>
        /// Each value is a one-element array so the form, the fields and copyBytes can share and
        /// change it by reference.
        /// </summary>
        public Byte[] StartingCredits = new byte[1];
        public int OffsetUnlimitedCredits = 504947; // 0x0007B473 in Hex
        public Byte[] UnlimitedCredits = new byte[1];
        public int OffsetBossHP = 192257; // 0x0002EF01 in Hex
        public Byte[] BossHP = new byte[1];
        /// <summary>
        /// Index 0 is read and written by copyValues; index 1 only receives the same byte on save.
        /// </summary>
        public int[] OffsetBossLvl = { 15110, 16727 }; // 0x00003B06 (15110) 0x00004157 (16727) in Hex
        public Byte[] BossLVL = new byte[1];
        public int OffsetEndingLvl = 14723; // 0x00003983 in Hex
        public Byte[] EndingLVL = new byte[1];
        public int[] OffsetAimingAssistant = { 14607, 14739 }; // 0x0000390F Aiming Assistant Value in English and 0x00003993 - (14739) Virus in Credits in Hex
        public Byte[] AimingAssistant = new byte[1];
        public int OffsetBubblesToPlop = 9198; // 0x000023EE in Hex
        public Byte[] BubblesToPlop = new byte[1];
        public int OffsetBackgrounds = 17879; // 0x000045D7 = 0xFF (Level 0), 0xFC (9B, Lavender), 0x9C (4B, Sky) in Hex
        /// <summary>
        /// Read and written as one block of 30 bytes starting at OffsetBackgrounds.
        /// </summary>
        public Byte[] Backgrounds = new byte[30];

        // Structure for Blue Bobs patches, required to edit the blue bob bubbles
        public int[] OffsetBlueBobHack = { 25948, 65488, 192299, 192866, 192638 }; // 0x0000655C (25948) 0x0000FFD0 (65488) 0x0002EF2B (192299) 0x0002F162 (192866) 0x0002F07E (192638) in Hex
        /// <summary>
        /// Holds the ROM byte found at each patch site on open, compared against the injection
        /// data.
        /// </summary>
        public Byte[] BlueBobInjectionValidate = new byte[5];
        /// <summary>
        /// Entries of these five arrays go to the five OffsetBlueBobHack sites in order; lengths
        /// differ per site, and each reinjection array has the same length as its injection
        /// counterpart.
        /// </summary>
        public Byte[] BlueBobInjection1 = { 0x22,
                                            0xD0,
                                            0xFF,
                                            0x81,
                                            0xEA };

        public Byte[] BlueBobInjection2 = { 0x45,
                                            0xB2,
                                            0x99,
                                            0x20,
                                            0x01,
                                            0xAF,
                                            0xE4,
                                            0x07,
                                            0x7E,
                                            0xC9,
                                            0xE5,
                                            0x34,
                                            0xD0,
                                            0x0E,
                                            0xAF,
                                            0x48,
                                            0x02,
                                            0x7E,
                                            0x29,
                                            0xFF,
                                            0xF1,
                                            0x49,
                                            0x00,
                                            0x0C,
                                            0x8F,
                                            0x48,
                                            0x02,
                                            0x7E,
                                            0x6B };

        public Byte[] BlueBobInjection3 = { 0xDA };

        public Byte[] BlueBobInjection4 = { 0xDA};

        public Byte[] BlueBobInjection5 = { 0x0C };

        // Reinjection
        public Byte[] BlueBobReinjection1 = { 0x45,
                                              0xB2,
                                              0x99,
                                              0x20,
                                              0x01 };

        /// <summary>
        /// Written over the 29-byte site when the patch is turned off.
        /// </summary>
        public Byte[] BlueBobReinjection2 = { 0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF,
                                              0xFF };

        public Byte[] BlueBobReinjection3 = { 0xBA };

        public Byte[] BlueBobReinjection4 = { 0xBA };

        public Byte[] BlueBobReinjection5 = { 0x0A };
    }

    // Level Class
    class Level
    {
        // Structure for the Levels
        public int Number;
        /// <summary>
        /// 34 bytes to match BubbleBytesLevel; the high nibble of each byte is the bubble with the
        /// even index.
        /// </summary>
        public Byte[] Bubbles = new byte[34];
        /// <summary>
        /// Set by setBossLevel from the boss level value; it shows the boss message and picture.
        /// </summary>
        public Boolean IsBossLevel;

        public Level(int number)
        {
            Number = number;
        }

    }

    /// <summary>
    /// Starts the editor with its main window on a single-threaded apartment thread, as Windows
    /// Forms dialogs need.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be made before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new FormMain());
        }
    }
}
