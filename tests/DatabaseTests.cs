/*
 * Exercises the folder database, its schema upgrades and the licensing check directly, without
 * starting the add-in. The database must be created and then upgraded before rows can be saved.
 * Rows are keyed by Guid, so saving the same Guid again replaces the earlier row, and reads come
 * back sorted by folder name. The licensing test checks that a configured licence holds only for
 * the user name and public key it was set up with.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Xunit;

namespace EmailFiler.Tests
{
    public class DatabaseTests : AddInFixture
    {
        [Fact]
        public void SavedRowsAreUpdatedByGuidAndReadBackSortedByName()
        {
            DatabaseFunctions.CreateDatabase();
            // UpgradePath(0) brings a fresh database up to the current schema; without it
            // SaveRowData throws.
            UpgradeFunctions.UpgradePath(0);
            DatabaseFunctions.SaveRowData(new PublicFolder { Guid = "2", PublicFolderName = "B456 Town Hall", PublicFolderPath = @"\Projects\B456 Town Hall" });
            DatabaseFunctions.SaveRowData(new PublicFolder { Guid = "1", PublicFolderName = "C789 Old School", PublicFolderPath = @"\Projects\C789 Old School" });
            // This uses Guid 1 again, so it replaces C789 Old School instead of adding a third
            // row.
            DatabaseFunctions.SaveRowData(new PublicFolder { Guid = "1", PublicFolderName = "A123 Harbour Bridge", PublicFolderPath = @"\Projects\A123 Harbour Bridge" });

            var folders = DatabaseFunctions.GetPublicFolders();

            // The Guid order 1, 2 follows from sorting by name: A123 comes before B456.
            Assert.Equal(new[] { "1", "2" }, folders.Select(f => f.Guid));
            Assert.Equal(new[] { "A123 Harbour Bridge", "B456 Town Hall" }, folders.Select(f => f.PublicFolderName));
            Assert.Equal(@"\Projects\A123 Harbour Bridge", folders[0].PublicFolderPath);
        }

        [Fact]
        public void CreatedDatabaseSelectsFolderNamesAfterTheLastBackslash()
        {
            DatabaseFunctions.CreateDatabase();

            // The database file holds this expression as plain text. It takes the part of the path
            // after the last backslash as the name, so \Projects\A123 gives A123.
            Assert.Contains(@"CHARINDEX ('\' ,REVERSE(PublicFolderPath))", File.ReadAllText(Path.Combine(DatabaseFolder, "PublicFolder.mdf")));
        }

        [Fact]
        public void FolderValuesAreXmlAttributes()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PublicFolder));
            // All three values are given as attributes of a single element and are bound to the
            // properties.
            PublicFolder folder = (PublicFolder)serializer.Deserialize(new StringReader(@"<PublicFolder Guid=""1"" PublicFolderPath=""\Projects\A123"" PublicFolderName=""A123"" />"));

            Assert.Equal("1", folder.Guid);
            Assert.Equal(@"\Projects\A123", folder.PublicFolderPath);
        }

        [Fact]
        public void RowsCannotBeSavedBeforeTheUpgradeAndTheUpgradeAppliesOnce()
        {
            DatabaseFunctions.CreateDatabase();
            PublicFolder folder = new PublicFolder { Guid = "1", PublicFolderName = "A123", PublicFolderPath = @"\Projects\A123" };

            // A database that is created but not upgraded refuses rows.
            Assert.ThrowsAny<Exception>(() => DatabaseFunctions.SaveRowData(folder));
            UpgradeFunctions.UpgradePath(1);
            // Applying step 1 a second time throws, so each step can run only once. Step 2 then
            // completes the schema and saving works.
            Assert.ThrowsAny<Exception>(() => UpgradeFunctions.UpgradePath(1));
            UpgradeFunctions.UpgradePath(2);
            DatabaseFunctions.SaveRowData(folder);
            Assert.Single(DatabaseFunctions.GetPublicFolders());
        }

        [Fact]
        public void ClearTableWithoutADatabaseReturnsTheError()
        {
            // Without a database, ClearTable reports the failure as its returned text instead of
            // throwing, while GetPublicFolders throws.
            Assert.NotEqual("Local Database Cache Cleared.", DatabaseFunctions.ClearTable());
            Assert.ThrowsAny<Exception>(() => DatabaseFunctions.GetPublicFolders());
        }
    }

    public class LicensingTests : AddInFixture
    {
        [Fact]
        public void PrivateKeyLicensesOnlyItsOwnUserAndKey()
        {
            Settings settings = Configure();
            Assert.True(LicensingFunctions.CheckIsUserLicensed(settings));

            settings.UserName = "user@another.example.com";
            // Changing only the user name is enough to lose the licence.
            Assert.False(LicensingFunctions.CheckIsUserLicensed(settings));

            settings.UserName = "user@example.com";
            settings.PublicLicenseKey = "ANOTHER-KEY";
            // With the user name restored, a different public key also loses it.
            Assert.False(LicensingFunctions.CheckIsUserLicensed(settings));
        }
    }
}
