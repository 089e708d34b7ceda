/*
 * Checks that Setup refuses an empty connection string or TABLEGET_KEY, and that a successful
 * Setup loads newly inserted name and dv rows into FPCache.
 */
using System;
using UMKBUtils;
using Xunit;

namespace Backend.Tests
{
    public class StartupTests
    {
        [Fact]
        public void Setup_RequiresItsKeys_AndFillsTheNameCaches()
        {
            // Assert.Throws matches the exact type, so Setup must throw a plain Exception here and
            // not a subclass.
            Assert.Equal("UMKB_MYSQL_CONNECTION_STRING must be set!", Assert.Throws<Exception>(() => Db.Setup("")).Message);
            Assert.Equal("TABLEGET_KEY must be set!", Assert.Throws<Exception>(() => Db.Setup(tablegetKey: "")).Message);

            uint id = Db.NewId();
            // The Guid suffixes keep these texts unique, so the Contains checks cannot match rows
            // left by earlier runs.
            string name = "Drug " + Guid.NewGuid(), dv = "Substance " + Guid.NewGuid();
            Db.Scalar("INSERT INTO lib_67_names (master_id, field, text) VALUES (@id, 'name', @name), (@id, 'dv', @dv)",
                ("id", id), ("name", name), ("dv", dv));

            Db.Setup();

            Assert.Contains(FPCache.AbsoluteFPNamesCache, fp => fp.id == id && fp.name == name);
            Assert.Contains(FPCache.AbsoluteDVFPNamesCache, d => d.id == id && d.text == dv);
        }
    }
}
