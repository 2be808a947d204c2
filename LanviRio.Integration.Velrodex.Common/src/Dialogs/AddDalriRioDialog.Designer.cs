using System;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Dialogs
{
    partial class AddDalriRioDialog
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_dialogPropertyChanged != null) _dialogPropertyChanged = null;
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (AddDalriRioDialog));
            label1 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            PasswordMTB = new MaskedTextBox();
            OkBtn = new Button();
            CancelBtn = new Button();
            HostTb = new TextBox();
            label4 = new Label();
            ServerTypeCb = new ComboBox();
            label3 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // textBox1
            // 
            resources.ApplyResources(textBox1, "textBox1");
            textBox1.Name = "textBox1";
            textBox1.TextChanged += new EventHandler(TextBox1TextChanged);
            textBox1.KeyDown += new KeyEventHandler(TextBox1KeyDown);
            // 
            // PasswordMTB
            // 
            resources.ApplyResources(PasswordMTB, "PasswordMTB");
            PasswordMTB.Name = "PasswordMTB";
            PasswordMTB.PasswordChar = '*';
            PasswordMTB.UseSystemPasswordChar = true;
            PasswordMTB.MaskInputRejected += new MaskInputRejectedEventHandler(PasswordMtbMaskInputRejected);
            PasswordMTB.TextChanged += new EventHandler(PasswordMtbTextChanged);
            PasswordMTB.KeyDown += new KeyEventHandler(PasswordMtbKeyDown);
            // 
            // OkBtn
            // 
            resources.ApplyResources(OkBtn, "OkBtn");
            OkBtn.Name = "OkBtn";
            OkBtn.UseVisualStyleBackColor = true;
            OkBtn.Click += new EventHandler(LogInBtnClickHandler);
            // 
            // CancelBtn
            // 
            resources.ApplyResources(CancelBtn, "CancelBtn");
            CancelBtn.Name = "CancelBtn";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += new EventHandler(CancelBtnClickHandler);
            // 
            // HostTb
            // 
            resources.ApplyResources(HostTb, "HostTb");
            HostTb.Name = "HostTb";
            HostTb.TextChanged += new EventHandler(HostTbTextChanged);
            HostTb.KeyDown += new KeyEventHandler(HostTbKeyDown);
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // ServerTypeCb
            // 
            resources.ApplyResources(ServerTypeCb, "ServerTypeCb");
            ServerTypeCb.DropDownStyle = ComboBoxStyle.DropDownList;
            ServerTypeCb.FormattingEnabled = true;
            ServerTypeCb.Name = "ServerTypeCb";
            ServerTypeCb.SelectedIndexChanged += new EventHandler(ServerTypeCb_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // AddDalriRioDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label3);
            Controls.Add(ServerTypeCb);
            Controls.Add(HostTb);
            Controls.Add(label4);
            Controls.Add(CancelBtn);
            Controls.Add(OkBtn);
            Controls.Add(PasswordMTB);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddDalriRioDialog";
            VisibleChanged += new EventHandler(LogInDialogVisibleChanged);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
