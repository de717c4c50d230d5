/*
 * Checks the settings, recent-files and template tables through the data-layer calls. Each test
 * writes a value, reads it back and then writes the earlier value again. The static constructor
 * opens the database once, before any test of the class runs, and DownloaderTests forces that same
 * constructor so both classes share one connection.
 */
using System;
using System.IO;
using System.Linq;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using Xunit;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// Runs on a database built from the shipped Database/*.sql in a temp folder. Every test puts
    /// back what it changes, since the connection and the theme are shared by the whole run.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Runs once per test run. The N format gives the Guid as 32 hex digits with no dashes, so
        /// every run opens its own database file.
        /// </summary>
        static DataTests()
        {
            SQLiteConnect.Open(Path.Combine(Path.GetTempPath(), "DataTests_" + Guid.NewGuid().ToString("N") + ".db"));
        }

        [Fact]
        public void SettingIsSavedPerIsDefaultRow()
        {
            string msg;
            // msg goes in as the assertion message, so a failed save shows the reason the data
            // layer gave.
            Assert.True(AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "TemplateName", ItemValue = "Fine", IsDefault = false, IsUsed = true }, out msg), msg);
            Assert.Equal("Fine", AwSettings.FindItemValue("TemplateName", false, out msg));
            // Saving with IsDefault false leaves the IsDefault row as it was, so the two reads
            // differ: Fine for the edited row and Standard for the other.
            Assert.Equal("Standard", AwSettings.FindItemValue("TemplateName", true, out msg));
            Assert.True(AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "TemplateName", ItemValue = "Standard", IsDefault = false, IsUsed = true }, out msg), msg);
            // A name with no row must make the save report failure.
            Assert.False(AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = "NoSuchItem", ItemValue = "x", IsUsed = true }, out msg));
        }

        [Fact]
        public void RecentFilesPutTheLastFirstKeepTenAndDropAMissingOne()
        {
            string msg;
            // The recent list is stored as a setting, so its value is kept here and written back
            // in the finally block.
            string before = AwSettings.FindItemValue(RecentFiles.ItemName, false, out msg);
            string kept = Path.GetTempFileName();
            string gone = Path.GetTempFileName();
            try
            {
                for (int i = 0; i < RecentFiles.MaxCount; i++)
                {
                    RecentFiles.Add(Path.Combine(Path.GetTempPath(), "old" + i + ".stl"));
                }
                // After MaxCount old paths, kept and gone each push one old path out. The second
                // Add of kept moves it to the front instead of adding a duplicate, so the list
                // reads kept, gone, then the newest old paths.
                RecentFiles.Add(kept);
                RecentFiles.Add(gone);
                RecentFiles.Add(kept);
                Assert.Equal(RecentFiles.MaxCount, RecentFiles.Load().Count);
                Assert.Equal(new[] { kept, gone }, RecentFiles.Load().Take(2));

                File.Delete(gone);
                // The old paths never existed on disk, yet Load counted them above, so the test
                // expects gone to leave the list through this Exists call, which returns false for
                // it.
                Assert.True(RecentFiles.Exists(kept));
                Assert.False(RecentFiles.Exists(gone));
                Assert.DoesNotContain(gone, RecentFiles.Load());
                Assert.Equal(kept, RecentFiles.Load()[0]);
            }
            finally
            {
                File.Delete(kept);
                AwSettings.UpdataSettingsData(new AwSettingsData { ItemName = RecentFiles.ItemName, ItemValue = before, IsUsed = true }, out msg);
            }
        }

        [Fact]
        public void TemplateSaveKeepsFactoryRowAndInsertDeleteChangeTheList()
        {
            string msg;
            // The false flag reads the user's row, and true, used below, reads the IsDefault one.
            AwTemplateData user = AwTemplate.FindTemplateDataByName("X-MAKER", "Standard", "PLA", false, out msg);
            Assert.NotNull(user);
            float old = user.LayerHeight;
            user.LayerHeight = 0.15f;
            Assert.True(AwTemplate.UpdataTemplateData(user, out msg), msg);
            Assert.Equal(0.15f, AwTemplate.FindTemplateDataByName("X-MAKER", "Standard", "PLA", false, out msg).LayerHeight);
            // The default row keeps the old height, so the save changed only the row it was read
            // from.
            Assert.Equal(old, AwTemplate.FindTemplateDataByName("X-MAKER", "Standard", "PLA", true, out msg).LayerHeight);
            user.LayerHeight = old;
            Assert.True(AwTemplate.UpdataTemplateData(user, out msg), msg);

            AwTemplateData mine = user.Clone();
            mine.TemplateName = "Mine";
            mine.IsUserDefine = true;
            Assert.True(AwTemplate.InsertTemplateData(mine, out msg), msg);
            // Insert is expected to write a new ID into mine, which the delete below then uses.
            Assert.NotEqual(user.ID, mine.ID);
            Assert.Contains("Mine", AwTemplate.FindAllTemplateName("X-MAKER", "PLA", out msg));
            Assert.True(AwTemplate.DeleteTemplateDataByID(mine.ID, out msg), msg);
            Assert.DoesNotContain("Mine", AwTemplate.FindAllTemplateName("X-MAKER", "PLA", out msg));
        }
    }
}
