using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace GalveRex.Tests
{
    public class ScreenTests
    {
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string DatabasePath = Path.Combine(Folder, "olebin.db");
        private static readonly string ConnectionString = "Data Source=" + DatabasePath;

        [Fact]
        public void StartOpensMenuWhoseUrunlerButtonOpensProductsScreen()
        {
            WriteDatabase("");
            Form opened = null;
            Drive(() => typeof(Menuler1).Assembly.EntryPoint.Invoke(null, null),
                menu => Click(menu, "urunlerButton"),
                dialog => { opened = dialog; dialog.Close(); },
                menu => menu.Close());
            Assert.IsType<UrunlerForm>(opened);
        }

        [Fact]
        public void ProductsScreenShowsFirstProduct()
        {
            WriteDatabase("INSERT INTO Urunler VALUES ('U001', 'Kalem', 'Adet', 12.5, 18);" +
                "INSERT INTO Urunler VALUES ('U002', 'Defter', 'Koli', 30, 8);");
            OpenFromMenu("urunlerButton", form =>
            {
                Assert.Equal(new[] { "U001", "Kalem", "Adet", "12.5", "18" }, new[]
                {
                    Text(form, "urunKodTextBox"), Text(form, "urunAdiTextBox"), Text(form, "birimTextBox"),
                    Text(form, "fiyatTextBox"), Text(form, "kdvTextBox"),
                });
            });
        }

        [Fact]
        public void KaydetSavesEditedProductAndKeepsLastPriceWhenPriceIsNotANumber()
        {
            WriteDatabase("INSERT INTO Urunler VALUES ('U001', 'Kalem', 'Adet', 12.5, 18);");
            string[] reopened = null;
            object savedPrice = null;
            Drive(() => Application.Run(new Menuler1()),
                menu => Click(menu, "urunlerButton"),
                form =>
                {
                    Type(form, "urunAdiTextBox", "Kursun Kalem");
                    Type(form, "fiyatTextBox", "15.75");
                    Save(form);
                    Type(form, "fiyatTextBox", "abc");
                    Save(form);
                    savedPrice = Execute("SELECT Fiyat FROM Urunler");
                    Type(form, "fiyatTextBox", "15.75");
                    form.Close();
                },
                menu => Click(menu, "urunlerButton"),
                form => { reopened = new[] { Text(form, "urunAdiTextBox"), Text(form, "fiyatTextBox") }; form.Close(); },
                menu => menu.Close());
            Assert.Equal(15.75m, savedPrice);
            Assert.Equal("Kursun Kalem|15.75", Execute("SELECT UrunAdi || '|' || Fiyat FROM Urunler"));
            Assert.Equal(new[] { "Kursun Kalem", "15.75" }, reopened);
        }

        [Fact]
        public void InvoiceScreenShowsInvoicesTitlesAndCustomers()
        {
            WriteDatabase("INSERT INTO Fatura VALUES (1, 'M01', 'Ahmet Ltd', 'B-100');" +
                "INSERT INTO Fatura VALUES (2, 'M02', 'Mehmet AS', 'B-200');" +
                "INSERT INTO Musteri VALUES ('Ayse Tic'); INSERT INTO Musteri VALUES ('Ahmet Ltd');" +
                "INSERT INTO Musteri VALUES ('Mehmet AS');");
            OpenFromMenu("faturaButton", form =>
            {
                ComboBox titles = (ComboBox)form.Controls["comboBox1"];
                Assert.Equal(new[] { "1", "M01", "B-100", "Ahmet Ltd" }, InvoiceFields(form));
                Assert.Equal(new[] { "Ahmet Ltd", "Mehmet AS" }, new[] { titles.GetItemText(titles.Items[0]), titles.GetItemText(titles.Items[1]) });
                Assert.Equal(2, titles.Items.Count);

                DataGrid grid = (DataGrid)form.Controls["dataGrid1"];
                Assert.Equal(3, form.BindingContext[grid.DataSource, grid.DataMember].Count);
                Assert.Equal(new object[] { "Ayse Tic", "Ahmet Ltd", "Mehmet AS" }, new[] { grid[0, 0], grid[1, 0], grid[2, 0] });

                // Choosing a title and leaving the list shows that invoice and renames no customer.
                titles.Focus();
                titles.SelectedIndex = 1;
                form.Controls["fatNoTextBox"].Focus();
                Assert.Equal(new[] { "2", "M02", "B-200", "Mehmet AS" }, InvoiceFields(form));
                Assert.Equal("Ayse Tic", grid[0, 0]);
            });
        }

        // A fresh olebin.db beside the program, from its schema, holding the given rows.
        private static void WriteDatabase(string inserts)
        {
            File.Delete(DatabasePath);
            Execute(File.ReadAllText(Path.Combine(Folder, "olebin.sql")) + inserts);
        }

        private static object Execute(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static string Text(Form form, string name)
        {
            return form.Controls[name].Text;
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        private static string[] InvoiceFields(Form form)
        {
            return new[] { Text(form, "fatNoTextBox"), Text(form, "fatMKoduTextBox"), Text(form, "fatBelgeNoTextBox"), Text(form, "comboBox1") };
        }

        // As a user types: into the text box, then the new text. Focusing the next control
        // validates it, and its binding then writes the text to the row or refuses it.
        private static void Type(Form form, string name, string text)
        {
            form.Controls[name].Focus();
            form.Controls[name].Text = text;
        }

        private static void Save(Form form)
        {
            form.Controls["button1"].Focus();
            Click(form, "button1");
        }

        // Runs the main window as the program does, opens a screen with one of its buttons, and
        // checks that screen while it is open.
        private static void OpenFromMenu(string buttonName, Action<Form> check)
        {
            Drive(() => Application.Run(new Menuler1()),
                menu => Click(menu, buttonName),
                dialog => { try { check(dialog); } finally { dialog.Close(); } },
                menu => menu.Close());
        }

        // Starts the program's message loop, and on each tick of a timer hands the topmost open
        // form to the next step. A step that opens a dialog returns when the dialog closes, while
        // the following steps run inside that dialog's loop; Mono fires no timer again while its
        // tick runs, so each step has a timer of its own. The first failure is thrown here.
        private static void Drive(Action start, params Action<Form>[] steps)
        {
            Exception failure = null;
            int next = 0;
            EventHandler tick = null;
            tick = delegate(object sender, EventArgs e)
            {
                ((Timer)sender).Dispose();
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                Action<Form> step = steps[next++];
                if (next < steps.Length)
                {
                    StartTimer(tick);
                }
                try
                {
                    step(top);
                }
                catch (Exception exception)
                {
                    failure = failure ?? exception;
                }
            };
            StartTimer(tick);
            start();
            if (failure != null)
            {
                throw new Xunit.Sdk.XunitException(failure.ToString());
            }
        }

        private static void StartTimer(EventHandler tick)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += tick;
            timer.Start();
        }
    }
}
