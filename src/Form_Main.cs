using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Bubble_Buster
{
    // Game Class
    class Game
    {
        public String RomPath;
        public int HeaderSize;
        public PictureBox SelectedBubbleImage;

        // Structure for the Headers
        public Byte[] Checksum = new byte[2];
        public Byte[] Region = { 0xFF }; // Not Used

        // Structure for the Levels
        public List<Level> Levels = new List<Level>();
        /// <summary>
        /// Appends in call order. The number is not checked, so a repeated number adds a second
        /// level with it.
        /// </summary>
        public void addLevel(int number)
        {
            Level level = new Level(number);
            Levels.Add(level);
            return;
        }
        public int OffsetBubbles = 47994; // 0x0000BB7A in Hex
        public Byte NumberOfLevels = 100; // 0x64 in Hex
        /// <summary>
        /// Must equal the length of Level.Bubbles. With 100 levels this gives 3400 bytes of layout
        /// data in all.
        /// </summary>
        public Byte BubbleBytesLevel = 34;
        public Size BubbleSize = new Size(24, 28); // Bubble within a Level
        public Byte SelectedBubbleValue = 0x02; // Default Red
        public Byte BubbleOverlap = 0x03; // Bubble Overlaps (3px)

        // Structure for the Last Level (Boss)
        public Size BossSize = new Size(192, 124); // Last Level Size, different than a regular level

        // Structure for some Values
        public int OffsetStartingCredits = 501252; // 0x0007A604 in Hex
        public Byte[] StartingCredits = new byte[1];
        public int OffsetUnlimitedCredits = 504947; // 0x0007B473 in Hex
        public Byte[] UnlimitedCredits = new byte[1];
        public int OffsetBossHP = 192257; // 0x0002EF01 in Hex
        public Byte[] BossHP = new byte[1];
        /// <summary>
        /// Two offsets share one byte buffer, so both locations hold the same value.
        /// </summary>
        public int[] OffsetBossLvl = { 15110, 16727 }; // 0x00003B06 (15110) 0x00004157 (16727) in Hex
        public Byte[] BossLVL = new byte[1];
        public int OffsetEndingLvl = 14723; // 0x00003983 in Hex
        public Byte[] EndingLVL = new byte[1];
        /// <summary>
        /// Two offsets share one byte buffer, so both locations hold the same value.
        /// </summary>
        public int[] OffsetAimingAssistant = { 14607, 14739 }; // 0x0000390F Aiming Assistant Value in English and 0x00003993 - (14739) Virus in Credits in Hex
        public Byte[] AimingAssistant = new byte[1];
        public int OffsetBubblesToPlop = 9198; // 0x000023EE in Hex
        public Byte[] BubblesToPlop = new byte[1];
        public int OffsetBackgrounds = 17879; // 0x000045D7 = 0xFF (Level 0), 0xFC (9B, Lavender), 0x9C (4B, Sky) in Hex
        /// <summary>
        /// Thirty bytes taken as one block from OffsetBackgrounds.
        /// </summary>
        public Byte[] Backgrounds = new byte[30];

        // Structure for Blue Bobs patches, required to edit the blue bob bubbles
        public int[] OffsetBlueBobHack = { 25948, 65488, 192299, 192866, 192638 }; // 0x0000655C (25948) 0x0000FFD0 (65488) 0x0002EF2B (192299) 0x0002F162 (192866) 0x0002F07E (192638) in Hex
        /// <summary>
        /// Five bytes, one for each entry of OffsetBlueBobHack, so this length must follow that
        /// array.
        /// </summary>
        public Byte[] BlueBobInjectionValidate = new byte[5];
        /// <summary>
        /// Injection arrays 1 to 5 pair in order with the five entries of OffsetBlueBobHack.
        /// Adding, removing or reordering one shifts every later pairing.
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
        /// Each reinjection array must keep the length of the injection array with the same number
        /// (5, 29, 1, 1, 1 bytes), so that writing it back covers exactly the span the patch wrote.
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
        /// Length must match Game.BubbleBytesLevel. The array starts all zero until filled.
        /// </summary>
        public Byte[] Bubbles = new byte[34];
        public Boolean IsBossLevel;

        /// <summary>
        /// IsBossLevel stays false until it is set.
        /// </summary>
        public Level(int number)
        {
            Number = number;
        }

    }

    /// <summary>
    /// Windows Forms needs the STA thread set on Main for dialogs and clipboard access.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Blocks until the main form closes.
            Application.Run(new FormMain());
        }
    }
}
