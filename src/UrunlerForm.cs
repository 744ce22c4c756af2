/*
 * Edits product (Urunler) rows. Five text boxes bind to Urunler columns through one binding
 * source. The table is filled on Load when the run-time check passes. The Kaydet button commits
 * the pending edit and passes the table's changes to the table adapter. The labels are locals of
 * InitializeComponent because no other code refers to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using olebinDataSetUtil;

namespace GalveRex
{
    public class UrunlerForm : System.Windows.Forms.Form
    {
        // Programi calistirirken gerekli olan degiskenler
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// This dataset instance is separate from the invoice form's; "Kaydet" writes its edits
        /// to olebin.db.
        /// </summary>
        private olebinDataSet olebinDataSet;
        /// <summary>
        /// All five text boxes share this source, so they show and edit one current row together.
        /// </summary>
        private System.Windows.Forms.BindingSource urunlerBindingSource;
        private GalveRex.olebinDataSetTableAdapters.UrunlerTableAdapter urunlerTableAdapter;
        private System.Windows.Forms.TextBox urunKodTextBox;
        private System.Windows.Forms.TextBox urunAdiTextBox;
        private System.Windows.Forms.TextBox birimTextBox;
        private System.Windows.Forms.TextBox fiyatTextBox;
        private System.Windows.Forms.TextBox kdvTextBox;
        private System.Windows.Forms.Button button1;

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
            System.Windows.Forms.Label urunKodLabel;
            System.Windows.Forms.Label urunAdiLabel;
            System.Windows.Forms.Label birimLabel;
            System.Windows.Forms.Label fiyatLabel;
            System.Windows.Forms.Label kdvLabel;
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.olebinDataSet = new olebinDataSet();
            this.urunlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.urunlerTableAdapter = new GalveRex.olebinDataSetTableAdapters.UrunlerTableAdapter();
            this.urunKodTextBox = new System.Windows.Forms.TextBox();
            this.urunAdiTextBox = new System.Windows.Forms.TextBox();
            this.birimTextBox = new System.Windows.Forms.TextBox();
            this.fiyatTextBox = new System.Windows.Forms.TextBox();
            this.kdvTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            urunKodLabel = new System.Windows.Forms.Label();
            urunAdiLabel = new System.Windows.Forms.Label();
            birimLabel = new System.Windows.Forms.Label();
            fiyatLabel = new System.Windows.Forms.Label();
            kdvLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            
            // olebinDataSet
            this.olebinDataSet.DataSetName = "olebinDataSet";
            this.olebinDataSet.Prefix = "";
            this.olebinDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // urunlerBindingSource
            this.urunlerBindingSource.DataMember = "Urunler";
            this.urunlerBindingSource.DataSource = this.olebinDataSet;

            // urunlerTableAdapter
            this.urunlerTableAdapter.ClearBeforeFill = true;

            // urunKodLabel
            urunKodLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            urunKodLabel.Location = new System.Drawing.Point(9, 27);
            urunKodLabel.Name = "urunKodLabel";
            urunKodLabel.Size = new System.Drawing.Size(68, 14);
            urunKodLabel.Text = "Urun Kod:";
            
            // urunKodTextBox
            this.urunKodTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.urunlerBindingSource, "UrunKod", true));
            this.urunKodTextBox.Location = new System.Drawing.Point(75, 24);
            this.urunKodTextBox.Name = "urunKodTextBox";
            this.urunKodTextBox.Size = new System.Drawing.Size(71, 21);
            this.urunKodTextBox.TabIndex = 1;

            // urunAdiLabel
            urunAdiLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            urunAdiLabel.Location = new System.Drawing.Point(15, 58);
            urunAdiLabel.Name = "urunAdiLabel";
            urunAdiLabel.Size = new System.Drawing.Size(64, 14);
            urunAdiLabel.Text = "Urun Adi:";
            
            // urunAdiTextBox
            this.urunAdiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.urunlerBindingSource, "UrunAdi", true));
            this.urunAdiTextBox.Location = new System.Drawing.Point(75, 55);
            this.urunAdiTextBox.Name = "urunAdiTextBox";
            this.urunAdiTextBox.Size = new System.Drawing.Size(162, 21);
            this.urunAdiTextBox.TabIndex = 3;

            // birimLabel
            birimLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            birimLabel.Location = new System.Drawing.Point(37, 85);
            birimLabel.Name = "birimLabel";
            birimLabel.Size = new System.Drawing.Size(43, 18);
            birimLabel.Text = "Birim:";

            // birimTextBox
            this.birimTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.urunlerBindingSource, "Birim", true));
            this.birimTextBox.Location = new System.Drawing.Point(75, 82);
            this.birimTextBox.Name = "birimTextBox";
            this.birimTextBox.Size = new System.Drawing.Size(100, 21);
            this.birimTextBox.TabIndex = 5;

            // fiyatLabel
            fiyatLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            fiyatLabel.Location = new System.Drawing.Point(37, 112);
            fiyatLabel.Name = "fiyatLabel";
            fiyatLabel.Size = new System.Drawing.Size(40, 14);
            fiyatLabel.Text = "Fiyat:";

            // fiyatTextBox
            this.fiyatTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.urunlerBindingSource, "Fiyat", true));
            this.fiyatTextBox.Location = new System.Drawing.Point(75, 109);
            this.fiyatTextBox.Name = "fiyatTextBox";
            this.fiyatTextBox.Size = new System.Drawing.Size(100, 21);
            this.fiyatTextBox.TabIndex = 7;

            // kdvLabel
            kdvLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            kdvLabel.Location = new System.Drawing.Point(44, 136);
            kdvLabel.Name = "kdvLabel";
            kdvLabel.Size = new System.Drawing.Size(34, 14);
            kdvLabel.Text = "Kdv:";

            // kdvTextBox
            this.kdvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.urunlerBindingSource, "Kdv", true));
            this.kdvTextBox.Location = new System.Drawing.Point(75, 136);
            this.kdvTextBox.Name = "kdvTextBox";
            this.kdvTextBox.Size = new System.Drawing.Size(43, 21);
            this.kdvTextBox.TabIndex = 9;

            // button1
            this.button1.Location = new System.Drawing.Point(150, 218);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 25);
            this.button1.TabIndex = 10;
            this.button1.Text = "Kaydet";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            
            // UrunlerForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kdvTextBox);
            this.Controls.Add(this.fiyatTextBox);
            this.Controls.Add(this.birimTextBox);
            this.Controls.Add(this.urunAdiTextBox);
            this.Controls.Add(this.urunKodTextBox);
            this.Controls.Add(kdvLabel);
            this.Controls.Add(fiyatLabel);
            this.Controls.Add(birimLabel);
            this.Controls.Add(urunAdiLabel);
            this.Controls.Add(urunKodLabel);
            this.Menu = this.mainMenu1;
            this.Name = "UrunlerForm";
            this.Text = "UrunlerForm";
            this.Load += new System.EventHandler(this.UrunlerForm_Load);
            this.ResumeLayout(false);
        }

        private IContainer components = null;

        public UrunlerForm()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        private void UrunlerForm_Load(object sender, System.EventArgs e)
        {
            if (DesignerUtil.IsRunTime())
            {
                this.urunlerTableAdapter.Fill(this.olebinDataSet.Urunler);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Writes the edited rows back to olebin.db.
            this.urunlerBindingSource.EndEdit();
            // This call comes after EndEdit so that the value still being typed is already
            // committed to the row. Without it, the last edit would not count as a change, and
            // Update would not send it.
            this.urunlerTableAdapter.Update(this.olebinDataSet.Urunler);
        }
    }
}
