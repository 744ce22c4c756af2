/*
 * Shows invoice (Fatura) fields in text boxes and a combo box, all bound through one binding
 * source to a typed dataset, beside a grid that lists the MUnvan column of the Musteri table from
 * the same dataset. On Load, and only when the run-time check passes, both tables are filled from
 * their table adapters. The shown code has no call that writes edits back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using olebinDataSetUtil;

namespace GalveRex
{
    public class FaturaForm : System.Windows.Forms.Form
    {
        // Program calistirildiginda gerekli olan degiskenler
        private System.Windows.Forms.MainMenu mainMenu1;
        private olebinDataSet olebinDataSet;
        /// <summary>
        /// Every invoice control binds through this source, so they all show and edit the same
        /// current Fatura row.
        /// </summary>
        private System.Windows.Forms.BindingSource faturaBindingSource;
        private GalveRex.olebinDataSetTableAdapters.FaturaTableAdapter faturaTableAdapter;
        private GalveRex.olebinDataSetTableAdapters.MusteriTableAdapter musteriTableAdapter;
        private System.Windows.Forms.TextBox fatNoTextBox;
        private System.Windows.Forms.TextBox fatMKoduTextBox;
        private System.Windows.Forms.TextBox fatBelgeNoTextBox;
        /// <summary>
        /// Binds to the dataset directly rather than through faturaBindingSource, so selecting a
        /// grid row does not move the invoice fields.
        /// </summary>
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label fatNoLabel;
        private System.Windows.Forms.Label fatMKoduLabel;
        private System.Windows.Forms.Label fatMUnvanLabel;
        private System.Windows.Forms.Label fatBelgeNoLabel;
        /// <summary>
        /// Takes both its item list and its SelectedValue from FatMUnvan of the same source, so the
        /// list holds every invoice's title, repeats included.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        /// <summary>
        /// Its MappingName must match the grid's table name, Musteri; otherwise the grid skips this
        /// style and shows all columns.
        /// </summary>
        public System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fatNoLabel = new System.Windows.Forms.Label();
            this.fatMKoduLabel = new System.Windows.Forms.Label();
            this.fatMUnvanLabel = new System.Windows.Forms.Label();
            this.fatBelgeNoLabel = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.olebinDataSet = new olebinDataSet();
            this.faturaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faturaTableAdapter = new GalveRex.olebinDataSetTableAdapters.FaturaTableAdapter();
            this.musteriTableAdapter = new GalveRex.olebinDataSetTableAdapters.MusteriTableAdapter();
            this.fatNoTextBox = new System.Windows.Forms.TextBox();
            this.fatMKoduTextBox = new System.Windows.Forms.TextBox();
            this.fatBelgeNoTextBox = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();

            // fatNoLabel
            this.fatNoLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fatNoLabel.Location = new System.Drawing.Point(15, 4);
            this.fatNoLabel.Name = "fatNoLabel";
            this.fatNoLabel.Size = new System.Drawing.Size(50, 14);
            this.fatNoLabel.Text = "Fat No:";

            // fatMKoduLabel
            this.fatMKoduLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fatMKoduLabel.Location = new System.Drawing.Point(21, 28);
            this.fatMKoduLabel.Name = "fatMKoduLabel";
            this.fatMKoduLabel.Size = new System.Drawing.Size(77, 21);
            this.fatMKoduLabel.Text = "Kodu:";
            
            // fatMUnvanLabel
            this.fatMUnvanLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fatMUnvanLabel.Location = new System.Drawing.Point(15, 55);
            this.fatMUnvanLabel.Name = "fatMUnvanLabel";
            this.fatMUnvanLabel.Size = new System.Drawing.Size(83, 23);
            this.fatMUnvanLabel.Text = "Unvan:";

            // fatBelgeNoLabel
            this.fatBelgeNoLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.fatBelgeNoLabel.Location = new System.Drawing.Point(-22, 82);
            this.fatBelgeNoLabel.Name = "fatBelgeNoLabel";
            this.fatBelgeNoLabel.Size = new System.Drawing.Size(106, 17);
            this.fatBelgeNoLabel.Text = "Fat Belge No:";
            
            // olebinDataSet
            this.olebinDataSet.DataSetName = "olebinDataSet";
            this.olebinDataSet.Prefix = "";
            this.olebinDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // faturaBindingSource
            this.faturaBindingSource.DataMember = "Fatura";
            this.faturaBindingSource.DataSource = this.olebinDataSet;

            // faturaTableAdapter
            this.faturaTableAdapter.ClearBeforeFill = true;

            // musteriTableAdapter
            this.musteriTableAdapter.ClearBeforeFill = true;

            // fatNoTextBox
            this.fatNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.faturaBindingSource, "FatNo", true));
            this.fatNoTextBox.Location = new System.Drawing.Point(61, 1);
            this.fatNoTextBox.Name = "fatNoTextBox";
            this.fatNoTextBox.Size = new System.Drawing.Size(77, 21);
            this.fatNoTextBox.TabIndex = 1;

            // fatMKoduTextBox
            this.fatMKoduTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.faturaBindingSource, "FatMKodu", true));
            this.fatMKoduTextBox.Location = new System.Drawing.Point(61, 28);
            this.fatMKoduTextBox.Name = "fatMKoduTextBox";
            this.fatMKoduTextBox.Size = new System.Drawing.Size(77, 21);
            this.fatMKoduTextBox.TabIndex = 3;

            // fatBelgeNoTextBox
            this.fatBelgeNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.faturaBindingSource, "FatBelgeNo", true));
            this.fatBelgeNoTextBox.Location = new System.Drawing.Point(61, 82);
            this.fatBelgeNoTextBox.Name = "fatBelgeNoTextBox";
            this.fatBelgeNoTextBox.Size = new System.Drawing.Size(100, 21);
            this.fatBelgeNoTextBox.TabIndex = 7;

            // dataGrid1
            this.dataGrid1.BackgroundColor = System.Drawing.Color.Gray;
            this.dataGrid1.DataMember = "Musteri";
            this.dataGrid1.DataSource = this.olebinDataSet;
            this.dataGrid1.Location = new System.Drawing.Point(3, 130);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(231, 111);
            this.dataGrid1.TabIndex = 8;
            this.dataGrid1.TableStyles.Add(this.dataGridTableStyle1);

            // dataGridTableStyle1
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.MappingName = "Musteri";
            this.dataGridTextBoxColumn1.MappingName = "MUnvan";
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.faturaBindingSource, "FatMUnvan", true));
            this.comboBox1.DataSource = this.faturaBindingSource;
            this.comboBox1.DisplayMember = "FatMUnvan";
            this.comboBox1.Location = new System.Drawing.Point(61, 54);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(173, 22);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.ValueMember = "FatMUnvan";
            
            // FaturaForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.fatBelgeNoTextBox);
            this.Controls.Add(this.fatNoTextBox);
            this.Controls.Add(this.fatMUnvanLabel);
            this.Controls.Add(this.fatBelgeNoLabel);
            this.Controls.Add(this.fatMKoduTextBox);
            this.Controls.Add(this.fatMKoduLabel);
            this.Controls.Add(this.fatNoLabel);
            this.Menu = this.mainMenu1;
            this.Name = "FaturaForm";
            this.Text = "FaturaForm";
            this.Load += new System.EventHandler(this.FaturaForm_Load);
            this.ResumeLayout(false);
        }

        private IContainer components = null;

        public FaturaForm()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        private void FaturaForm_Load(object sender, System.EventArgs e)
        {
            if (DesignerUtil.IsRunTime())
            {
                // With ClearBeforeFill set, these replace any rows instead of appending to them.
                // Musteri is what the grid reads.
                this.musteriTableAdapter.Fill(this.olebinDataSet.Musteri);
                this.faturaTableAdapter.Fill(this.olebinDataSet.Fatura);
            }
        }
    }
}
