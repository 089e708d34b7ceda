/*
 * Exercises UMKBGetInfo against the real database. Each test first inserts rows with random ids
 * and codes from Db, then checks lookups by barcode, the lib_73 route, authenticity by GTIN and
 * serial, and drug creation. Lookups that find nothing return "".
 */
using System;
using CalveTec;
using Xunit;

namespace Backend.Tests
{
    public class UMKBGetInfoTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so Setup runs before every test.
        /// </summary>
        public UMKBGetInfoTests()
        {
            Db.Setup();
        }

        private static void StoreBarcode(uint masterId, string barcode)
        {
            Db.Scalar("INSERT INTO lib_67_varchar (master_id, field, value) VALUES (@id, 'EAN', @barcode)", ("id", masterId), ("barcode", barcode));
        }

        /// <summary>
        /// COUNT(*) comes back as a boxed integer, and Convert.ToInt64 turns it into a long.
        /// </summary>
        private static long Count(string sql, params (string name, object value)[] parameters)
        {
            return Convert.ToInt64(Db.Scalar(sql, parameters));
        }

        [Fact]
        public void MasterId_IsFoundByBarcode()
        {
            uint exact = Db.NewId(), from13 = Db.NewId(), from14 = Db.NewId(), via73 = Db.NewId();
            // code14 is a 14-digit code that starts with 0.
            string exactCode = Db.NewCode(), code13 = Db.NewCode(), code14 = "0" + Db.NewCode(), code73 = Db.NewCode();
            StoreBarcode(exact, exactCode);
            StoreBarcode(from13, code13);
            StoreBarcode(from14, code14);

            Assert.Equal(exact.ToString(), UMKBGetInfo.GetMasterIDByGTIN(exactCode));
            // The code was stored with 13 digits and is asked for with 14; the next line does the
            // reverse. Both are expected to find the drug.
            Assert.Equal(from13.ToString(), UMKBGetInfo.GetMasterIDByGTIN("0" + code13));
            Assert.Equal(from14.ToString(), UMKBGetInfo.GetMasterIDByGTIN(code14.Substring(1)));
            Assert.Equal("", UMKBGetInfo.GetMasterIDByGTIN(Db.NewCode()));

            // LAST_INSERT_ID, run in the same command, returns the new lib_73 row's id.
            // lib_73_double is keyed by that link id, not by via73, and holds the code as a
            // double.
            var link = Convert.ToUInt32(Db.Scalar("INSERT INTO lib_73 (id_a) VALUES (@id); SELECT LAST_INSERT_ID()", ("id", via73)));
            Db.Scalar("INSERT INTO lib_67_names (master_id, field, text) VALUES (@id, 'name', 'Via 73')", ("id", via73));
            Db.Scalar("INSERT INTO lib_73_double (master_id, value) VALUES (@link, @code)", ("link", link), ("code", double.Parse(code73)));
            Assert.Equal(via73.ToString(), UMKBGetInfo.GetMasterIDByGTIN73(code73));
            Assert.Equal("", UMKBGetInfo.GetMasterIDByGTIN73(Db.NewCode()));
        }

        [Fact]
        public void Authenticity_IsReadForAStoredPack()
        {
            string gtin = "0" + Db.NewCode(), serial = Guid.NewGuid().ToString("N");
            Db.Scalar("INSERT INTO lib_67_dyn_codes (gtin, serial, authenticity) VALUES (@gtin, @serial, 'original')", ("gtin", gtin), ("serial", serial));

            Assert.Equal("original", UMKBGetInfo.GetAuthen(gtin, serial));
            Assert.Equal("", UMKBGetInfo.GetAuthen(gtin, serial + "x"));
        }

        [Fact]
        public void NewDrug_IsRegisteredOnce_AndTakesAnotherBarcode()
        {
            string name = "Drug " + Guid.NewGuid(), barcode = Db.NewCode(), second = Db.NewCode();
            // The count is taken first so that the insert can be checked as a rise of exactly one.
            // This works because test parallelization is switched off for the assembly.
            long drugs = Count("SELECT COUNT(*) FROM lib_67");

            string masterId = UMKBGetInfo.createDrug(name, barcode);

            Assert.Equal(masterId, UMKBGetInfo.GetMasterIDByGTIN(barcode));
            Assert.Equal(drugs + 1, Count("SELECT COUNT(*) FROM lib_67"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM lib_67_names WHERE text=@name", ("name", name)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM lib_67_varchar WHERE value=@barcode", ("barcode", barcode)));

            // Attaches a second barcode to the existing master id. The counts that follow show
            // that it is stored once and resolves to that id.
            UMKBGetInfo.SaveBarcodeForNewDrug(uint.Parse(masterId), second);

            Assert.Equal(masterId, UMKBGetInfo.GetMasterIDByGTIN(second));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM lib_67_varchar WHERE value=@barcode", ("barcode", second)));
        }
    }
}
