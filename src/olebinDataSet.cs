using System;
using System.ComponentModel;
using System.IO;
using Mono.Data.Sqlite;

namespace GalveRex
{
    /// <summary>
    /// The typed dataset of olebin.db: one table for each table that the forms bind to.
    /// </summary>
    public class olebinDataSet : System.Data.DataSet
    {
        public olebinDataSet()
        {
            this.AddTable("Fatura", "FatNo", typeof(int), "FatMKodu", typeof(string), "FatMUnvan", typeof(string), "FatBelgeNo", typeof(string));
            this.AddTable("Urunler", "UrunKod", typeof(string), "UrunAdi", typeof(string), "Birim", typeof(string), "Fiyat", typeof(decimal), "Kdv", typeof(int));
            this.AddTable("Musteri", "MUnvan", typeof(string));
        }

        public System.Data.DataTable Fatura
        {
            get { return this.Tables["Fatura"]; }
        }

        public System.Data.DataTable Urunler
        {
            get { return this.Tables["Urunler"]; }
        }

        public System.Data.DataTable Musteri
        {
            get { return this.Tables["Musteri"]; }
        }

        // Takes the column names and types in pairs.
        private void AddTable(string tableName, params object[] columns)
        {
            System.Data.DataTable table = this.Tables.Add(tableName);
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
        }
    }
}

namespace GalveRex.olebinDataSetTableAdapters
{
    /// <summary>
    /// What the table adapters share: the connection to olebin.db beside the running program,
    /// and a data adapter on the table's SELECT.
    /// </summary>
    public abstract class OlebinTableAdapter
    {
        private readonly string selectCommandText;

        protected OlebinTableAdapter(string selectCommandText)
        {
            this.selectCommandText = selectCommandText;
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(System.Data.DataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqliteDataAdapter adapter = this.CreateAdapter())
            {
                return adapter.Fill(dataTable);
            }
        }

        protected SqliteDataAdapter CreateAdapter()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "olebin.db");
            return new SqliteDataAdapter(this.selectCommandText, "Data Source=" + path);
        }
    }

    public class FaturaTableAdapter : OlebinTableAdapter
    {
        public FaturaTableAdapter()
            : base("SELECT FatNo, FatMKodu, FatMUnvan, FatBelgeNo FROM Fatura")
        {
        }
    }

    public class UrunlerTableAdapter : OlebinTableAdapter
    {
        public UrunlerTableAdapter()
            : base("SELECT UrunKod, UrunAdi, Birim, Fiyat, Kdv FROM Urunler")
        {
        }

        // The command builder makes the UPDATE, INSERT and DELETE, with parameters, from the
        // primary key UrunKod.
        public int Update(System.Data.DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = this.CreateAdapter())
            using (SqliteCommandBuilder builder = new SqliteCommandBuilder(adapter))
            {
                return adapter.Update(dataTable);
            }
        }
    }

    public class MusteriTableAdapter : OlebinTableAdapter
    {
        public MusteriTableAdapter()
            : base("SELECT MUnvan FROM Musteri")
        {
        }
    }
}

namespace olebinDataSetUtil
{
    public static class DesignerUtil
    {
        /// <summary>
        /// True when the program runs, false when a designer hosts the form.
        /// </summary>
        public static bool IsRunTime()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Runtime;
        }
    }
}
