/*
 * Tests that ConfigManager.Load reads rundown settings from Oxygen.json in the custom directory,
 * and that it writes a defaults file when none exists. Each test first points the static
 * CustomPath at a fresh temporary directory.
 */
using System.IO;
using Oxygen.Utils;
using Xunit;

namespace Oxygen.Tests
{
    public class ConfigManagerTests
    {
        /// <summary>
        /// Each call makes a new temporary directory, so a test never sees a file left by another
        /// test.
        /// </summary>
        private static string NewCustomPath()
        {
            var path = Directory.CreateTempSubdirectory().FullName;
            MTFO.Managers.ConfigManager.CustomPath = path;
            return path;
        }

        [Fact]
        public void LoadReadsTheRundownsSettings()
        {
            // The text has a line comment and trailing commas, so Load must accept both.
            var json = "{\"blocks\":[{\"levelLayouts\":[5],\"airLoss\":0.5,\"shatterGlass\":true},\n// second\n{\"damageAmount\":2,},]}";
            File.WriteAllText(Path.Combine(NewCustomPath(), "Oxygen.json"), json);
            ConfigManager.Load("Oxygen", out OxygenConfig config);
            Assert.Equal(2, config.Blocks.Count);
            Assert.Equal(new uint[] { 5 }, config.Blocks[0].LevelLayouts);
            Assert.Equal(0.5f, config.Blocks[0].AirLoss);
            Assert.True(config.Blocks[0].ShatterGlass);
            Assert.Equal(2f, config.Blocks[1].DamageAmount);
        }

        [Fact]
        public void LoadWritesTheDefaultsWhenThereIsNoFile()
        {
            // The new directory is empty, so Load must fall back to its defaults and save them as
            // Oxygen.json.
            var path = NewCustomPath();
            ConfigManager.Load("Oxygen", out OxygenConfig config);
            var block = Assert.Single(config.Blocks);
            Assert.Equal(new uint[] { 0 }, block.LevelLayouts);
            Assert.False(block.ShatterGlass);
            Assert.True(File.Exists(Path.Combine(path, "Oxygen.json")));
        }
    }
}
