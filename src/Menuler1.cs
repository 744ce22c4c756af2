/*
 * Main window with two buttons: each click builds a FaturaForm or UrunlerForm, shows it modally,
 * and disposes it once it closes, so the menu waits until that screen is shut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalveRex
{
    /// <summary>
    /// The program's main window: one button for each screen.
    /// </summary>
    public class Menuler1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button faturaButton;
        private System.Windows.Forms.Button urunlerButton;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and the check
            // keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.faturaButton = new System.Windows.Forms.Button();
            this.urunlerButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // faturaButton
            this.faturaButton.Location = new System.Drawing.Point(60, 60);
            this.faturaButton.Name = "faturaButton";
            this.faturaButton.Size = new System.Drawing.Size(120, 30);
            this.faturaButton.TabIndex = 0;
            this.faturaButton.Text = "Fatura";
            this.faturaButton.Click += new System.EventHandler(this.faturaButton_Click);

            // urunlerButton
            this.urunlerButton.Location = new System.Drawing.Point(60, 110);
            this.urunlerButton.Name = "urunlerButton";
            this.urunlerButton.Size = new System.Drawing.Size(120, 30);
            this.urunlerButton.TabIndex = 1;
            this.urunlerButton.Text = "Urunler";
            this.urunlerButton.Click += new System.EventHandler(this.urunlerButton_Click);

            // Menuler1
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.urunlerButton);
            this.Controls.Add(this.faturaButton);
            this.Menu = this.mainMenu1;
            this.Name = "Menuler1";
            this.Text = "Menuler1";
            this.ResumeLayout(false);
        }

        private IContainer components = null;

        public Menuler1()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        private void faturaButton_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the screen closes; the using block then disposes it, so
            // every click builds a fresh form.
            using (FaturaForm form = new FaturaForm())
            {
                form.ShowDialog();
            }
        }

        private void urunlerButton_Click(object sender, System.EventArgs e)
        {
            using (UrunlerForm form = new UrunlerForm())
            {
                form.ShowDialog();
            }
        }
    }
}
