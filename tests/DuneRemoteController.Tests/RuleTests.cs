/*
 * Checks three rules: command_result.Deserialize clears earlier values and rejects a wrong root or
 * a non-numeric number, DetermineFolderType ranks BDMV over VIDEO_TS over loose files, and
 * AAI.Open reads an .aai image. The Aai helper builds the image bytes, and the folder and image
 * tests create temporary items that they remove in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace DuneRemoteController.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>An .aai file: width, height, then blue, green, red, alpha for each pixel.</summary>
        public static byte[] Aai(uint width, uint height, params byte[] pixels)
        {
            // An 8-byte header, then the pixel bytes; a 2×2 image with 16 pixel bytes makes 24
            // bytes.
            byte[] data = new byte[8 + pixels.Length];
            // BitConverter writes in the machine's byte order: width at offset 0, height at offset
            // 4.
            BitConverter.GetBytes(width).CopyTo(data, 0);
            BitConverter.GetBytes(height).CopyTo(data, 4);
            pixels.CopyTo(data, 8);
            return data;
        }

        [Fact]
        public void DeserializeResetsFieldsAndThrowsOnAWrongRootOrABadNumber()
        {
            command_result result = new command_result();
            result.Deserialize("<command_result><param name=\"player_state\" value=\"file_playback\"/>" +
                "<param name=\"playback_position\" value=\"12\"/><param name=\"playback_dvd_menu\" value=\"1\"/></command_result>");
            Assert.Equal("file_playback", result.player_state);
            Assert.Equal(12, result.playback_position);
            Assert.Equal(1, result.playback_dvd_menu);

            // This call names only the duration, so the empty string and zeros show that values
            // from the previous call were cleared.
            result.Deserialize("<command_result><param name=\"playback_duration\" value=\"60\"/></command_result>");
            Assert.Equal("", result.player_state);
            Assert.Equal(0, result.playback_position);
            Assert.Equal(0, result.playback_dvd_menu);
            Assert.Equal(60, result.playback_duration);

            // Assert.Throws matches the exact type, so a wrong root must raise a plain Exception,
            // not a subclass.
            Assert.Throws<Exception>(() => result.Deserialize("<html><param name=\"player_state\" value=\"x\"/></html>"));
            Assert.Throws<FormatException>(() => result.Deserialize("<command_result><param name=\"playback_speed\" value=\"fast\"/></command_result>"));
        }

        [Fact]
        public void FolderTypeChecksBdmvBeforeVideoTsThenFiles()
        {
            // A unique folder name keeps runs apart, and the recursive delete in finally removes
            // it even when an assert fails.
            string root = Path.Combine(Path.GetTempPath(), "dune-" + Guid.NewGuid().ToString("N"));
            try
            {
                // Both holds BDMV and VIDEO_TS, so the BluRay result shows that BDMV is checked
                // first.
                Directory.CreateDirectory(Path.Combine(root, "Both/BDMV"));
                Directory.CreateDirectory(Path.Combine(root, "Both/VIDEO_TS"));
                Directory.CreateDirectory(Path.Combine(root, "Dvd/VIDEO_TS"));
                Directory.CreateDirectory(Path.Combine(root, "Files/Sub"));
                // Empty has only a subfolder and no file, so it must come out as Unknown.
                Directory.CreateDirectory(Path.Combine(root, "Empty/Sub"));
                File.WriteAllText(Path.Combine(root, "Files/a.mkv"), "");

                Assert.Equal(DuneRemoteController.FolderType.BluRay, DuneRemoteController.DetermineFolderType(root + "\\Both"));
                Assert.Equal(DuneRemoteController.FolderType.DVD, DuneRemoteController.DetermineFolderType(root + "\\Dvd"));
                Assert.Equal(DuneRemoteController.FolderType.Files, DuneRemoteController.DetermineFolderType(root + "\\Files"));
                Assert.Equal(DuneRemoteController.FolderType.Unknown, DuneRemoteController.DetermineFolderType(root + "\\Empty"));
                // A folder that does not exist gives Unknown rather than throwing.
                Assert.Equal(DuneRemoteController.FolderType.Unknown, DuneRemoteController.DetermineFolderType(root + "\\Missing"));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void AaiReadsSizeAndColoursWith254AsOpaque()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Four pixels in row order, each given as blue, green, red, alpha.
                File.WriteAllBytes(file, Aai(2, 2, 10, 20, 30, 254, 40, 50, 60, 128, 0, 0, 255, 255, 1, 2, 3, 0));
                using (Bitmap image = (Bitmap)AAI.Open(file))
                {
                    Assert.Equal(new Size(2, 2), image.Size);
                    // Bytes 10, 20, 30 become red 30, green 20, blue 10, and alpha 254 is read as
                    // 255.
                    Assert.Equal(Color.FromArgb(255, 30, 20, 10), image.GetPixel(0, 0));
                    Assert.Equal(Color.FromArgb(128, 60, 50, 40), image.GetPixel(1, 0));
                    Assert.Equal(Color.FromArgb(255, 255, 0, 0), image.GetPixel(0, 1));
                    // Only alpha is checked for the fully transparent pixel.
                    Assert.Equal(0, image.GetPixel(1, 1).A);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
